/*
 * Maps one purchase price record onto typed properties at field positions 0 to 4 of the
 * AdkTables.PurchasePrice table, with no further logic.
 */
using BELNOLIO.Adk.Attributes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// A purchase price of an article from a supplier (INKPRIS), keyed by article and supplier.
    /// </summary>
    [AdminDBTableName("INKPRIS")]
    [Category("Inköpspris")]
    [Description("Inköpspris")]
    public class PurchasePrice : AdkModel
    {
        public PurchasePrice() : base(AdkTables.PurchasePrice)
        {
        }

        /// <summary>
        /// Article and supplier numbers are the first two fields, both text with a declared length
        /// of 16.
        /// </summary>
        [AdminDBName("ARTNR"), AdminLength(16), Description("Artikelnr")]
        [Display(Name = "Artikelnr", ShortName = "Artnr")]
        public string Article_number { get => AsString(0); set => SetAsString(0, value); }

        [AdminDBName("LEVNR"), AdminLength(16), Description("Leverantörnr")]
        [Display(Name = "Leverantörnr", ShortName = "Levnr")]
        public string Supplier_number { get => AsString(1); set => SetAsString(1, value); }

        /// <summary>
        /// The supplier's own article number, declared as 25 long, kept apart from our
        /// Article_number.
        /// </summary>
        [AdminDBName("LEVARTNR"), AdminLength(25), Description("Leverantörens artikelnr")]
        [Display(Name = "Leverantörens artikelnr", ShortName = "Levartnr")]
        public string SupplierArticleNumber { get => AsString(2); set => SetAsString(2, value); }

        [AdminDBName("PRIS"), Description("Inköpspris")]
        [Display(Name = "Inköpspris", ShortName = "Pris")]
        public double Price { get => AsDouble(3); set => SetAsDouble(3, value); }

        /// <summary>
        /// Flag at field 4, read with AsBoolean, that marks this price as the basic purchase price.
        /// </summary>
        [AdminDBName("GRUND"), Description("Grundinköpspris")]
        [Display(Name = "Grundinköpspris", ShortName = "Grund")]
        public bool Base_price { get => AsBoolean(4); set => SetAsBoolean(4, value); }
    }
}
