namespace OneClickShip.Models
{
    /// <summary>
    /// The outcome of sending one order, shown in the order list's shipment and status columns.
    /// </summary>
    public class ShipmentStatus
    {
        public enum Statuses
        {
            Valid,
            Warning,
            Error
        }

        public long OrderNo { get; set; }
        public string ShipmentId { get; set; }
        public string ShipmentNo { get; set; }
        public Statuses Status { get; set; }
        public string Message { get; set; }
    }
}
