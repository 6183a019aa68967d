/*
 * Plain holder tying one table's number and name to its field names.
 */
namespace BELNOLIO.FieldMap
{
    public class VBSFieldsModel
    {
        public int TableNo { get; set; }

        public string[] FieldNames { get; set; }

        public string TableName { get; set; }
    }
}
