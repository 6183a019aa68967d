/*
 * Maps the kit's ART record buffer to typed article properties. Each getter and setter passes a
 * fixed field index to the AdkModel accessors, which read or write the handle created for
 * AdkTables.Article and throw on any kit error. AdkFields reads that index back out of each getter
 * to place the Display name in the article field list, so the indexes here, 0 to 11, decide where
 * every name lands.
 */
using BELNOLIO.Adk.Attributes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// An article of the ART table, found by article number (field 0).
    /// </summary>
    [AdminDBTableName("ART")]
    [Category("Artikel")]
    [Description("Artikel")]
    public class Article : AdkModel
    {
        /// <summary>
        /// Creates a new ART data handle that this object owns. The constructor throws when the kit
        /// gives back no handle, and Dispose deletes the handle.
        /// </summary>
        public Article() : base(AdkTables.Article)
        {
        }

        /// <summary>
        /// Field 0 is the key that AdkNavFind writes before it searches, so setting it also decides
        /// which article a following find looks for. A null value is written as an empty string.
        /// </summary>
        [AdminDBName("ARTNR"), AdminLength(16), Description("Artikelnr")]
        [Display(Name = "Artikelnr", ShortName = "Artnr")]
        public string Article_number { get => AsString(0); set => SetAsString(0, value); }

        [AdminDBName("BENAEMN"), AdminLength(30), Description("Benämning")]
        [Display(Name = "Benämning", ShortName = "Benämn")]
        public string Name { get => AsString(1); set => SetAsString(1, value); }

        [AdminDBName("ENHETSKOD"), AdminLength(4), Description("Enhet")]
        [Display(Name = "Enhet", ShortName = "Enhet")]
        public string Unit_code { get => AsString(2); set => SetAsString(2, value); }

        [AdminDBName("VIKT"), Description("Vikt")]
        [Display(Name = "Vikt", ShortName = "Vikt")]
        public double Weight { get => AsDouble(3); set => SetAsDouble(3, value); }

        [AdminDBName("VOLYM"), Description("Volym")]
        [Display(Name = "Volym", ShortName = "Volym")]
        public double Volume { get => AsDouble(4); set => SetAsDouble(4, value); }

        [AdminDBName("EXPORTKOD"), AdminLength(16), Description("Statistiskt nr (tulltaxa)")]
        [Display(Name = "Statistiskt nr (tulltaxa)", ShortName = "Tulltaxa")]
        public string Export_code { get => AsString(5); set => SetAsString(5, value); }

        [AdminDBName("URSPRLAND"), AdminLength(4), Description("Ursprungsland")]
        [Display(Name = "Ursprungsland", ShortName = "Urspr")]
        public string Land_of_origin_code { get => AsString(6); set => SetAsString(6, value); }

        [AdminDBName("ANM1"), AdminLength(70), Description("Anmärkning 1")]
        [Display(Name = "Anmärkning 1", ShortName = "Anm1")]
        public string Remark1 { get => AsString(7); set => SetAsString(7, value); }

        [AdminDBName("ANM2"), AdminLength(70), Description("Anmärkning 2")]
        [Display(Name = "Anmärkning 2", ShortName = "Anm2")]
        public string Remark2 { get => AsString(8); set => SetAsString(8, value); }

        [AdminDBName("LEVNR1"), AdminLength(16), Description("Leverantör")]
        [Display(Name = "Leverantör", ShortName = "Levnr")]
        public string Supplier_number { get => AsString(9); set => SetAsString(9, value); }

        [AdminDBName("PRIS"), Description("Pris")]
        [Display(Name = "Pris", ShortName = "Pris")]
        public double Price { get => AsDouble(10); set => SetAsDouble(10, value); }

        /// <summary>
        /// There is no setter, yet AdkFields still lists this at index 11, because it reads only
        /// the getter's AsTimeStamp(11) call.
        /// </summary>
        [AdminDBName("TIMESTAMP"), Description("Senast ändrad")]
        [Display(Name = "Senast ändrad", ShortName = "Ändrad")]
        public DateTime Timestamp { get => AsTimeStamp(11); }
    }
}
