/*
 * Maps an order head of the OOF table onto typed properties by fixed field position and adds
 * static helpers that work on one order found by its number. Each helper calls Find, which opens a
 * new Order, searches on sort order ADKSO_8 and throws when the number is absent. The helper then
 * changes fields, calls UpdateRecord and disposes the record through using. CreateInvoice copies
 * every mapped read-write property onto a new Invoice and copies the row block through
 * CopyRowsFrom. It adds the invoice and only then writes the new invoice number back onto the
 * order. Invoice and Offer reuse this whole field layout through the protected constructor.
 */
using BELNOLIO.Adk.Attributes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using AdkNet4Wrapper;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// A customer order (document type O) of the OOF document table. Order rows are in ARTRAD
    /// (OrderRow) and parcel rows in KOLLI (PackageModel); ADKSO_8 sorts and finds on the order number.
    /// </summary>
    [AdminDBTableName("OOF")]
    [Category("Order")]
    [Description("Order")]
    public class Order : AdkModel
    {
        /// <summary>
        /// Binds to AdkTables.Order; Find relies on this to open order heads rather than invoices
        /// or offers.
        /// </summary>
        public Order() : this(AdkTables.Order)
        {
        }

        /// <summary>
        /// Invoices and offers are kept in the same table as orders, told apart by document type.
        /// </summary>
        protected Order(AdkTables table) : base(table)
        {
        }

        /// <summary>
        /// Stored as a double. CreateInvoice zeroes it on the copy, reads the assigned number after
        /// AddRecord and converts it, so 5012.0 is returned as 5012.
        /// </summary>
        [AdminDBName("DOKNR"), Description("Ordernr")]
        [Display(Name = "Ordernr", ShortName = "Ordernr")]
        public double Document_number { get => AsDouble(0); set => SetAsDouble(0, value); }

        [AdminDBName("DOKTYP"), AdminLength(2), Description("Dokumenttyp")]
        [Display(Name = "Dokumenttyp", ShortName = "Typ")]
        public string DocumentType { get => AsString(1); set => SetAsString(1, value); }

        [AdminDBName("KUNDNR"), AdminLength(16), Description("Kundnr")]
        [Display(Name = "Kundnr", ShortName = "Kundnr")]
        public string Customer_number { get => AsString(2); set => SetAsString(2, value); }

        [AdminDBName("NAMN"), AdminLength(50), Description("Kundnamn")]
        [Display(Name = "Kundnamn", ShortName = "Namn")]
        public string Customer_name { get => AsString(3); set => SetAsString(3, value); }

        [AdminDBName("POSTADR"), AdminLength(35), Description("Postadress")]
        [Display(Name = "Postadress", ShortName = "Postadr")]
        public string Mailing_address1 { get => AsString(4); set => SetAsString(4, value); }

        [AdminDBName("POSTADR2"), AdminLength(35), Description("Postadress 2")]
        [Display(Name = "Postadress 2", ShortName = "Postadr2")]
        public string Mailing_address2 { get => AsString(5); set => SetAsString(5, value); }

        [AdminDBName("POSTNR"), AdminLength(12), Description("Postnr")]
        [Display(Name = "Postnr", ShortName = "Postnr")]
        public string Zipcode { get => AsString(6); set => SetAsString(6, value); }

        [AdminDBName("ORT"), AdminLength(24), Description("Ort")]
        [Display(Name = "Ort", ShortName = "Ort")]
        public string City { get => AsString(7); set => SetAsString(7, value); }

        [AdminDBName("LANDKOD"), AdminLength(4), Description("Landskod")]
        [Display(Name = "Landskod", ShortName = "Land")]
        public string Code_of_country { get => AsString(8); set => SetAsString(8, value); }

        [AdminDBName("LAND"), AdminLength(24), Description("Land")]
        [Display(Name = "Land", ShortName = "Land")]
        public string Country { get => AsString(9); set => SetAsString(9, value); }

        [AdminDBName("EANLOC"), AdminLength(17), Description("GLN-nummer")]
        [Display(Name = "GLN-nummer", ShortName = "GLN")]
        public string Eanloc { get => AsString(10); set => SetAsString(10, value); }

        [AdminDBName("LEVNAMN"), AdminLength(50), Description("Leveransnamn")]
        [Display(Name = "Leveransnamn", ShortName = "Levnamn")]
        public string Delivery_name { get => AsString(11); set => SetAsString(11, value); }

        [AdminDBName("LEVADR"), AdminLength(35), Description("Leveransadress")]
        [Display(Name = "Leveransadress", ShortName = "Levadr")]
        public string Delivery_mailing_address1 { get => AsString(12); set => SetAsString(12, value); }

        [AdminDBName("LEVADR2"), AdminLength(35), Description("Leveransadress 2")]
        [Display(Name = "Leveransadress 2", ShortName = "Levadr2")]
        public string Delivery_mailing_address2 { get => AsString(13); set => SetAsString(13, value); }

        [AdminDBName("LEVPOSTNR"), AdminLength(12), Description("Leverans postnr")]
        [Display(Name = "Leverans postnr", ShortName = "Levpostnr")]
        public string Delivery_zipcode { get => AsString(14); set => SetAsString(14, value); }

        [AdminDBName("LEVORT"), AdminLength(24), Description("Leverans ort")]
        [Display(Name = "Leverans ort", ShortName = "Levort")]
        public string Delivery_city { get => AsString(15); set => SetAsString(15, value); }

        [AdminDBName("LEVLANDKOD"), AdminLength(4), Description("Leverans landskod")]
        [Display(Name = "Leverans landskod", ShortName = "Levland")]
        public string Delivery_code_of_country { get => AsString(16); set => SetAsString(16, value); }

        [AdminDBName("LEVLAND"), AdminLength(24), Description("Leverans land")]
        [Display(Name = "Leverans land", ShortName = "Levland")]
        public string Delivery_country { get => AsString(17); set => SetAsString(17, value); }

        [AdminDBName("LEVEANLOC"), AdminLength(17), Description("Leverans GLN-nummer")]
        [Display(Name = "Leverans GLN-nummer", ShortName = "LevGLN")]
        public string Delivery_eanloc { get => AsString(18); set => SetAsString(18, value); }

        /// <summary>
        /// Numeric id of the delivery address, read and written as a double like the document
        /// numbers.
        /// </summary>
        [AdminDBName("LEVADRID"), Description("Leveransadress-id")]
        [Display(Name = "Leveransadress-id", ShortName = "Levadrid")]
        public double Delivery_address_id { get => AsDouble(19); set => SetAsDouble(19, value); }

        [AdminDBName("SPEDITOR"), AdminLength(4), Description("Speditör")]
        [Display(Name = "Speditör", ShortName = "Sped")]
        public string Dispatcher { get => AsString(20); set => SetAsString(20, value); }

        [AdminDBName("LEVVILLK"), AdminLength(4), Description("Leveransvillkor")]
        [Display(Name = "Leveransvillkor", ShortName = "Levvillk")]
        public string Code_of_terms_of_delivery { get => AsString(21); set => SetAsString(21, value); }

        [AdminDBName("LEVSAETT"), AdminLength(4), Description("Leveranssätt")]
        [Display(Name = "Leveranssätt", ShortName = "Levsätt")]
        public string Code_of_way_of_delivery { get => AsString(22); set => SetAsString(22, value); }

        /// <summary>
        /// Dates are read with AsDateTime but written with SetAsDate; the same pairing holds for
        /// DeliveryDate and Stock_ship_ver_date.
        /// </summary>
        [AdminDBName("DATUM1"), Description("Orderdatum")]
        [Display(Name = "Orderdatum", ShortName = "Datum")]
        public DateTime Document_date { get => AsDateTime(23); set => SetAsDate(23, value); }

        [AdminDBName("DATUM2"), Description("Leveransdatum")]
        [Display(Name = "Leveransdatum", ShortName = "Levdatum")]
        public DateTime DeliveryDate { get => AsDateTime(24); set => SetAsDate(24, value); }

        [AdminDBName("VAARREF"), AdminLength(25), Description("Vår referens")]
        [Display(Name = "Vår referens", ShortName = "Vref")]
        public string Our_reference_name { get => AsString(25); set => SetAsString(25, value); }

        [AdminDBName("ERREF"), AdminLength(50), Description("Er referens")]
        [Display(Name = "Er referens", ShortName = "Eref")]
        public string Customer_reference_name { get => AsString(26); set => SetAsString(26, value); }

        [AdminDBName("REF_SIGN"), AdminLength(9), Description("Er referens signatur")]
        [Display(Name = "Er referens signatur", ShortName = "Erefsign")]
        public string Customer_reference_sign { get => AsString(27); set => SetAsString(27, value); }

        [AdminDBName("ERORDER"), AdminLength(25), Description("Ert ordernr")]
        [Display(Name = "Ert ordernr", ShortName = "Erorder")]
        public string Customer_order_number { get => AsString(28); set => SetAsString(28, value); }

        [AdminDBName("SAELJARE"), AdminLength(4), Description("Säljare")]
        [Display(Name = "Säljare", ShortName = "Sälj")]
        public string Seller_code { get => AsString(29); set => SetAsString(29, value); }

        [AdminDBName("VALUTAKOD"), AdminLength(4), Description("Valuta")]
        [Display(Name = "Valuta", ShortName = "Valuta")]
        public string Currency_code { get => AsString(30); set => SetAsString(30, value); }

        [AdminDBName("MOMSNR"), AdminLength(20), Description("Momsregistreringsnr")]
        [Display(Name = "Momsregistreringsnr", ShortName = "Momsnr")]
        public string Customer_invoice_vat_number { get => AsString(31); set => SetAsString(31, value); }

        [AdminDBName("KONTRAKTNR"), AdminLength(25), Description("Kontraktsnr")]
        [Display(Name = "Kontraktsnr", ShortName = "Kontrakt")]
        public string Contractnr { get => AsString(32); set => SetAsString(32, value); }

        [AdminDBName("RESENH"), AdminLength(6), Description("Resultatenhet")]
        [Display(Name = "Resultatenhet", ShortName = "Resenh")]
        public string Profit_centre { get => AsString(33); set => SetAsString(33, value); }

        [AdminDBName("PROJEKT"), AdminLength(8), Description("Projekt")]
        [Display(Name = "Projekt", ShortName = "Projekt")]
        public string Project { get => AsString(34); set => SetAsString(34, value); }

        [AdminDBName("TXT1"), AdminLength(70), Description("Text 1")]
        [Display(Name = "Text 1", ShortName = "Txt1")]
        public string Text1 { get => AsString(35); set => SetAsString(35, value); }

        [AdminDBName("TXT2"), AdminLength(70), Description("Text 2")]
        [Display(Name = "Text 2", ShortName = "Txt2")]
        public string Text2 { get => AsString(36); set => SetAsString(36, value); }

        [AdminDBName("TXT3"), AdminLength(70), Description("Text 3")]
        [Display(Name = "Text 3", ShortName = "Txt3")]
        public string Text3 { get => AsString(37); set => SetAsString(37, value); }

        [AdminDBName("LOKALANM"), AdminLength(250), Description("Lokal anmärkning")]
        [Display(Name = "Lokal anmärkning", ShortName = "Anm")]
        public string Local_remark { get => AsString(38); set => SetAsString(38, value); }

        /// <summary>
        /// SetDelivered writes this flag. CreateInvoice forces it to true on both the order and the
        /// new invoice, whatever the order held before.
        /// </summary>
        [AdminDBName("ORDERLEV"), Description("Levererad")]
        [Display(Name = "Levererad", ShortName = "Lev")]
        public bool Order_delivered { get => AsBoolean(39); set => SetAsBoolean(39, value); }

        [AdminDBName("UTSK"), Description("Utskriven")]
        [Display(Name = "Utskriven", ShortName = "Utsk")]
        public bool Document_printed { get => AsBoolean(40); set => SetAsBoolean(40, value); }

        [AdminDBName("MAKUL"), Description("Makulerad")]
        [Display(Name = "Makulerad", ShortName = "Makul")]
        public bool Cancelled { get => AsBoolean(41); set => SetAsBoolean(41, value); }

        [AdminDBName("EJ_KLAR"), Description("Ej klar")]
        [Display(Name = "Ej klar", ShortName = "Ej klar")]
        public bool Not_done { get => AsBoolean(42); set => SetAsBoolean(42, value); }

        /// <summary>
        /// Linked document numbers are doubles, and 0 means no link. CreateInvoice copies this
        /// value onto the invoice unchanged.
        /// </summary>
        [AdminDBName("KOPPL_DOK1"), Description("Offertnr")]
        [Display(Name = "Offertnr", ShortName = "Offert")]
        public double Offer_number { get => AsDouble(43); set => SetAsDouble(43, value); }

        /// <summary>
        /// IsOrderInvoiced tests this field against 0. CreateInvoice sets it on the order to the
        /// number the invoice got when it was added.
        /// </summary>
        [AdminDBName("KOPPL_DOK2"), Description("Fakturanr")]
        [Display(Name = "Fakturanr", ShortName = "Faktura")]
        public double Invoice_number { get => AsDouble(44); set => SetAsDouble(44, value); }

        [AdminDBName("SANDVIKT"), Description("Sändningsvikt")]
        [Display(Name = "Sändningsvikt", ShortName = "Vikt")]
        public double Total_shipping_weight { get => AsDouble(45); set => SetAsDouble(45, value); }

        [AdminDBName("TOTALT"), Description("Totalt")]
        [Display(Name = "Totalt", ShortName = "Totalt")]
        public double Total { get => AsDouble(46); set => SetAsDouble(46, value); }

        /// <summary>
        /// Read as an integer but written through the double setter, so the int widens implicitly.
        /// CopyRowsFrom sets it to the size of the row block it attaches.
        /// </summary>
        [AdminDBName("ANTALRADER"), Description("Antal rader")]
        [Display(Name = "Antal rader", ShortName = "Rader")]
        public int Nrows { get => AsInteger(47); set => SetAsDouble(47, value); }

        /// <summary>
        /// Field 49 has no setter, so CreateInvoice's copy loop, which needs CanWrite, leaves it
        /// out. Field 48, the row block, has no property at all and is copied by CopyRowsFrom
        /// instead.
        /// </summary>
        [AdminDBName("TIMESTAMP"), Description("Senast ändrad")]
        [Display(Name = "Senast ändrad", ShortName = "Ändrad")]
        public DateTime Timestamp { get => AsTimeStamp(49); }

        [AdminDBName("UTSKEXTRA"), Description("Extra dokument utskrivet")]
        [Display(Name = "Extra dokument utskrivet", ShortName = "Utsk extra")]
        public bool Extra_document_printed { get => AsBoolean(50); set => SetAsBoolean(50, value); }

        /// <summary>
        /// Written by SetShipVerDate. It is also copied onto the invoice like every other mapped
        /// read-write field.
        /// </summary>
        [AdminDBName("ORDERTDATE"), Description("Lagerdatum")]
        [Display(Name = "Lagerdatum", ShortName = "Lagerdatum")]
        public DateTime Stock_ship_ver_date { get => AsDateTime(51); set => SetAsDate(51, value); }

        /// <summary>
        /// CreateInvoice sets this from its cashNote argument: true through CreateCashNote, false
        /// through CreateInvoice(long).
        /// </summary>
        [AdminDBName("KKVITTO"), Description("Kontantnota")]
        [Display(Name = "Kontantnota", ShortName = "Kontant")]
        public bool Cash_note { get => AsBoolean(52); set => SetAsBoolean(52, value); }

        /// <summary>
        /// The field that holds the document's rows.
        /// </summary>
        private const int RowsField = 48;

        /// <summary>
        /// An order counts as invoiced once it is linked to an invoice number.
        /// </summary>
        public bool IsOrderInvoiced()
        {
            // Exact comparison with 0: any nonzero value, negative included, counts as invoiced.
            // CreateInvoice throws on such an order.
            return Invoice_number != 0;
        }

        /// <summary>
        /// Marks the order's extra document as printed (or not).
        /// </summary>
        public static void SetExtraDocument(long orderno, bool printed)
        {
            // Find throws when the order is missing, so nothing is written. Otherwise using
            // disposes the record after UpdateRecord, and also when UpdateRecord throws.
            using (var order = Find(orderno))
            {
                order.Extra_document_printed = printed;
                order.UpdateRecord();
            }
        }

        /// <summary>
        /// Sets or clears the delivered flag of order orderno and saves it, with the same find,
        /// change, update and dispose steps as SetExtraDocument.
        /// </summary>
        public static void SetDelivered(long orderno, bool delivered)
        {
            using (var order = Find(orderno))
            {
                order.Order_delivered = delivered;
                order.UpdateRecord();
            }
        }

        /// <summary>
        /// Sets the date the order's stock is reserved for.
        /// </summary>
        public static void SetShipVerDate(long orderno, DateTime date)
        {
            // Writes the date through SetAsDate and saves it at once; throws through Find when the
            // order number is unknown.
            using (var order = Find(orderno))
            {
                order.Stock_ship_ver_date = date;
                order.UpdateRecord();
            }
        }

        /// <summary>
        /// Makes an invoice of a delivered order: a copy of its head and rows as a document of type F,
        /// numbered by the kit. The order is marked delivered and linked to the invoice.
        /// </summary>
        public static long CreateInvoice(long orderno)
        {
            // A plain invoice: not a cash note and not marked as printed.
            return CreateInvoice(orderno, false, false);
        }

        /// <summary>
        /// As CreateInvoice, for an invoice paid in cash at delivery; printed marks it as printed.
        /// </summary>
        public static long CreateCashNote(long orderno, bool printed)
        {
            // Passes cashNote as true, so the invoice's Cash_note field is set; printed goes
            // through unchanged.
            return CreateInvoice(orderno, true, printed);
        }

        /// <summary>
        /// Shared by both public entry points. A second call for an order that already has an
        /// invoice number throws before either record is changed.
        /// </summary>
        private static long CreateInvoice(long orderno, bool cashNote, bool printed)
        {
            // Both records are disposed when the block ends, also on an exception. If AddRecord
            // throws, the order is never updated and keeps Invoice_number 0.
            using (var order = Find(orderno))
            using (var invoice = new Invoice())
            {
                if (order.IsOrderInvoiced())
                {
                    throw new Exception($"Order {orderno} är redan fakturerad på faktura {order.Invoice_number}");
                }
                // Reflection over Order's public properties; because Invoice derives from Order,
                // each setter applies to the invoice. Only read-write properties with
                // AdminDBNameAttribute, looked up with inheritance, are copied. For example,
                // Customer_number "1001" of order 1234 lands unchanged on the invoice.
                foreach (var p in typeof(Order).GetProperties())
                {
                    if (p.CanRead && p.CanWrite && p.IsDefined(typeof(AdminDBNameAttribute), true))
                    {
                        p.SetValue(invoice, p.GetValue(order));
                    }
                }
                // Clears the order number copied in the loop, so the invoice does not carry it.
                // The number read back after AddRecord is what links the two records.
                invoice.Document_number = 0;
                // These four fields override the copied values: delivered is always true, and the
                // cash and printed flags come from the arguments.
                invoice.Order_delivered = true;
                invoice.Cash_note = cashNote;
                invoice.Document_printed = printed;
                // Rows are attached before AddRecord so the invoice record is added together with
                // its row block.
                invoice.CopyRowsFrom(order);
                invoice.AddRecord();

                // Runs only after the add, because the invoice number exists only then. With
                // invoice 5012 the order gets Invoice_number 5012, and IsOrderInvoiced on it then
                // returns true. The invoice is already stored when UpdateRecord runs.
                order.Order_delivered = true;
                order.Invoice_number = invoice.Document_number;
                order.UpdateRecord();
                // Convert.ToInt64 rounds a double to the nearest whole number; document numbers
                // held as whole values pass through exactly.
                return Convert.ToInt64(invoice.Document_number);
            }
        }

        /// <summary>
        /// Gives this document a new row block with a copy of each row of the other document.
        /// </summary>
        private void CopyRowsFrom(Order other)
        {
            // Reads the source's row count and the table id of its rows; the third output is
            // discarded.
            other.GetChildRowData(out int nrows, out int rowtable, out string _);
            // Creates a block of nrows rows in that row table. With 0 rows the loop is skipped and
            // an empty block is attached.
            int block = Api.AdkCreateDataRow(rowtable, nrows);
            // Collected once for all rows. Unlike the head copy, this takes every public
            // read-write property of OrderRow, with no attribute filter.
            var fields = typeof(OrderRow).GetProperties().Where(p => p.CanRead && p.CanWrite).ToList();
            for (int i = 0; i < nrows; i++)
            {
                // Gets pointers to row i of the source block and of the new block; each return
                // code goes through AdkHelper.HandleError.
                AdkHelper.HandleError(Api.AdkGetRowData(other.adkstruct, i, out int from));
                AdkHelper.HandleError(Api.AdkGetRowData(block, i, out int to));
                // OrderRow wraps a row pointer, so setting the target's properties writes into row
                // i of the new block.
                var source = new OrderRow(from);
                var target = new OrderRow(to);
                fields.ForEach(p => p.SetValue(target, p.GetValue(source)));
            }
            // The count is set to match the block before the block is attached as field 48.
            Nrows = nrows;
            // Puts the new block into field 48 of this record; CreateInvoice calls AddRecord right
            // after.
            AdkHelper.HandleError(Api.AdkSetData(adkstruct, RowsField, block));
        }

        /// <summary>
        /// Every static helper starts here; the caller owns the returned record and must dispose
        /// it.
        /// </summary>
        private static Order Find(long orderno)
        {
            var order = new Order();
            // The sort order is set before the search, so the text below is looked up on the order
            // number; 1234 is passed as "1234".
            order.AdkSortOrder = Api.ADK_SORT_ORDER.ADKSO_8;
            if (!order.AdkNavFind(orderno.ToString(), true, true))
            {
                // Disposes before throwing, because the caller never receives the record and so
                // cannot dispose it.
                order.Dispose();
                throw new Exception($"Ordern {orderno} finns inte");
            }
            return order;
        }
    }
}
