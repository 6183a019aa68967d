/*
 * Holds one order row's values, drawn from the order row itself, its article and a purchase price.
 * Each mapped property carries a ConnectedField and a MappableField that name the same source type
 * and member, with an ORDROW.* key. Ordning carries only a ConnectedField. Weight and Volume are
 * computed on read from the delivered quantity instead of being stored.
 */
using BELNOLIO.Adk.Attributes;
using BELNOLIO.Adk.Models;
using OneClickShipLib.Attributes;
using System.Collections.Generic;

namespace OneClickShipLib.Models
{
    /// <summary>
    /// A class for temporary data about order rows while translating
    /// </summary>
    public class OrderRowData
    {
        [ConnectedField(dbSourceObject: typeof(OrderRow), dbTargetField: nameof(OrderRow.Article_number))]
        [MappableField(TableName: "ORDROW.ARTNR", dbSourceTable: typeof(OrderRow), dbSourceField: nameof(OrderRow.Article_number))]
        public string ArticleNo { get; set; }

        /// <summary>
        /// Both quantities are nullable; only QuantityDelivered feeds the computed Weight and
        /// Volume below.
        /// </summary>
        [ConnectedField(dbSourceObject: typeof(OrderRow), dbTargetField: nameof(OrderRow.QuantityDelivered))]
        [MappableField(TableName: "ORDROW.QTYDEL", dbSourceTable: typeof(OrderRow), dbSourceField: nameof(OrderRow.QuantityDelivered))]
        public double? QuantityDelivered { get; set; }

        [ConnectedField(dbSourceObject: typeof(OrderRow), dbTargetField: nameof(OrderRow.QuantityOrdered))]
        [MappableField(TableName: "ORDROW.QTYORD", dbSourceTable: typeof(OrderRow), dbSourceField: nameof(OrderRow.QuantityOrdered))]
        public double? QuantityOrdered { get; set; }

        [ConnectedField(dbSourceObject: typeof(OrderRow), dbTargetField: nameof(OrderRow.Text))]
        [MappableField(TableName: "ORDROW.TXT", dbSourceTable: typeof(OrderRow), dbSourceField: nameof(OrderRow.Text))]
        public string Text { get; set; }

        [ConnectedField(dbSourceObject: typeof(OrderRow), dbTargetField: nameof(OrderRow.Serial_number))]
        [MappableField(TableName: "ORDROW.SERIAL", dbSourceTable: typeof(OrderRow), dbSourceField: nameof(OrderRow.Serial_number))]
        public string Serienr { get; set; }

        [ConnectedField(dbSourceObject: typeof(OrderRow), dbTargetField: nameof(OrderRow.Batch_number))]
        [MappableField(TableName: "ORDROW.BATCH", dbSourceTable: typeof(OrderRow), dbSourceField: nameof(OrderRow.Batch_number))]
        public string Batchno { get; set; }

        /// <summary>
        /// Amount, Price, ArticleWeight and ArticleVolume are plain double, so an unset value is 0.
        /// An unset ArticleWeight or ArticleVolume also makes Weight or Volume 0.
        /// </summary>
        [ConnectedField(dbSourceObject: typeof(OrderRow), dbTargetField: nameof(OrderRow.Amount_current_currency))]
        [MappableField(TableName: "ORDROW.AMOUNT", dbSourceTable: typeof(OrderRow), dbSourceField: nameof(OrderRow.Amount_current_currency))]
        public double Amount { get; set; }

        /// <summary>
        /// This links to typeof(int) with the literal name "ordning" instead of a model member, and
        /// has no MappableField, so it gets no ORDROW.* key.
        /// </summary>
        [ConnectedField(dbSourceObject: typeof(int), dbTargetField: "ordning")]
        public int Ordning { get; set; }

        [ConnectedField(dbSourceObject: typeof(Article), dbTargetField: nameof(Article.Export_code))]
        [MappableField(TableName: "ORDROW.EXPORTCODE", dbSourceTable: typeof(Article), dbSourceField: nameof(Article.Export_code))]
        public string ExportCode { get; set; }

        /// <summary>
        /// The supplier article number comes from PurchasePrice, not from Article or OrderRow.
        /// </summary>
        [ConnectedField(dbSourceObject: typeof(PurchasePrice), dbTargetField: nameof(PurchasePrice.SupplierArticleNumber))]
        [MappableField(TableName: "ORDROW.SUPPARTNO", dbSourceTable: typeof(PurchasePrice), dbSourceField: nameof(PurchasePrice.SupplierArticleNumber))]
        public string SupplierArticleNo { get; set; }

        [ConnectedField(dbSourceObject: typeof(Article), dbTargetField: nameof(Article.Remark1))]
        [MappableField(TableName: "ORDROW.REMARK1", dbSourceTable: typeof(Article), dbSourceField: nameof(Article.Remark1))]
        public string Remark1 { get; set; }

        [ConnectedField(dbSourceObject: typeof(Article), dbTargetField: nameof(Article.Remark2))]
        [MappableField(TableName: "ORDROW.REMARK2", dbSourceTable: typeof(Article), dbSourceField: nameof(Article.Remark2))]
        public string Remark2 { get; set; }

        [ConnectedField(dbSourceObject: typeof(Article), dbTargetField: nameof(Article.Land_of_origin_code))]
        [MappableField(TableName: "ORDROW.COUNTRY", dbSourceTable: typeof(Article), dbSourceField: nameof(Article.Land_of_origin_code))]
        public string CountryOfOrigin { get; set; }

        /// <summary>
        /// From here on the keys are in mixed case (ORDROW.Weight, ORDROW.Volume, ORDROW.Unit,
        /// ORDROW.Price), unlike the upper-case keys above.
        /// </summary>
        [ConnectedField(dbSourceObject: typeof(Article), dbTargetField: nameof(Article.Weight))]
        [MappableField(TableName: "ORDROW.Weight", dbSourceTable: typeof(Article), dbSourceField: nameof(Article.Weight))]
        public double ArticleWeight { get; set; }

        [ConnectedField(dbSourceObject: typeof(Article), dbTargetField: nameof(Article.Volume))]
        [MappableField(TableName: "ORDROW.Volume", dbSourceTable: typeof(Article), dbSourceField: nameof(Article.Volume))]
        public double ArticleVolume { get; set; }

        [ConnectedField(dbSourceObject: typeof(Article), dbTargetField: nameof(Article.Unit_code))]
        [MappableField(TableName: "ORDROW.Unit", dbSourceTable: typeof(Article), dbSourceField: nameof(Article.Unit_code))]
        public string Unit { get; set; }

        [ConnectedField(dbSourceObject: typeof(OrderRow), dbTargetField: nameof(OrderRow.Price_each_current_currency))]
        [MappableField(TableName: "ORDROW.Price", dbSourceTable: typeof(OrderRow), dbSourceField: nameof(OrderRow.Price_each_current_currency))]
        public double Price { get; set; }

        /// <summary>
        /// Row weight is the delivered quantity, with null counted as 0, times the per-article
        /// weight; for example, 4 delivered at 2.5 gives 10. The ordered quantity is not used, so a
        /// row with nothing delivered weighs 0.
        /// </summary>
        public double Weight => QuantityDelivered.GetValueOrDefault(0) * ArticleWeight;

        /// <summary>
        /// Uses the same rule as Weight: 4 delivered at an ArticleVolume of 0.3 gives about 1.2 in
        /// double arithmetic.
        /// </summary>
        public double Volume => QuantityDelivered.GetValueOrDefault(0) * ArticleVolume;

    }
}
