/*
 * Wraps one supplier invoice header as typed properties over fixed field indexes and manages its
 * block of invoice rows. LoadRows reads row handles from the header and caches them as
 * SupplierInvoiceRow objects in the rows array. AddRows and ClearRows build a new native row block
 * with AdkCreateDataRow, set Nrows and attach the block to field 36 with AdkSetData, and
 * RemoveAllRows deletes native rows one at a time. None of these row-changing methods touches the
 * cached array, so LoadRows must run again before Rows reflects their changes.
 */
using AdkNet4Wrapper;
using BELNOLIO.Adk.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELNOLIO.Adk.Models
{
    [AdminDBTableName("LEVFKT")]
    public class SupplierInvoice : AdkModel
    {
        /// <summary>
        /// This cache is filled by LoadRows or by the Rows setter and stays null until one of them
        /// runs. AddRows, ClearRows and RemoveAllRows never update it.
        /// </summary>
        private SupplierInvoiceRow[] rows;

        #region  Properties

        [AdminDBName("LOEPNR")]
        public double Given_number { get => AsDouble(0); set => SetAsDouble(0, value); }
        [AdminDBName("LEVNR")]
        public string Supplier_number { get => AsString(1); set => SetAsString(1, value); }
        [AdminDBName("NAMN")]
        public string Supplier_name { get => AsString(2); set => SetAsString(2, value); }
        [AdminDBName("PGIRO")]
        public string Pgiro { get => AsString(3); set => SetAsString(3, value); }
        [AdminDBName("OCR")]
        public string Organisation_number { get => AsString(4); set => SetAsString(4, value); }
        [AdminDBName("BGIRO")]
        public string Bgiro { get => AsString(5); set => SetAsString(5, value); }
        [AdminDBName("FKT_NR")]
        public string Invoice_number { get => AsString(6); set => SetAsString(6, value); }
        [AdminDBName("KUNDNR")]
        public string Customer_number { get => AsString(7); set => SetAsString(7, value); }
        [AdminDBName("FDATUM")]
        public DateTime Invoice_date { get => AsDateTime(8); set => SetAsDate(8, value); }
        [AdminDBName("FFDATUM")]
        public DateTime Due_date { get => AsDateTime(9); set => SetAsDate(9, value); }
        [AdminDBName("VALUTAKOD")]
        public string Currency_code { get => AsString(10); set => SetAsString(10, value); }
        [AdminDBName("VKURS")]
        public double Currency_rate { get => AsDouble(11); set => SetAsDouble(11, value); }
        [AdminDBName("FKT_TYP")]
        public string Type_of_invoice { get => AsString(12); set => SetAsString(12, value); }
        [AdminDBName("Total")]
        public double Total { get => AsDouble(13); set => SetAsDouble(13, value); }
        [AdminDBName("Saldo")]
        public double Balance_current_currency { get => AsDouble(14); set => SetAsDouble(14, value); }
        public double Outgoing_payments_current_currency { get => AsDouble(15); set => SetAsDouble(15, value); }
        [AdminDBName("MOMSBEL")]
        public double Vat_amount { get => AsDouble(16); set => SetAsDouble(16, value); }
        [AdminDBName("FRAKT")]
        public double Cargo_fee { get => AsDouble(17); set => SetAsDouble(17, value); }
        [AdminDBName("FATTEST")]
        public string Name_of_certifier { get => AsString(18); set => SetAsString(18, value); }
        [Obsolete("Duplicate property for ATTEST")]
        public bool Certified { get => AsBoolean(19); set => SetAsBoolean(19, value); }
        [AdminDBName("MAKUL")]
        public bool Cancelled { get => AsBoolean(20); set => SetAsBoolean(20, value); }
        [AdminDBName("PROJEKT")]
        public string Project { get => AsString(21); set => SetAsString(21, value); }
        [AdminDBName("RESENH")]
        public string Profit_centre { get => AsString(22); set => SetAsString(22, value); }
        [AdminDBName("JOURN_NR")]
        public double Journal_number { get => AsDouble(23); set => SetAsDouble(23, value); }
        [AdminDBName("ANM1")]
        public string Note1 { get => AsString(24); set => SetAsString(24, value); }
        [AdminDBName("ANM2")]
        public string Note2 { get => AsString(25); set => SetAsString(25, value); }
        [AdminDBName("ANM3")]
        public string Note3 { get => AsString(26); set => SetAsString(26, value); }
        /// <summary>
        /// From index 27 on, most properties carry no column attribute and are reachable here only
        /// by property name.
        /// </summary>
        public double Currency_unit { get => AsDouble(27); set => SetAsDouble(27, value); }
        public string Supplier_debt_account { get => AsString(28); set => SetAsString(28, value); }
        public string Code_of_central_bank { get => AsString(29); set => SetAsString(29, value); }
        public bool Pay_with_currency_account { get => AsBoolean(30); set => SetAsBoolean(30, value); }
        public bool Payment_abroad { get => AsBoolean(31); set => SetAsBoolean(31, value); }
        public double Code_of_charge_on_payment_abroad { get => AsDouble(32); set => SetAsDouble(32, value); }
        public string Type_in_text { get => AsString(33); set => SetAsString(33, value); }
        public string Verification_series_id { get => AsString(34); set => SetAsString(34, value); }
        public string Change_of_stock { get => AsString(35); set => SetAsString(35, value); }
        /// <summary>
        /// Nrows is read as an integer but written through SetAsDouble, with the int widened to
        /// double. Index 36, which no property maps, is where AddRows and ClearRows attach the row
        /// block.
        /// </summary>
        public int Nrows { get => AsInteger(37); set => SetAsDouble(37, value); }
        public double Credit_invoice_copy_number { get => AsDouble(38); set => SetAsDouble(38, value); }
        public double Credit_invoice_copy_what { get => AsDouble(39); set => SetAsDouble(39, value); }
        public string Credit_number { get => AsString(40); set => SetAsString(40, value); }
        public bool Ignore_check_invnr { get => AsBoolean(41); set => SetAsBoolean(41, value); }
        public string Document { get => AsString(42); set => SetAsString(42, value); }
        /// <summary>
        /// Timestamp is read-only. Indexes 44 and 45 have no property, and Remark continues at 46.
        /// </summary>
        public DateTime Timestamp { get => AsTimeStamp(43); }
        public string Remark { get => AsString(46); set => SetAsString(46, value); }

        /// <summary>
        /// Attest and the obsolete Certified both use index 19, so setting either one changes what
        /// the other returns. Only Attest has a column name.
        /// </summary>
        [AdminDBName("ATTEST")]
        public bool Attest { get => AsBoolean(19); set => SetAsBoolean(19, value); }

        /// <summary>
        /// The two ODBC_ properties are nullable auto-properties with no field index, so they stay
        /// null unless set and are not part of the indexed record.
        /// </summary>
        [AdminDBName("VER_SERIE")]
        public double? ODBC_Verification_series { get; set; }

        [AdminDBName("VER_NR")]
        public double? ODBC_Verification_Number { get; set; }

        public SupplierInvoiceRow[] Rows { get => rows; set => rows = value; }

        #endregion

        #region  Constructors

        /// <summary>
        /// Besides binding to AdkTables.SupplierInvoice, the constructor sets AdkSortOrder to sort
        /// on timestamp for every new instance.
        /// </summary>
        public SupplierInvoice() : base(AdkTables.SupplierInvoice) {
            AdkSortOrder = Api.ADK_SORT_ORDER.ADK_SORT_ON_TIMESTAMP;
        }

        #endregion

        #region  Public Functions

        /// <summary>
        /// Replaces the cached rows with one SupplierInvoiceRow per child row. nVal from
        /// GetChildRowData bounds the loop, and for each i, AdkGetRowData gives the handle of row
        /// i, which the new row object wraps. With nVal equal to 0 the result is an empty array,
        /// not null. The method is virtual, so a subclass can replace how rows are loaded.
        /// </summary>
        public virtual void LoadRows()
        {
            int nVal;
            int total;
            string str;

            List<SupplierInvoiceRow> RowList = new List<SupplierInvoiceRow>();

            GetChildRowData(out nVal, out total, out str);

            for (var i = 0; i < nVal; i++)
            {
                int id;
                AdkNet4Wrapper.Api.AdkGetRowData(adkstruct, i, out id);
                SupplierInvoiceRow row = new SupplierInvoiceRow(id);
                RowList.Add(row);
            }

            // The array is assigned only after the loop, so an exception thrown inside the loop
            // leaves the previous cache in place.
            rows = RowList.ToArray();
        }

        /// <summary>
        /// Grows the row block by i rows: with 3 rows and i = 2 a block of 5 is created, the 3 rows
        /// are copied into it and Nrows becomes 5.
        /// </summary>
        public void AddRows(int i)
        {
            // count is read from Nrows before anything changes, and Nrows is raised only after the
            // copy. The loop copies count rows into a block of count + i, so the new block holds
            // them all only when i is zero or more.
            int count = Nrows;
            int nVal = count + i;
            // Creates a separate block of nVal rows. The existing rows are not moved but copied
            // into it one property at a time.
            int rowpointer = AdkNet4Wrapper.Api.AdkCreateDataRow(9, nVal);
            // Every public SupplierInvoiceRow property with both getter and setter is copied,
            // which includes N1 to N4. Those come from a freshly built source object, so they copy
            // as null. Text and Desc share index 14, so that field is written twice with the same
            // value.
            var fields = typeof(SupplierInvoiceRow).GetProperties().Where(p => p.CanRead && p.CanWrite).ToList();
            for (var r = 0; r < count; r++)
            {
                // Row r of the current block and row r of the new block are fetched as handles and
                // wrapped. Each property value is then read from the source and set on the target.
                AdkNet4Wrapper.Api.AdkGetRowData(adkstruct, r, out int from);
                AdkNet4Wrapper.Api.AdkGetRowData(rowpointer, r, out int to);
                var source = new SupplierInvoiceRow(from);
                var target = new SupplierInvoiceRow(to);
                fields.ForEach(p => p.SetValue(target, p.GetValue(source)));
            }

            // Rows from index count to nVal - 1 keep whatever AdkCreateDataRow gave them.
            // AdkSetData then puts the new block into field 36, while the cached rows array still
            // holds the old row objects.
            Nrows = nVal;
            AdkNet4Wrapper.Api.AdkSetData(adkstruct, 36, rowpointer);
        }

        /// <summary>
        /// Unlike AddRows, this creates a new block of count rows and copies nothing, so all
        /// previous row values leave the header. With 5 rows, ClearRows(2) leaves a new 2-row block
        /// and Nrows set to 2.
        /// </summary>
        public void ClearRows(int count)
        {
            int nVal = count;
            int rowpointer = AdkNet4Wrapper.Api.AdkCreateDataRow(9, nVal);

            Nrows = nVal;
            AdkNet4Wrapper.Api.AdkSetData(adkstruct, 36, rowpointer);
        }

        /// <summary>
        /// Deletes rows from max - 1 down to 0, so deleting one row does not shift the indexes still to
        /// be deleted; any ADK error is passed to HandleError.
        /// </summary>
        public void RemoveAllRows(int max)
        {
            // max comes from the caller and is not checked against Nrows, and Nrows is not changed
            // here. When max is 0 or less, the loop does not run.
            for (int i = max - 1; i >= 0; i--)
                AdkHelper.HandleError(AdkNet4Wrapper.Api.AdkDeleteRow(adkstruct, i));
        }

        #endregion
    }
}
