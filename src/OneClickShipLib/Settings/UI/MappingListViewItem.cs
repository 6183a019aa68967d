/*
 * A list row that keeps a mapping's id, its source CustomFieldMap and its raw field id alongside
 * the displayed columns. Sub-item 0 is the row text, 1 the table name, 2 the field's display name
 * and 3 the group id.
 */
using BELNOLIO.FieldMap;
using System.Windows.Forms;

namespace OneClickShipLib.Settings.UI
{
    public class MappingListViewItem : ListViewItem
    {

        public string Id { get; set; }

        public string TAFieldName
        {
            get { return SubItems[0].Text; }
            set { SubItems[0].Text = value; }
        }
        public string VismaTableName
        {
            get { return SubItems[1].Text; }
            set { SubItems[1].Text = value; }
        }

        /// <summary>
        /// Holds the raw field id; the setter shows its TableDic name in column 2, so the getter
        /// and the shown text can differ.
        /// </summary>
        private string _fieldname;
        public string VismaFieldName
        {
            get { return this._fieldname; }
            set
            {
                this._fieldname = value;
                SubItems[2].Text = TableDic.GetName(value);
            }
        }

        public string GroupId
        {
            get { return SubItems[3].Text; }
            set { SubItems[3].Text = value; }
        }


        public MappingListViewItem() : this("") { }
        /// <summary>
        /// The base constructor creates sub-item 0 from text, and five blanks follow, giving six,
        /// so the indexers 1 to 3 used by the properties exist.
        /// </summary>
        public MappingListViewItem(string text) : base(text)
        {
            SubItems.Add("");
            SubItems.Add("");
            SubItems.Add("");
            SubItems.Add("");
            SubItems.Add("");
        }

        public CustomFieldMap Source { get; internal set; }

        /// <summary>
        /// Rebuilds the same six sub-items, re-resolving the field name through TableDic.
        /// </summary>
        public void Update()
        {
            string taFieldName = TAFieldName;
            string vismaTableName = VismaTableName;
            string vismaFieldName = VismaFieldName;
            string groupId = GroupId;
            SubItems.Clear();
            SubItems[0].Text = taFieldName;
            SubItems.Add(vismaTableName);
            SubItems.Add(TableDic.GetName(vismaFieldName));
            SubItems.Add(groupId);
            SubItems.Add("");
            SubItems.Add("");
        }
    }
}
