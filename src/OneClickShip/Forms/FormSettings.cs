using System;
using System.Windows.Forms;

namespace OneClickShip
{
    /// <summary>
    /// Dialog frame around one settings control. The control's Tag is the title. The control edits
    /// its settings in place; the caller saves them on OK and reloads them on Cancel.
    /// </summary>
    public class FormSettings : Form
    {
        private Button okButton;
        private Button cancelButton;

        public FormSettings(UserControl settingsControl)
        {
            InitializeComponent();
            SettingsControl = settingsControl;
            // Sized from the control before it is docked: docked, it takes the form's current size.
            this.ClientSize = new System.Drawing.Size(Math.Max(settingsControl.Width, 400), settingsControl.Height + 40);
            settingsControl.Dock = DockStyle.Fill;
            this.Controls.Add(settingsControl);
            settingsControl.BringToFront();
            this.Text = settingsControl.Tag as string ?? string.Empty;
        }

        public UserControl SettingsControl { get; private set; }

        /// <summary>
        /// Focused fields write their value before the dialog closes.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            this.ValidateChildren();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.okButton = new Button() { Name = "okButton", Text = "&OK" };
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.cancelButton = new Button() { Name = "cancelButton", Text = "&Avbryt", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            buttons.Controls.Add(this.cancelButton);
            buttons.Controls.Add(this.okButton);

            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(buttons);
            this.Name = "FormSettings";
            this.StartPosition = FormStartPosition.CenterParent;
            this.AutoScroll = true;
        }
    }
}
