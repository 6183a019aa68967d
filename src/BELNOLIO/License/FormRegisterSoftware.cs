/*
 * Dialog that on load shows the licence's application, version and users and whether it validates,
 * then sends an entered key through Lizzie.Register and closes with OK on success; Lizzie must be
 * set before showing.
 */
using System;
using System.Windows.Forms;

namespace BELNOLIO.License
{
    /// <summary>
    /// Registration of the software: shows whether the licence in <see cref="Lizzie"/> is valid and
    /// sends an entered licence key to the maker's licence server.
    /// </summary>
    public partial class FormRegisterSoftware : Form
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(FormRegisterSoftware));

        public FormRegisterSoftware()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The licence to register; set before the dialog is shown.
        /// </summary>
        public BELNOLIOLicence Lizzie { get; set; }

        private void FormRegisterSoftware_Load(object sender, EventArgs e)
        {
            if (Lizzie == null)
            {
                lblStatus.Text = "Ingen licens att registrera.";
                btnRegister.Enabled = false;
                return;
            }
            lblApp.Text = $"{Lizzie.App.appname} {Lizzie.App.version}, {Lizzie.App.users} användare";
            // Validate rereads the licence file and raises OnValidLicense when it is valid, so
            // opening the dialog refreshes the shared licence object.
            lblStatus.Text = Lizzie.Validate() ? "Licensen är giltig." : "Det finns ingen giltig licens.";
        }

        private async void BtnRegister_Click(object sender, EventArgs e)
        {
            // Disabled while the request runs, so a second click starts no second registration;
            // finally enables it again on every outcome.
            btnRegister.Enabled = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                bool ok = await Lizzie.Register(tbKey.Text);
                // Register sets this message on every path that returns, so success and refusal
                // both show text.
                lblStatus.Text = Lizzie.RegistrationMessage;
                if (ok)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                log.Error("Licence registration failed", ex);
                lblStatus.Text = "Registreringen misslyckades: " + ex.Message;
            }
            finally
            {
                Cursor = Cursors.Default;
                btnRegister.Enabled = true;
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
