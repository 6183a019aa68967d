using BELNOLIO.Adk.Attributes;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// A row of an order (ARTRAD); the fields are those of BookingRow.
    /// </summary>
    [AdminDBTableName("ARTRAD")]
    public class OrderRow : BookingRow
    {
        public OrderRow(int rowpointer) : base(rowpointer)
        {
        }
    }
}
