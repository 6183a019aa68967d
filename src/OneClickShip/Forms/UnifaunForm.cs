using OneClickShipLib.Settings;

namespace OneClickShip
{
    /// <summary>
    /// Unifaun authentication (Arkiv / Unifaun / Autentisering): the API key the REST calls send.
    /// </summary>
    public class UnifaunForm : SettingsDialog
    {
        public UnifaunForm() : base(typeof(SettingsModel))
        {
            this.Name = "UnifaunForm";
            this.Text = "Autentisering";
            AddField("TAApiKey", "API-nyckel (id-hemlighet)");
            this.ClientSize = new System.Drawing.Size(560, 120);
        }

        public SettingsModel DataSource
        {
            get { return (SettingsModel)Bound; }
            set { Bound = value; }
        }
    }
}
