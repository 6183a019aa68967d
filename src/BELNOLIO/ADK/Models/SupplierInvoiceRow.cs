/*
 * Exposes one invoice row as typed properties over fixed field indexes of the row handle passed in
 * at construction. SupplierInvoice.LoadRows and AddRows build these objects from handles that
 * AdkGetRowData returns. AddRows copies rows by reflecting over the readable and writable
 * properties declared here.
 */
using BELNOLIO.Adk.Attributes;

namespace BELNOLIO.Adk.Models
{
    [AdminDBTableName("ARTRAD")]
    public class SupplierInvoiceRow : AdkRowModel
    {
        #region Constructors

        /// <summary>
        /// The only constructor takes the row handle, so every instance needs a handle from its
        /// caller, and there is no parameterless form.
        /// </summary>
        public SupplierInvoiceRow(int rowpointer) : base(AdkTables.SupplierInvoicerows, rowpointer) { }
        #endregion

        #region Properties
        [AdminDBName("KONTO")]
        public string Account { get => AsString(11); set => SetAsString(11, value); }
        [AdminDBName("PROJEKT")]
        public string Project { get => AsString(13); set => SetAsString(13, value); }
        [AdminDBName("RESENH")]
        public string ProfitCentre { get => AsString(12); set => SetAsString(12, value); }
        [AdminDBName("BELOPP_V")]
        public double Amount { get => AsDouble(9); set => SetAsDouble(9, value); }
        [AdminDBName("BELOPP_I")]
        public double AmountDomestic { get => AsDouble(10); set => SetAsDouble(10, value); }
        /// <summary>
        /// Desc and Text both read and write index 14 under different column names, so a change
        /// through one shows through the other.
        /// </summary>
        [AdminDBName("TEXT")]
        public string Desc { get => AsString(14); set => SetAsString(14, value); }
        /// <summary>
        /// RowNo is read through AsInteger and written through SetAsDouble, with the int widened to
        /// double.
        /// </summary>
        [AdminDBName("RADNR")]
        public int RowNo { get => AsInteger(31); set => SetAsDouble(31, value); }

        [AdminDBName("ARTNR")]
        public string Article_number { get => AsString(0); set => SetAsString(0, value); }
        [AdminDBName("TXT")]
        public string Text { get => AsString(14); set => SetAsString(14, value); }
        [AdminDBName("LEVARTNR")]
        public string Supplier_article_number { get => AsString(1); set => SetAsString(1, value); }
        [AdminDBName("ANTAL1")]
        public double Quantity1 { get => AsDouble(2); set => SetAsDouble(2, value); }
        [AdminDBName("ANTAL2")]
        public double Quantity2 { get => AsDouble(3); set => SetAsDouble(3, value); }
        [AdminDBName("PRIS_ST_I")]
        public double Price2 { get => AsDouble(6); set => SetAsDouble(6, value); }
        [AdminDBName("PRIS_ST_V")]
        public double Price_each_current_currency { get => AsDouble(5); set => SetAsDouble(5, value); }

        /// <summary>
        /// From_type, From_document and From_docrow at indexes 28 to 30 carry no column name.
        /// </summary>
        public string From_type { get => AsString(28); set => SetAsString(28, value); }
        public double From_document { get => AsDouble(29); set => SetAsDouble(29, value); }
        public double From_docrow { get => AsDouble(30); set => SetAsDouble(30, value); }

        #endregion

        #region Methods

        /// <summary>
        /// N1 to N4 are auto-properties with no field index. AddRows copies them too, but from a
        /// freshly built row they are null.
        /// </summary>
        [AdminDBName("ANTECK_1")]
        public string N1 { get; set; }

        [AdminDBName("ANTECK_2")]
        public string N2 { get; set; }

        [AdminDBName("ANTECK_3")]
        public string N3 { get; set; }

        [AdminDBName("ANTECK_4")]
        public string N4 { get; set; }
        #endregion

    }
}
