/*
 * Carries four settable strings describing one field; it has no behaviour.
 */
namespace OneClickShipLib.Models
{
    public class TableField
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
        public string Category { get; set; }
    }
}
