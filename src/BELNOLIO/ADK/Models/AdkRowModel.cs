namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// One row of a document, read and written through the row's handle (from AdkGetRowData or
    /// AdkCreateDataRow). The row belongs to its document and is released with it.
    /// </summary>
    public class AdkRowModel : AdkModel
    {
        public AdkRowModel(AdkTables table, int rowpointer) : base(table, rowpointer)
        {
        }
    }
}
