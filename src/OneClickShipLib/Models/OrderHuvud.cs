/*
 * Carries an order header's values, and nearly every property is tagged twice. ConnectedField
 * names the Order member it links to, or the Seller member for the seller name. MappableField
 * gives an ORD.* key with the same source type and member. The class only stores values;
 * HasInvoice is the one value it derives, from InvoiceNo. Public setters let any caller fill or
 * change a field.
 */
using BELNOLIO.Adk.Attributes;
using BELNOLIO.Adk.Models;
using OneClickShipLib.Attributes;

namespace OneClickShipLib.Models
{
    public class OrderHuvud
    {
        /// <summary>
        /// The nameof arguments tie each attribute to a real Order member, so renaming or removing
        /// that member fails the build. The ORD.* key is a literal string and does not follow such
        /// a rename. OrderNo is nullable, so a missing document number stays null rather than 0.
        /// </summary>
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Document_number))]
        [MappableField(TableName: "ORD.ORDNO", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Document_number))]
        public long? OrderNo { get; set; }

        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Customer_name))]
        [MappableField(TableName: "ORD.CNAME", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Customer_name))]
        public string CustomerName { get; set; }

        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Customer_number))]
        [MappableField(TableName: "ORD.CNR", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Customer_number))]
        public string CustomerNumber { get; set; }

        /// <summary>
        /// Customer address block: two mailing lines, zip code, city, country code and Eanloc.
        /// Eanloc uses the key ORD.GLN, not a name matching the property.
        /// </summary>
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Mailing_address1))]
        [MappableField(TableName: "ORD.MAILADR", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Mailing_address1))]
        public string Mailing_address1 { get; set; }

        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Mailing_address2))]
        [MappableField(TableName: "ORD.MAILADR2", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Mailing_address2))]
        public string Mailing_address2 { get; set; }

        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Zipcode))]
        [MappableField(TableName: "ORD.ZIPCODE", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Zipcode))]
        public string Zipcode { get; set; }

        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.City))]
        [MappableField(TableName: "ORD.CITY", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.City))]
        public string City { get; set; }

        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Code_of_country))]
        [MappableField(TableName: "ORD.COC", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Code_of_country))]
        public string Code_of_country { get; set; }

        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Eanloc))]
        [MappableField(TableName: "ORD.GLN", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Eanloc))]
        public string Eanloc { get; set; }

        /// <summary>
        /// The delivery address block mirrors the customer block above, linking to the Order
        /// members with the Delivery_ prefix. Keys use DEL forms such as ORD.DELZIP; the first
        /// mailing line's key is ORD.DELMAILADRESS1 while the second's is ORD.DELMAILADR2.
        /// </summary>
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Delivery_name))]
        [MappableField(TableName: "ORD.DELNAME", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Delivery_name))]
        public string Delivery_name { get; set; }

        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Delivery_mailing_address1))]
        [MappableField(TableName: "ORD.DELMAILADRESS1", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Delivery_mailing_address1))]
        public string Delivery_mailing_address1 { get; set; }

        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Delivery_mailing_address2))]
        [MappableField(TableName: "ORD.DELMAILADR2", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Delivery_mailing_address2))]
        public string Delivery_mailing_address2 { get; set; }

        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Delivery_zipcode))]
        [MappableField(TableName: "ORD.DELZIP", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Delivery_zipcode))]
        public string Delivery_zipcode { get; set; }

        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Delivery_city))]
        [MappableField(TableName: "ORD.DELCITY", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Delivery_city))]
        public string Delivery_city { get; set; }

        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Delivery_code_of_country))]
        [MappableField(TableName: "ORD.DELCOC", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Delivery_code_of_country))]
        public string Delivery_code_of_country { get; set; }

        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Delivery_eanloc))]
        [MappableField(TableName: "ORD.DELGLN", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Delivery_eanloc))]
        public string Delivery_eanloc { get; set; }


        /// <summary>
        /// Property name, Order member and key all differ here (DispatcherCode, Dispatcher,
        /// ORD.SPEDITOR), so each must be matched as written.
        /// </summary>
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Dispatcher))]
        [MappableField(TableName: "ORD.SPEDITOR", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Dispatcher))]
        public string DispatcherCode { get; set; }


        /// <summary>
        /// Terms and way of delivery hold code values taken from the Order members named Code_of_*.
        /// </summary>
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Code_of_terms_of_delivery))]
        [MappableField(TableName: "ORD.TERMS_OF_DELIVERY", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Code_of_terms_of_delivery))]
        public string TermsOfDeliveryCode { get; set; }

        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Code_of_way_of_delivery))]
        [MappableField(TableName: "ORD.WAY_OF_DELIVERY", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Code_of_way_of_delivery))]
        public string WayOfDeliveryCode { get; set; }

        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Our_reference_name))]
        [MappableField(TableName: "ORD.OUR_REF", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Our_reference_name))]
        public string OurReference { get; set; }

        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Customer_reference_name))]
        [MappableField(TableName: "ORD.YOUR_REF", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Customer_reference_name))]
        public string YourReference { get; set; }

        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Customer_reference_sign))]
        [MappableField(TableName: "ORD.YOUR_REF_SIGN", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Customer_reference_sign))]
        public string YourReferenceSign { get; set; }


        /// <summary>
        /// From here on MappableField is listed before ConnectedField, but both still name the same
        /// Order member. Delivered and Printed are plain bool, so an unset value reads as false,
        /// not null.
        /// </summary>
        [MappableField(TableName: "ORD.DELIVERED", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Order_delivered))]
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Order_delivered))]
        public bool Delivered { get; set; }

        [MappableField(TableName: "ORD.PRINTED", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Document_printed))]
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Document_printed))]
        public bool Printed { get; set; }

        [MappableField(TableName: "ORD.TEXT1", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Text1))]
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Text1))]
        public string Text1 { get; set; }

        [MappableField(TableName: "ORD.TEXT2", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Text2))]
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Text2))]
        public string Text2 { get; set; }

        [MappableField(TableName: "ORD.TEXT3", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Text3))]
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Text3))]
        public string Text3 { get; set; }


        /// <summary>
        /// Currency links to Order.Currency_code under the key ORD.VALUTA, so the key, the member
        /// and the property name all differ.
        /// </summary>
        [MappableField(TableName: "ORD.VALUTA", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Currency_code))]
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Currency_code))]
        public string Currency { get; set; }

        [MappableField(TableName: "ORD.VATNO", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Customer_invoice_vat_number))]
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Customer_invoice_vat_number))]
        public string VatNo { get; set; }

        [MappableField(TableName: "ORD.CONTR", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Contractnr))]
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Contractnr))]
        public string Contractnr { get; set; }

        [MappableField(TableName: "ORD.CUSORDNO", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Customer_order_number))]
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Customer_order_number))]
        public string CustomerOrderNo { get; set; }

        [MappableField(TableName: "ORD.SALC", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Seller_code))]
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Seller_code))]
        public string SellerCode { get; set; }

        /// <summary>
        /// SellerName is the only property in this class whose attributes name Seller.Name instead
        /// of an Order member.
        /// </summary>
        [MappableField(TableName: "ORD.SALN", dbSourceTable: typeof(Seller), dbSourceField: nameof(Seller.Name))]
        [ConnectedField(dbSourceObject: typeof(Seller), dbTargetField: nameof(Seller.Name))]
        public string SellerName { get; set; }

        /// <summary>
        /// Has no attributes and is recomputed on every read. A null InvoiceNo and 0 both give
        /// false, and any other number gives true; for example, InvoiceNo 10452 gives true.
        /// </summary>
        public bool HasInvoice => InvoiceNo.GetValueOrDefault(0L) != 0L;

        /// <summary>
        /// Nullable, so an order with no invoice number can hold null; HasInvoice treats that the
        /// same as 0.
        /// </summary>
        [MappableField(TableName: "ORD.INVNO", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Invoice_number))]
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Invoice_number))]
        public long? InvoiceNo { get; set; }

        [MappableField(TableName: "ORD.REMARK", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Local_remark))]
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Local_remark))]
        public string Remark { get; set; }
        
        /// <summary>
        /// The key ORD.Profit_Center is in mixed case, unlike the upper-case keys above. The
        /// property keeps the Order member's spelling, Profit_centre.
        /// </summary>
        [MappableField(TableName: "ORD.Profit_Center", dbSourceTable: typeof(Order), dbSourceField: nameof(Order.Profit_centre))]
        [ConnectedField(dbSourceObject: typeof(Order), dbTargetField: nameof(Order.Profit_centre))]
        public string Profit_centre { get; set; }
    }
}
