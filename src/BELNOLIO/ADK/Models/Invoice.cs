using BELNOLIO.Adk.Attributes;
using System.ComponentModel;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// A document of type F in the OOF document table; its fields are those of an order.
    /// </summary>
    [AdminDBTableName("OOF")]
    [Category("Faktura")]
    [Description("Faktura")]
    public class Invoice : Order
    {
        public Invoice() : base(AdkTables.Invoice)
        {
        }
    }
}
