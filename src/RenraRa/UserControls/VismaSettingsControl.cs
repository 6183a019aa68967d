/*
 * Edits a CommonSettings instance that the caller places in bindingsource.DataSource. Text boxes
 * are bound to the company path, common-files path, program path, company credentials and SQL
 * settings. The folder-browse buttons write the chosen path straight into that settings object.
 * The Load handler rebuilds the credential and SQL bindings and decides whether the menu-install
 * button is shown. Connection tests and menu installation are virtual hooks. Here they return
 * false or do nothing, so a derived control must override them to get real behaviour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOLIO.Adk;
using CalraNor.Models;

namespace RenraRa.UserControls
{
    /// <summary>
    /// Settings for the Visma Administration connection and its SQL access.
    /// </summary>
    public partial class VismaSettingsControl : UserControl
    {
        #region "Constructor, Properties, IOStuff, Fields"

        /// <summary>
        /// Must be set before Load: the install button is shown only when this holds at least one
        /// item.
        /// </summary>
        public AdkMenuItem[] AdkMenuItems { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public VismaSettingsControl() : base()
        {
            InitializeComponent();
        }


        private void BtnSelectVismaPath_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = @"Sökväg till ditt Visma-företag";
            // The dialog opens at the path already in the text box. A blank path falls back to the
            // default company path from AdkRegInfo.
            folderBrowserDialog1.SelectedPath = TBCompanyPath.Text;
            if (String.IsNullOrWhiteSpace(folderBrowserDialog1.SelectedPath))
            {
                folderBrowserDialog1.SelectedPath = AdkRegInfo.GetDefaultCompanyPath();
            }
            // On OK the path goes into the settings object, not the text box. This relies on
            // DataSource holding a CommonSettings instance.
            if (DialogResult.OK == folderBrowserDialog1.ShowDialog())
            {
                (bindingsource.DataSource as CalraNor.Models.CommonSettings).CompanyPath = folderBrowserDialog1.SelectedPath;

            }
        }

        private void SelectCommonFilesButton_Clicked(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = @"Sökväg till Visma Administrations Installationsmapp";
            // Unlike the company path, a blank value here gets no default starting folder.
            folderBrowserDialog1.SelectedPath = TBCommonFiles.Text;
            if (DialogResult.OK == folderBrowserDialog1.ShowDialog())
            {
                ((CalraNor.Models.CommonSettings)bindingsource.DataSource).CommonFiles = folderBrowserDialog1.SelectedPath;
            }
        }

        private void BtnSelectAdkDLLPath_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = @"Sökväg till de gemensamma filerna";
            folderBrowserDialog1.SelectedPath = TBIntegrationPath.Text;
            if (DialogResult.OK == folderBrowserDialog1.ShowDialog())
            {
                (bindingsource.DataSource as CalraNor.Models.CommonSettings).ProgramPath = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Enables you to send a test request about the connection settings.
        /// </summary>
        private void BtnTestConnection_Click(object sender, EventArgs e)
        {
            // The button turns green only when the test succeeds. A failed test leaves its colour
            // unchanged, and with the base TestConnection that is every click.
            if (TestConnection())
            {
                if (sender is Button)
                {
                    (sender as Button).BackColor = Color.PaleGreen;
                }
            }
        }

        /// <summary>
        /// Enables you to test the connection to Visma based on your settings.
        /// </summary>
        public virtual bool TestConnection()
        {
            // The base version reports failure; derived controls supply the real check.
            return false;
        }

        /// <summary>
        /// A button event, installs the adkmenu.
        /// </summary>
        private void BtnInstallIntegrationMenu_Click(object sender, EventArgs e)
        {
            // Does nothing unless InstallIntegrationMeny is overridden.
            InstallIntegrationMeny();
        }
        /// <summary>
        /// Installs the adkmenu in Visma. Does nothing unless overridden.
        /// </summary>
        public virtual void InstallIntegrationMeny()
        {

        }

        /// <summary>
        /// Handles the load event for the form. Prepares UI elements with data bindings and value lists.
        /// </summary>
        private void VismaSettingsControl_Load(object sender, EventArgs e)
        {
            try
            {
                CommonSettings settings = bindingsource.DataSource as CommonSettings;

                // Each binding is cleared before it is added. Adding a second binding for the same
                // property throws, so this lets Load run again on the same control.
                TBUsername.DataBindings.Clear();
                TBUsername.DataBindings.Add(new Binding(@"Text", bindingsource, @"CompanyUsername"));
                TBPassword.DataBindings.Clear();
                TBPassword.DataBindings.Add(new Binding(@"Text", bindingsource, @"CompanyPassword"));

                //SqlConnection
                CBSQLAuthMode.DataBindings.Clear();
                // The designer sets DataSource to a type, not an instance, so the cast yields null
                // unless the caller has assigned a CommonSettings object. The thrown exception is
                // caught below and shown to the user.
                if (settings == null)
                {
                    throw new Exception("Datakällan för inställningarna har inte angetts korrekt.");
                }
                // The combo lists CompanySQLAuthModes, shows each item's Value and uses its Key as
                // SelectedValue. That key is then bound to CompanySQLAuthModeAsInt, which is why
                // the data source is set before the binding.
                CBSQLAuthMode.DataSource = settings.CompanySQLAuthModes;
                CBSQLAuthMode.DisplayMember = "Value";
                CBSQLAuthMode.ValueMember = "Key";
                CBSQLAuthMode.DataBindings.Add(new Binding(@"SelectedValue", bindingsource, @"CompanySQLAuthModeAsInt"));

                TBSQLUsername.DataBindings.Clear();
                TBSQLUsername.DataBindings.Add(new Binding(@"Text", bindingsource, @"CompanySQLUsername"));
                TBSQLPassword.DataBindings.Clear();
                TBSQLPassword.DataBindings.Add(new Binding(@"Text", bindingsource, @"CompanySQLPassword"));

                // Hidden for both a null array and an empty one.
                btnInstallIntegrationMenu.Visible = (AdkMenuItems != null) && AdkMenuItems.Any();
            }
            catch (Exception exc)
            {
                // Any failure stops the setup at that point. Bindings added before the failure
                // stay in place.
                MessageBox.Show(@"Problem när dialogrutan initierades: " + exc.Message, @"Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Event that fires when the button for testing SQL is clicked.
        /// </summary>
        private void buttonTESTSQL_Click(object sender, EventArgs e)
        {
            // The button is disabled while TestSQL runs on the UI thread so it can't be clicked
            // again. It is re-enabled after the result is shown.
            if (sender is Button)
            {
                (sender as Button).Enabled = false;
            }

            if (TestSQL())
            {
                if (sender is Button)
                {
                    (sender as Button).BackColor = Color.PaleGreen;
                }

            }

            if (sender is Button)
            {
                (sender as Button).Enabled = true;
            }
        }

        /// <summary>
        /// Test the connection with Visma adk SQL.
        /// </summary>
        public virtual bool TestSQL()
        {
            // The base version reports failure, so the SQL button never turns green unless this is
            // overridden.
            return false;
        }
        #endregion
    }
}
