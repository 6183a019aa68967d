using BELNOLIO.Adk;
using CalraNor.Logging;
using CalraNor.Models;
using RenraRa.UserControls;
using System;
using System.Linq;
using System.Windows.Forms;

namespace OneClickShip.UserControls
{
    /// <summary>
    /// The Visma settings panel of this program: the connection test opens the company through the
    /// ADK with the values entered, the SQL test reads the company name through SQL, and the
    /// install button writes the program's entries into Visma's integration menu.
    /// </summary>
    public class VASettingsControl : VismaSettingsControl
    {
        private CommonSettings Settings { get { return bindingsource.DataSource as CommonSettings; } }

        /// <summary>
        /// Opens the company through the ADK with the entered folders and login, shows the company
        /// name and closes it again. A failure is shown and reported as false.
        /// </summary>
        public override bool TestConnection()
        {
            this.ValidateChildren();
            var settings = Settings;
            if (settings == null)
                return false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var db = new AdkUtils(null))
                {
                    OneClickShip.Controllers.AdminController.ConnectToAdk(db, settings.CommonFiles, settings.CompanyPath, settings.CompanyUsername, settings.CompanyPassword);
                    try
                    {
                        TBCompanyName.Text = AdkUtils.GetCompanyName();
                    }
                    finally
                    {
                        OneClickShip.Controllers.AdminController.DisconnectFromAdk(db);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                TBCompanyName.Text = string.Empty;
                LogController.Instance.ItemError("Test av anslutning till Visma misslyckades: " + ex.Message, ex);
                MessageBox.Show("Kan inte ansluta till Visma Administration: " + ex.Message, "Visma", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets the company's SQL connection from the entered values and reads the company name
        /// with it.
        /// </summary>
        public override bool TestSQL()
        {
            this.ValidateChildren();
            var settings = Settings;
            if (settings == null)
                return false;
            try
            {
                AdkUtils.InitDefaultSQLHelper(settings.CompanyPath, settings.CompanySQLAuthMode, settings.CompanySQLUsername, settings.CompanySQLPassword);
                tbSQLResult.Text = AdkUtils.GetCompanyNameFromSQL();
                return true;
            }
            catch (Exception ex)
            {
                tbSQLResult.Text = ex.Message;
                LogController.Instance.ItemError("Test av SQL mot Visma misslyckades: " + ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Writes every menu entry of AdkMenuItems into Visma's integration menu.
        /// </summary>
        public override void InstallIntegrationMeny()
        {
            if (AdkMenuItems == null || !AdkMenuItems.Any())
                return;
            try
            {
                foreach (var k in AdkMenuItems)
                {
                    AdkUtils.InstallVismaIntegrationKey(k.AppName, k.SubMenu, k.ExePath, k.Params, k.Title, k.ModuleId, k.MenuItemId, false);
                }
                MessageBox.Show("Integrationsmenyn är installerad i Visma Administration.", "Visma", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                string errstr = "Det inträffade ett fel när Integration-menyn skulle uppdateras: " + ex.Message;
                LogController.Instance.ItemError(errstr, ex);
                MessageBox.Show(errstr, "Visma", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
