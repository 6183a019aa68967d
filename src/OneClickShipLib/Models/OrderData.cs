/*
 * Loads one order with its customer, dispatcher, alternative delivery address, article rows and
 * customer contacts, using three queries on one SQL helper. CreateModel prepares each model type
 * with SQLFieldsHelper and builds select lists with GetSQLFields. It maps the order query's first
 * row through FromTable, the rows query through FromRows, and last the contact query through
 * FromContacts, keyed on the customer number just read. Weight and volume totals cover all fetched
 * rows before the row list is narrowed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BELNOLIO.Adk;
using BELNOLIO.Adk.Attributes;
using BELNOLIO.Adk.Models;
using BelnolioAdkLib.Helpers;
using BELNOLIO.Helpers.ODBC;
using BelnolioAdkLib;

namespace OneClickShipLib.Models
{
    /// <summary>
    /// Does not have anything in adk, meant to be a first pull with order and all related data connected to it
    /// </summary>
    public class OrderData
    {
        public OrderHuvud Head { get; set; } = new OrderHuvud();
        public Customer Customer { get; set; } = new Customer();
        public List<OrderRowData> Rows { get; set; } = new List<OrderRowData>();
        /// <summary>
        /// These contacts have no initialiser and CreateModel never sets them, so they stay null
        /// unless a caller fills them; the two invoice ones are typed only as object.
        /// </summary>
        public Contact OrderYourReference { get; set; }
        public Contact CustomerYourReference { get; set; }
        public Contact OrderDocContact { get; set; }
        public Contact OrderDocDispatchNote { get; set; }
        public Contact OrderDocContactExtraDoc { get; set; }
        public object InvoiceDocContact { get; set; }
        public object InvoiceDocContactExtraDoc { get; set; }
        public DispatcherData Dispatcher { get; set; } = new DispatcherData();
        /// <summary>
        /// FromTable does not map onto DeliveryAddress, so after CreateModel it is still the
        /// freshly constructed GuessedAddress.
        /// </summary>
        public GuessedAddress DeliveryAddress { get; set; } = new GuessedAddress();
        public ExtraDeliveryAddress ExtraDeliveryAddress { get; set; } = new ExtraDeliveryAddress();
        public List<Contact> CustomerContacts { get; set; } = new List<Contact>();
        public double TotalWeight { get; set; }
        public double TotalVolume { get; set; }
        public static OrderData CreateModel(long orderno)
        {

            // Runs for all six types on every call, before GetSQLFields or MapTableRowTo use them.
            SQLFieldsHelper.BuildReflectionTypes(typeof(Customer));
            SQLFieldsHelper.BuildReflectionTypes(typeof(OrderHuvud));
            SQLFieldsHelper.BuildReflectionTypes(typeof(OrderRowData));
            SQLFieldsHelper.BuildReflectionTypes(typeof(DispatcherData));
            SQLFieldsHelper.BuildReflectionTypes(typeof(ExtraDeliveryAddress));
            SQLFieldsHelper.BuildReflectionTypes(typeof(Contact));

            var oofFields = SQLFieldsHelper.GetSQLFields(typeof(OrderHuvud));
            var kundFields = SQLFieldsHelper.GetSQLFields(typeof(Customer));
            // Appended by hand: the note text comes from the kundnote join and is not among the
            // Customer attributes.
            kundFields.Add("[KUNDNOTE].[TXT] as [Kund_ANTECK_1]");
            var dispatcherFields = SQLFieldsHelper.GetSQLFields(typeof(DispatcherData));
            var extraAddressFields = SQLFieldsHelper.GetSQLFields(typeof(ExtraDeliveryAddress));
            OrderData order = null;
            // Union drops identical strings, so a field expression produced by two types appears
            // once in the select list.
            var fieldsUnion = oofFields.Union(kundFields).Union(dispatcherFields).Union(extraAddressFields);
            var allFieldsSql = String.Join(",", fieldsUnion);
            // All joins are left joins, so the order row survives without a customer, dispatcher,
            // salesman or alternative address. Several kundnote rows for one customer would return
            // several rows, of which only the first is used.
            var sql = $@" select {allFieldsSql} from oof " +
                               @" left join kund on oof.kundnr = kund.kundnr " +
                               " left join kundnote on oof.kundnr = kundnote.kundnr " +
                               " left join speditor on ( oof.speditor = speditor.speditor) " +
                               " left join saeljare on ( oof.saeljare = saeljare.saeljare) " +
                               " left join AVVIKLEVADR on (oof.KUNDNR = AVVIKLEVADR.KUNDNR and oof.LEVADRID = AVVIKLEVADR.LEVADRID ) " +
                               " where doktyp='O' and [OOF].doknr = ? ";
            using (var helper = AdkUtils.GetSQLHelper(true))
            {
                // An unknown order number returns no rows, and Rows[0] in FromTable then throws.
                using (var result = helper.GetAsTable(sql, Convert.ToDouble(orderno)))
                {
                    order = FromTable(result);
                }
                var artFields = SQLFieldsHelper.GetSQLFields(typeof(OrderRowData));
                // ordning is added by name so FromRows can read it separately from the mapped
                // fields.
                artFields.Add("ordning");
                allFieldsSql = String.Join(",", artFields);
                var sqlarts = $@" select distinct {allFieldsSql} from artrad left join oof on artrad.doknr = oof.doknr and artrad.typ= oof.doktyp " +
                    " left outer join art on artrad.artnr = art.artnr " +
                    " left join inkpris on inkpris.artnr = art.artnr and inkpris.levnr = art.levnr1 and inkpris.grund = 1 " +
                    " where doktyp='O' and artrad.artnr is not null " +
                    " and [OOF].doknr = ? ";
                using (var result = helper.GetAsTable(sqlarts, Convert.ToDouble(orderno)))
                {
                    order.Rows = FromRows(result);
                }

                // Totals use every fetched row, including those the next filter drops. Example:
                // weights 1.234 with ordning 0 and 2.1 with ordning 1 give TotalWeight 3.33, while
                // Rows keeps only the first. No rows gives 0.
                order.TotalWeight = Math.Round(order.Rows.Sum(d => d.Weight), 2);
                order.TotalVolume = Math.Round(order.Rows.Sum(d => d.Volume), 3);
                order.Rows = order.Rows.Where(w => w.Ordning == 0).ToList();
                var kontaktFields = SQLFieldsHelper.GetSQLFields(typeof(Contact));
                allFieldsSql = String.Join(",", kontaktFields);
                var sqlKontakt = $@" select {allFieldsSql} from kontakt where kundnr = ? ";
                // CustomerNumber was filled by FromTable from the order query, so this query must
                // come after it.
                using (var result = helper.GetAsTable(sqlKontakt, order.Head.CustomerNumber))
                {
                    order.CustomerContacts = FromContacts(result);
                }
            }

            return order;
        }

        private static List<Contact> FromContacts(DataTable table)
        {
            var result = new List<Contact>();

            for (int i = 0; i < table.Rows.Count; i++)
            {
                Contact contact = new Contact();
                SQLFieldsHelper.MapTableRowTo(table.Rows[i], contact);
                result.Add(contact);
            }
            return result;

        }

        private static List<OrderRowData> FromRows(DataTable table)
        {
            var result = new List<OrderRowData>();

            for (int i = 0; i < table.Rows.Count; i++)
            {
                OrderRowData row = new OrderRowData();
                SQLFieldsHelper.MapTableRowTo(table.Rows[i], row);
                // A NULL ordning makes Convert.ToInt32 throw, since DBNull cannot convert to an
                // integer.
                row.Ordning = Convert.ToInt32(table.Rows[i]["ordning"]); 
                result.Add(row);
            }
            return result;
        }

        private static OrderData FromTable(DataTable result)
        {
            // Only the first row is read, and that same row is mapped onto four objects.
            var row1 = result.Rows[0];
            var order = new OrderData();
            SQLFieldsHelper.MapTableRowTo(row1, order.Customer);
            SQLFieldsHelper.MapTableRowTo(row1, order.Head);
            SQLFieldsHelper.MapTableRowTo(row1, order.Dispatcher);
            SQLFieldsHelper.MapTableRowTo(row1, order.ExtraDeliveryAddress);
            
            return order;
        }
    }

}
