/*
 * Maps a parcel row of an order onto typed properties by fixed field position and adds a keyed
 * lookup. AdkNavFindKolli writes the order number and row number into fields 0 and 1 of this same
 * record and asks the kit to find a match. On success the model then holds that parcel row's
 * fields. Weights, volumes and area are plain doubles with no unit handling here.
 */
using BELNOLIO.Adk.Attributes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AdkNet4Wrapper;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// A parcel row of an order (KOLLI), keyed by the order number (Connection_document) and its
    /// row number; a new row gets the next row number of its order.
    /// </summary>
    [AdminDBTableName("KOLLI")]
    [Category("Kolli")]
    [Description("Kolli")]
    public class PackageModel : AdkModel
    {
        public PackageModel() : base(AdkTables.Package)
        {
        }

        /// <summary>
        /// Field 0 is the first key field that AdkNavFindKolli fills; like Order.Document_number,
        /// it is a double.
        /// </summary>
        [AdminDBName("KOPPL_DOK"), Description("Ordernr")]
        [Display(Name = "Ordernr", ShortName = "Order")]
        public double Connection_document { get => AsDouble(0); set => SetAsDouble(0, value); }

        /// <summary>
        /// Second key field. It is read as an integer but written through the double setter, so the
        /// int widens implicitly.
        /// </summary>
        [AdminDBName("RADNR"), Description("Kollirad")]
        [Display(Name = "Kollirad", ShortName = "Rad")]
        public int Row_number { get => AsInteger(1); set => SetAsDouble(1, value); }

        [AdminDBName("ANTAL"), Description("Antal kollin")]
        [Display(Name = "Antal kollin", ShortName = "Antal")]
        public double Quantity { get => AsDouble(2); set => SetAsDouble(2, value); }

        [AdminDBName("KOLLITYP"), AdminLength(4), Description("Kollityp")]
        [Display(Name = "Kollityp", ShortName = "Typ")]
        public string Package_type { get => AsString(3); set => SetAsString(3, value); }

        [AdminDBName("IDENT"), AdminLength(35), Description("Kolli-id")]
        [Display(Name = "Kolli-id", ShortName = "Ident")]
        public string Ident { get => AsString(4); set => SetAsString(4, value); }

        [AdminDBName("BATCHNR"), AdminLength(35), Description("Sändningsnr")]
        [Display(Name = "Sändningsnr", ShortName = "Sändning")]
        public string Batch_number { get => AsString(5); set => SetAsString(5, value); }

        [AdminDBName("BRUTTOVIKT"), Description("Bruttovikt")]
        [Display(Name = "Bruttovikt", ShortName = "Bvikt")]
        public double Gross_weight { get => AsDouble(6); set => SetAsDouble(6, value); }

        [AdminDBName("NETTOVIKT"), Description("Nettovikt")]
        [Display(Name = "Nettovikt", ShortName = "Nvikt")]
        public double Net_weight { get => AsDouble(7); set => SetAsDouble(7, value); }

        [AdminDBName("BRUTTOVOLYM"), Description("Bruttovolym")]
        [Display(Name = "Bruttovolym", ShortName = "Bvol")]
        public double Gross_volume { get => AsDouble(8); set => SetAsDouble(8, value); }

        [AdminDBName("NETTOVOLYM"), Description("Nettovolym")]
        [Display(Name = "Nettovolym", ShortName = "Nvol")]
        public double Net_volume { get => AsDouble(9); set => SetAsDouble(9, value); }

        [AdminDBName("YTA"), Description("Yta (m2)")]
        [Display(Name = "Yta (m2)", ShortName = "Yta")]
        public double Area { get => AsDouble(10); set => SetAsDouble(10, value); }

        /// <summary>
        /// Finds parcel row number row (from 1) of an order. False when the order has no such row.
        /// </summary>
        public bool AdkNavFindKolli(long orderno, int row)
        {
            // Overwrites the key fields of the current record. For order 1234, row 2, field 0
            // becomes 1234.0 and field 1 becomes 2.0.
            SetAsDouble(0, orderno);
            SetAsDouble(1, row);
            // The return code is checked here before HandleError, so a missing row gives false
            // instead of reaching the error handler.
            var error = Api.AdkFind2(adkstruct, false);
            if (error.lRc == RecordNotFound)
            {
                return false;
            }
            // Any other error code goes to AdkHelper.HandleError; true is returned only after that
            // call returns.
            AdkHelper.HandleError(error);
            return true;
        }
    }
}
