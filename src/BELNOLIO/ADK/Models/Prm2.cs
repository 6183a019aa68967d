/*
 * Reads and writes the four VAT rates of the PRM table as doubles at field positions 0 to 3 of
 * AdkTables.Prm2, separately from Prm's company data.
 */
using BELNOLIO.Adk.Attributes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// The company's VAT rates (PRM), in percent.
    /// </summary>
    [AdminDBTableName("PRM")]
    public class Prm2 : AdkModel
    {
        /// <summary>
        /// Index 0 here is MOMS1, while index 0 in Prm is NAMN. Positions therefore count within
        /// each kit table, not across the PRM columns.
        /// </summary>
        public Prm2() : base(AdkTables.Prm2)
        {
        }

        [AdminDBName("MOMS1"), Description("Momssats 1")]
        [Display(Name = "Momssats 1", ShortName = "Moms1")]
        public double Vat1 { get => AsDouble(0); set => SetAsDouble(0, value); }

        [AdminDBName("MOMS2"), Description("Momssats 2")]
        [Display(Name = "Momssats 2", ShortName = "Moms2")]
        public double Vat2 { get => AsDouble(1); set => SetAsDouble(1, value); }

        [AdminDBName("MOMS3"), Description("Momssats 3")]
        [Display(Name = "Momssats 3", ShortName = "Moms3")]
        public double Vat3 { get => AsDouble(2); set => SetAsDouble(2, value); }

        [AdminDBName("MOMS4"), Description("Momssats 4")]
        [Display(Name = "Momssats 4", ShortName = "Moms4")]
        public double Vat4 { get => AsDouble(3); set => SetAsDouble(3, value); }
    }
}
