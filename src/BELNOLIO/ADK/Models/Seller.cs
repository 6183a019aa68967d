/*
 * Maps one row of the SAELJARE seller table onto typed properties: each property reads and writes
 * a numbered field through AsString and SetAsString of the AdkModel base, and its attributes give
 * the column name, the maximum length and the Swedish display labels.
 */
using BELNOLIO.Adk.Attributes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// A seller of the SAELJARE table, found by seller code (field 0).
    /// </summary>
    [AdminDBTableName("SAELJARE")]
    [Category("Säljare")]
    [Description("Säljare")]
    public class Seller : AdkModel
    {
        /// <summary>
        /// The field numbers 0 to 3 used by the properties below are those of the table passed to
        /// the base here.
        /// </summary>
        public Seller() : base(AdkTables.Seller)
        {
        }

        [AdminDBName("SAELJARE"), AdminLength(4), Description("Säljarkod")]
        [Display(Name = "Säljarkod", ShortName = "Kod")]
        public string Code { get => AsString(0); set => SetAsString(0, value); }

        [AdminDBName("NAMN"), AdminLength(50), Description("Säljare")]
        [Display(Name = "Säljare", ShortName = "Namn")]
        public string Name { get => AsString(1); set => SetAsString(1, value); }

        [AdminDBName("EPOST"), AdminLength(70), Description("E-post")]
        [Display(Name = "E-post", ShortName = "Epost")]
        public string Email { get => AsString(2); set => SetAsString(2, value); }

        [AdminDBName("TEL"), AdminLength(20), Description("Telefon")]
        [Display(Name = "Telefon", ShortName = "Tel")]
        public string Telephone { get => AsString(3); set => SetAsString(3, value); }
    }
}
