using BELNOLIO.Adk.Attributes;
using System.ComponentModel;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// A document of type OF in the OOF document table; its fields are those of an order.
    /// </summary>
    [AdminDBTableName("OOF")]
    [Category("Offert")]
    [Description("Offert")]
    public class Offer : Order
    {
        public Offer() : base(AdkTables.Offer)
        {
        }
    }
}
