/*
 * Wraps a Dispatcher as a list row showing its ConfigTag, its ServiceCode and an existence flag,
 * and keeps the Dispatcher in Source.
 */
using OneClickShipLib.Settings;
using System.Windows.Forms;

namespace OneClickShip.UserControls
{
    public class ImportTemplateItem : ListViewItem
    {

        private OneClickShipLib.Settings.Dispatcher _obj;
        public ImportTemplateItem(Dispatcher q) : base(q.ConfigTag)
        {
            this.Source = q;
            this.SubItems.Add(q.ServiceCode);
            this.SubItems.Add("Nej");
        }

        public Dispatcher Source
        {
            get
            {
                return _obj;
            }
            set
            {
                _obj = value;
            }
        }

        /// <summary>
        /// The flag is stored only as the third column's text, so any text other than "Ja" reads as
        /// false.
        /// </summary>
        public bool Exists
        {
            get
            {
                return this.SubItems[2].Text == "Ja";
            }
            set
            {
                this.SubItems[2].Text = value ? "Ja" : "Nej";
            }
        }
    }
}
