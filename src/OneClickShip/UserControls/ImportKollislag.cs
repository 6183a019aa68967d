/*
 * Wraps a PackageCode as a list row, with its Id as the row text and its Description as the second
 * column, and keeps the object in Source.
 */
using System.Windows.Forms;
using OneClickShipLib.Models;

namespace OneClickShip.UserControls
{
    public class ImportKollislag : ListViewItem
    {

        private OneClickShipLib.Models.PackageCode _obj;
        public ImportKollislag(OneClickShipLib.Models.PackageCode q) : base(q.Id)
        {
            this.Source = q;
            this.SubItems.Add(q.Description);

        }
        public PackageCode Source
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
    }
}
