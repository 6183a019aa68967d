/*
 * Exposes one order row of the Orderrows table as typed properties. Each property reads or writes
 * a fixed field position of the record held by the AdkRowModel base. Getters call AsString,
 * AsDouble, AsBoolean, AsInteger or AsDateTime, and setters call the matching SetAs method, so a
 * property's declared type matches the accessor it uses. Attributes pair most properties with an
 * ARTRAD column name and a version number. Several properties share a position, so writing one
 * changes what the other reads.
 */
using BELNOLIO.Adk.Attributes;
using System;

namespace BELNOLIO.Adk.Models
{
    public class BookingRow : AdkRowModel
    {
        /// <summary>
        /// The row pointer is passed unchanged to the base together with the Orderrows table, so
        /// every instance binds to that table.
        /// </summary>
        public BookingRow(int rowpointer) : base(AdkTables.Orderrows, rowpointer)
        { }

        /// <summary>
        /// Alias for Quantity1: both get and set pass straight through to field position 2, so
        /// assigning either property changes what the other returns. The attributes repeat those on
        /// Quantity1.
        /// </summary>
        [AdminDBTableName("ARTRAD")]
        [AdminDBName("ANTAL1")]
        [AdminVersion(2000)]
        public double QuantityOrdered
        {
            get
            {
                return Quantity1;
            }
            set
            {
                Quantity1 = value;
            }
        }

        /// <summary>
        /// Alias for Quantity2 at field position 3. Getter and setter delegate to Quantity2, so the
        /// two always read the same value.
        /// </summary>
        [AdminDBTableName("ARTRAD")]
        [AdminDBName("ANTAL2")]
        [AdminVersion(2000)]
        public double QuantityExpected
        {
            get
            {
                return Quantity2;
            }
            set
            {
                Quantity2 = value;
            }
        }

        /// <summary>
        /// Reads position 4 directly rather than through Quantity3, which reads the same position.
        /// Both are read-only, so this value cannot be set through the model.
        /// </summary>
        [AdminDBTableName("ARTRAD")]
        [AdminDBName("ANTAL3")]
        [AdminVersion(2000)]
        public double QuantityDelivered
        {
            get
            {
                return AsDouble(4);
            }
        }

        /// <summary>
        /// True only when the row-type string at position 19, the field Type_of_row exposes, is
        /// empty. Upper-casing cannot turn a non-empty string into an empty one, so only emptiness
        /// decides: "" gives true, while any text, even a single space, gives false. No column name
        /// is given for this value.
        /// </summary>
        [AdminDBTableName("ARTRAD")]
        [AdminDBName(null)]
        [AdminVersion(2000)]
        public bool IsArticleRow
        {
            get
            {
                return AsString(19).ToUpper().Equals(string.Empty);
            }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("ARTNR")]
        [AdminVersion(2000)]
        public string Article_number
        {
            set { SetAsString(0, value); }
            get { return AsString(0); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("LEVARTNR")]
        [AdminVersion(2000)]
        public string Supplier_article_number
        {
            set { SetAsString(1, value); }
            get { return AsString(1); }
        }

        /// <summary>
        /// Underlying accessor for position 2; QuantityOrdered wraps it, so changes here show up
        /// there too.
        /// </summary>
        [AdminDBTableName("ARTRAD")]
        [AdminDBName("ANTAL1")]
        [AdminVersion(2000)]
        public double Quantity1
        {
            set { SetAsDouble(2, value); }
            get { return AsDouble(2); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("ANTAL2")]
        [AdminVersion(2000)]
        public double Quantity2
        {
            set { SetAsDouble(3, value); }
            get { return AsDouble(3); }
        }

        /// <summary>
        /// Read-only view of position 4, shared with QuantityDelivered.
        /// </summary>
        [AdminDBTableName("ARTRAD")]
        [AdminDBName("ANTAL3")]
        [AdminVersion(2000)]
        public double Quantity3
        {
            get { return AsDouble(4); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("PRIS_ST_V")]
        [AdminVersion(2000)]
        public double Price_each_current_currency
        {
            set { SetAsDouble(5, value); }
            get { return AsDouble(5); }
        }

        /// <summary>
        /// AdminDBName is null here and on several properties below, so these name the ARTRAD table
        /// but carry no column name.
        /// </summary>
        [AdminDBTableName("ARTRAD")]
        [AdminDBName(null)]
        [AdminVersion(2000)]
        public double Price2
        {
            get { return AsDouble(6); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("RABATT")]
        [AdminVersion(2000)]
        public double Discount
        {
            get { return AsDouble(7); }
        }

        /// <summary>
        /// Read as a boolean from position 8; there is no setter.
        /// </summary>
        [AdminDBTableName("ARTRAD")]
        [AdminDBName("BEL_RAB_FL")]
        [AdminVersion(2000)]
        public bool Amount_discount_flag
        {
            get { return AsBoolean(8); }
        }

        /// <summary>
        /// Of the two amounts, only the current-currency one at position 9 has a setter; the
        /// domestic amount at position 10 is read-only.
        /// </summary>
        [AdminDBTableName("ARTRAD")]
        [AdminDBName("BELOPP_V")]
        [AdminVersion(2000)]
        public double Amount_current_currency
        {
            set { SetAsDouble(9, value); }
            get { return AsDouble(9); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("BELOPP_I")]
        [AdminVersion(2000)]
        public double Amount_domestic_currency
        {
            get { return AsDouble(10); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("KONTO")]
        [AdminVersion(2000)]
        public string Account_number
        {
            get { return AsString(11); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("RESENH")]
        [AdminVersion(2000)]
        public string Profit_centre
        {
            set { SetAsString(12, value); }
            get { return AsString(12); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("PROJEKT")]
        [AdminVersion(2000)]
        public string Project
        {
            set { SetAsString(13, value); }
            get { return AsString(13); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("TXT")]
        [AdminVersion(2000)]
        public string Text
        {
            set { SetAsString(14, value); }
            get { return AsString(14); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("ENHET")]
        [AdminVersion(2000)]
        public string Unit
        {
            set { SetAsString(15, value); }
            get { return AsString(15); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("MOMSKOD")]
        [AdminVersion(2000)]
        public double Vat_code
        {
            get { return AsDouble(16); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("RESTN_EJ")]
        [AdminVersion(2000)]
        public bool Note_of_outstanding_orders
        {
            get { return AsBoolean(17); }
        }

        /// <summary>
        /// Written through SetAsDate but read through AsDateTime, the same pairing Currency uses
        /// for its registration date.
        /// </summary>
        [AdminDBTableName("ARTRAD")]
        [AdminDBName("DATUM2")]
        [AdminVersion(2000)]
        public DateTime Date2
        {
            set { SetAsDate(18, value); }
            get { return AsDateTime(18); }
        }

        /// <summary>
        /// IsArticleRow reads this same position 19 directly, so setting any non-empty text here
        /// makes that property false.
        /// </summary>
        [AdminDBTableName("ARTRAD")]
        [AdminDBName("RADTYP")]
        [AdminVersion(2000)]
        public string Type_of_row
        {
            set { SetAsString(19, value); }
            get { return AsString(19); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName(null)]
        [AdminVersion(2000)]
        public double Contribution_degree
        {
            get { return AsDouble(20); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName(null)]
        [AdminVersion(2000)]
        public double Contribution_margin
        {
            get { return AsDouble(21); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName(null)]
        [AdminVersion(2000)]
        public string Print
        {
            get { return AsString(22); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName(null)]
        [AdminVersion(2000)]
        public string Print2
        {
            get { return AsString(23); }
        }

        /// <summary>
        /// The positions jump from 23 (Print2) to 25; no property in this class uses position 24.
        /// </summary>
        [AdminDBTableName("ARTRAD")]
        [AdminDBName("STRECKKOD")]
        [AdminVersion(2000)]
        public string Bar_code
        {
            set { SetAsString(25, value); }
            get { return AsString(25); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("DATUM3")]
        [AdminVersion(2000)]
        public DateTime Date3
        {
            get { return AsDateTime(26); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("ARTTYP")]
        [AdminVersion(2000)]
        public string Article_type
        {
            get { return AsString(27); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName(null)]
        [AdminVersion(2000)]
        public string From_type
        {
            get { return AsString(28); }
        }

        /// <summary>
        /// From_document and From_docrow at positions 29 and 30, like the Connection pair at 33 and
        /// 34, are read-only doubles with no column name.
        /// </summary>
        [AdminDBTableName("ARTRAD")]
        [AdminDBName(null)]
        [AdminVersion(2000)]
        public double From_document
        {
            get { return AsDouble(29); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName(null)]
        [AdminVersion(2000)]
        public double From_docrow
        {
            get { return AsDouble(30); }
        }

        /// <summary>
        /// Unlike the other row properties, this one carries version 500 instead of 2000.
        /// RowNoAsInt reads the same position 31.
        /// </summary>
        [AdminDBTableName("ARTRAD")]
        [AdminDBName("RADNR")]
        [AdminVersion(500)]
        public int Rownumber
        {
            get { return AsInteger(31); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName(null)]
        [AdminVersion(2000)]
        public string Connection_type
        {
            get { return AsString(32); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName(null)]
        [AdminVersion(2000)]
        public double Connection_document
        {
            get { return AsDouble(33); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName(null)]
        [AdminVersion(2000)]
        public double Connection_docrow
        {
            get { return AsDouble(34); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("SERIENR")]
        [AdminVersion(2000)]
        public string Serial_number
        {
            get { return AsString(35); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("BATCHNR")]
        [AdminVersion(2000)]
        public string Batch_number
        {
            get { return AsString(36); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("BASTFORE")]
        [AdminVersion(2000)]
        public string Best_before
        {
            get { return AsString(37); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName(null)]
        [AdminVersion(2000)]
        public double Notify_qt1
        {
            get { return AsDouble(38); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName(null)]
        [AdminVersion(2000)]
        public double Notify_qt2
        {
            get { return AsDouble(39); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("PINBST")]
        [AdminVersion(2000)]
        public bool Pin_booking
        {
            get { return AsBoolean(40); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName("ANTPINBST")]
        [AdminVersion(2000)]
        public double Num_pin_booking
        {
            get { return AsDouble(41); }
        }

        [AdminDBTableName("ARTRAD")]
        [AdminDBName(null)]
        [AdminVersion(2000)]
        public bool Labour_cost
        {
            get { return AsBoolean(42); }
        }

        /// <summary>
        /// Has no AdminDBName attribute at all, unlike the properties that declare a null name.
        /// </summary>
        [AdminDBTableName("ARTRAD")]
        [AdminVersion(2000)]
        public double Qt_booking
        {
            get { return AsDouble(43); }
        }

        /// <summary>
        /// Second read-only view of position 31, giving the same result as Rownumber. It has only a
        /// null AdminDBName and no table or version attribute.
        /// </summary>
        [AdminDBName(null)]
        public int RowNoAsInt
        {
            get { return AsInteger(31); }
        }
    }
}
