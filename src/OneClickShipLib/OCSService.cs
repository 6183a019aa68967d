/*
 * Exposes order and shipment operations. GetOrder, ShipOrder, GetShipment and DeleteShipment hand
 * the work to a new ServiceController and block on its async calls through Task.Run(...).Result.
 * GetDocumentList builds the open-order list from two SQL reads over OOF. The first read gives the
 * document number, type and remark. The second gives ORDERMINER detail fields. The results are
 * joined on a "number_type" key. GetOrder configures the default SQL helper from SettingsModel
 * before it reads an order.
 */
using BELNOLIO.Adk;
using BelnolioAdkLib.Helpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using OneClickShipSvc;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Reflection;
using log4net;
using System.CodeDom;
using System.Text.RegularExpressions;
using System.Data;
using System.Runtime.Remoting;
using static OneClickShipLib.OCSService;
using OneClickShipLib.Helpers;
using OneClickShipLib.Settings;
using BELNOLIO.Adk.Models;
using BELNOLIO.Helpers.ODBC;
using DataRow = System.Data.DataRow;
using DataTable = System.Data.DataTable;
using BelnolioAdkLib;
using BELNOLIO.Adk.Attributes;

namespace OneClickShipLib
{
    public class OCSService : IOCSService
    {
        /// <summary>
        /// Used by ShipOrder to record each error the shipment response reports.
        /// </summary>
        public static readonly log4net.ILog logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public OCSShipment GetOrder(long orderno, string template)
        {
            // Sets the company path and SQL credentials on the default helper before
            // ServiceController reads the order.
            AdkUtils.InitDefaultSQLHelper(SettingsModel.CompanyPath, SettingsModel.CompanySqlAuthMode, SettingsModel.CompanySqlUsername, SettingsModel.CompanySQLPassword);

            return new ServiceController().GetOrder(orderno, template);
        }

        public GetDocumentListResponse GetDocumentList()
        {
            // Default filter for open orders: type 'O', and EJ_KLAR, orderlev, MAKUL and
            // KOPPL_DOK2 are each either null or 0.
            var query = " select OOF.DOKNR, OOF.DOKTYP, OOF.LOKALANM from OOF where doktyp='O' and ( OOF.EJ_KLAR is null or  OOF.EJ_KLAR = 0 ) and  ( OOF.orderlev is null or  OOF.orderlev = 0 ) and ( OOF.MAKUL IS NULL or OOF.MAKUL = 0 ) and ( OOF.KOPPL_DOK2 is null or OOF.KOPPL_DOK2 = 0) ";

            // A non-blank configured query replaces the default completely. Its result must still
            // fit what DocumentSelection.CreateFrom reads.
            if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.DOCUMENTLIST_ORDER_QUERY))
            {
                query = Properties.Settings.Default.DOCUMENTLIST_ORDER_QUERY;
            }

            IEnumerable<DocumentSelection> documentSelection = null;
            using (BELNOLIO.Helpers.ODBC.ODBCHelper odbcHelper =  AdkUtils.GetSQLHelper(true))
            {
                using (DataTable docTable = odbcHelper.GetAsTable(query))
                {
                    documentSelection = DocumentSelection.CreateFrom(docTable);
                }
            }

            GetDocumentListResponse o = new GetDocumentListResponse();
            // The reflection types for ORDERMINER are built first. The field list taken afterwards
            // becomes the column list of the detail query.
            BelnolioAdkLib.Helpers.SQLFieldsHelper.BuildReflectionTypes(typeof(ORDERMINER));
            var fields = BelnolioAdkLib.Helpers.SQLFieldsHelper.GetSQLFields(typeof(ORDERMINER));

            var fieldString = string.Join(",", fields);

            // This detail query always uses the fixed filter, even when the configured override is
            // set. Documents that only the override returns therefore find no detail row.
            var query2 = $" select {fieldString} from oof where doktyp='O' and ( OOF.EJ_KLAR is null or  OOF.EJ_KLAR = 0 ) and  ( OOF.orderlev is null or  OOF.orderlev = 0 ) and ( OOF.MAKUL IS NULL or OOF.MAKUL = 0 ) and ( OOF.KOPPL_DOK2 is null or OOF.KOPPL_DOK2 = 0) ";

            List<ORDERMINER> odbcOrder = new List<ORDERMINER>();
            using (BELNOLIO.Helpers.ODBC.ODBCHelper odbcHelper2 = AdkUtils.GetSQLHelper(true))
            {
                using (DataTable okr = odbcHelper2.GetAsTable(query2))
                {
                    odbcOrder = FromRows(okr);
                }
            }

            // ToDictionary throws if two rows produce the same key. A row with a null DocumentNo
            // gets a key such as "_O".
            var ordersLookup = odbcOrder.ToDictionary(ff => ff.Key);

            var docsRespList = new List<GetDocumentListResponseItem>();

            // A document from the first query without a matching detail row is listed with empty
            // detail fields. The key format must match ORDERMINER.Key.
            foreach (var docSel in documentSelection)
            {
                ORDERMINER odbc;
                // When no detail row matches, odbc stays null, so the null-conditional reads below
                // leave those fields null.
                ordersLookup.TryGetValue($"{docSel.DocNo}_{docSel.DocType}", out odbc);
                // With UseLabelShipmentNoInVA on, the remark is split on Environment.NewLine and
                // the last line containing "Sändningsnr: " is used. Otherwise the whole trimmed
                // remark is used. If no line matches, lastLine is null and ShipmentNo stays null.
                var lastLine = SettingsModel.Instance.UseLabelShipmentNoInVA
                                        ? System.Text.RegularExpressions.Regex.Split(docSel.Remark, Environment.NewLine).LastOrDefault(d => d.Contains("Sändningsnr: "))
                                        : docSel.Remark.Trim();

                docsRespList.Add(new GetDocumentListResponseItem()
                {
                    DocumentNo = docSel.DocNo,
                    DocType = docSel.DocType,
                    CustomerName = odbc?.Customer_name,
                    CustomerNo = odbc?.Customer_number,
                    Dispatcher = odbc?.Dispatcher,
                    TermsOfDelivery = odbc?.TermsOfDelivery,
                    WayOfDelivery = odbc?.WayOfDelivery,
                    ZipCode = odbc?.Zipcode,
                    ShipmentNo = lastLine?.Replace("Sändningsnr: ", string.Empty).Replace(".", string.Empty)
                });
            }

            o.Items = docsRespList.ToArray();

            return o;
        }

        /// <summary>
        /// Creates one ORDERMINER per row, in row order, each filled by
        /// SQLFieldsHelper.MapTableRowTo. An empty table gives an empty list.
        /// </summary>
        private static List<ORDERMINER> FromRows(DataTable table)
        {
            List<ORDERMINER> orders = new List<ORDERMINER>();

            for (int i = 0; i < table.Rows.Count; i++)
            {
                var order = new ORDERMINER();
                orders.Add(order);

                BelnolioAdkLib.Helpers.SQLFieldsHelper.MapTableRowTo(table.Rows[i], order);
            }

            return orders;

        }

        /// <summary>
        /// Detail row for one order document. Each property is tied to an Order field through
        /// ConnectedField.
        /// </summary>
        public class ORDERMINER
        {
            /// <summary>
            /// Document 1005 with type "O" gives "1005_O". This format must match the lookup key
            /// built in GetDocumentList.
            /// </summary>
            public string Key { get { return $"{DocumentNo}_{Doctype}"; } }

            [ConnectedField(typeof(Order), "Document_number")]
            public long? DocumentNo { get; set; }

            [ConnectedField(typeof(Order), "DocumentType")]
            public string Doctype { get; set; }

            [ConnectedField(typeof(Order), "Customer_number")]
            public string Customer_number { get; set; }

            [ConnectedField(typeof(Order), "Customer_name")]
            public string Customer_name { get; set; }

            [ConnectedField(typeof(Order), "Zipcode")]
            public string Zipcode { get; set; }

            [ConnectedField(typeof(Order), "Delivery_zipcode")]
            public string Delivery_zipcode { get; set; }

            [ConnectedField(typeof(Order), "DeliveryDate")]
            public DateTime? DeliveryDate { get; set; }

            [ConnectedField(typeof(Order), "Dispatcher")]
            public string Dispatcher { get; set; }

            [ConnectedField(typeof(Order), "Code_of_terms_of_delivery")]
            public string TermsOfDelivery { get; set; }

            [ConnectedField(typeof(Order), "Code_of_way_of_delivery")]
            public string WayOfDelivery { get; set; }
        }

        /// <summary>
        /// Static, unlike the other operations. It blocks the caller until the delete finishes, and
        /// a failure surfaces through Result as an AggregateException.
        /// </summary>
        public static object DeleteShipment(string shipmentId, string shipmentNo, long orderNo)
        {
            var sc = new ServiceController();

            return Task.Run(async () => await sc.DeleteShipment(shipmentId, shipmentNo, orderNo)).Result;
        }

        public OCSShipOrderResult ShipOrder(OCSShipment s)
        {
            var sc = new ServiceController();

            // The await runs on a thread-pool thread. Errors in response.ErrorList are only
            // logged, one line each with source, severity, code and message, and the response is
            // still returned to the caller.
            var task = Task.Run<OCSShipOrderResult>(async () =>
            {
                var response = await sc.ShipOrder(s);
                if (response.ErrorList.Count > 0)
                {
                    response.ErrorList.ForEach(q => logger.Error($"Failed to handle shipment: {q.Source},{q.Severity},{q.Code}, {q.Message} "));
                }

                return response;
            });
            task.ConfigureAwait(false);
            return task.Result;
        }

        /// <summary>
        /// Blocks until ServiceController returns the shipment for the given id.
        /// </summary>
        public OCSShipmentData GetShipment(string id)
        {
            var sc = new ServiceController();

            return Task.Run(async () => await sc.GetShipment(id)).Result;
        }
    }
}
