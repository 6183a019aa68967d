using OneClickShipLib.Dialogs;
using OneClickShipLib.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OneClickShip.UserControls
{
    public class DispatcherListControl : UserControl
    {

        System.ComponentModel.IContainer components = null;

        private RichTextBox richTextBox1;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SettingsModel DataSource { get; set; }

        public DispatcherListControl()
        {
            InitializeComponent();
        }

        public class DispatcherListItem : ListViewItem
        {

            private Dispatcher item;
            
            private SettingsModel profilesModel;

            public DispatcherListItem()
            {
            }

            public SettingsModel ProfilesModel
            {
                get { return profilesModel; }
                set { profilesModel = value; UpdateList(); }
            }

            private void UpdateList()
            {
                foreach (var x in profilesModel.DispatcherSettings)
                {

                }
            }

            public DispatcherListItem(Dispatcher prof)
            {
                prof.PropertyChanged += Prof_PropertyChanged;
                this.item = prof;
                this.Text = prof.Code;
                this.SubItems.Add(prof.VismaDispatcherName);
                this.SubItems.Add(prof.ServiceCode);
                this.SubItems.Add(prof.ServiceName);
            }

            public void Prof_PropertyChanged(Object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Code")
                {
                    this.Text = item.VismaDispatcherName;
                    int index = this.ListView.Items.IndexOf(this);
                    var lv = this.ListView;
                    this.ListView.Items.RemoveAt(index);
                    lv.Items.Insert(index, this);
                }
                try
                {
                    var prof = sender as Dispatcher;
                    this.SubItems[0].Text = prof.Code;
                    this.SubItems[1].Text = prof.VismaDispatcherName;
                    this.SubItems[2].Text = prof.ServiceCode;
                    this.SubItems[3].Text = prof.ServiceName;
                }
                catch
                {
                }
            }

            public Dispatcher Item { get { return item; } }
        }



        public void AddNew()
        {
            Dispatcher p = new Dispatcher();
            this.DataSource.AddDispatcher(p);
        }

        public void AddNew(Dispatcher dispatcher)
        {
            this.DataSource.AddDispatcher(dispatcher);
        }

        public void ShowCandidateForm()
        {
            try
            {

                using (var frm = new CandidatesForm())
                {
                    if (this.ParentForm != null) { frm.Icon = this.ParentForm.Icon; }
                    if (System.Windows.Forms.DialogResult.OK != frm.ShowDialog())
                    {
                        return;
                    }

                    foreach(OneClickShipLib.Models.CandidateModel x in (object[])frm.GetSelectedObjects())
                    {
                        if(!string.IsNullOrWhiteSpace(x.Code) && DataSource.GetDispatcher(x.Code.ToUpper()) == null)
                        {
                            DataSource.AddDispatcher(new Dispatcher()
                            {
                                Code = x.Code.ToUpper(),
                                VismaDispatcherName = x.Text.ToUpper()
                            });
                            
                        }
                    }

                    UpdateList();

                }

            }catch(Exception ex)
            {
                MessageBox.Show("Ett fel uppostod: " + ex.Message);

            }
            
        }

        private void ListView1_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            ((sender as ListView).Items[e.Item] as DispatcherListItem).Item.VismaDispatcherName = e.Label;
        }

        private void UpdateList()
        {
        }

        private void DispatcherListControl_Load(object sender, EventArgs e)
        {

        }

        internal void Remove(Dispatcher disp)
        {
            this.DataSource.Remove(disp);
        }

        #region Designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(574, 304);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "Här kan ni se samtliga mappningar som används för att koppla ihop en transportörsk" +
    "od i Visma Administration med\nen automatisk mappning av fält.";
            // 
            // DispatcherListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.richTextBox1);
            this.Name = "DispatcherListControl";
            this.Size = new System.Drawing.Size(574, 304);
            this.Load += new System.EventHandler(this.DispatcherListControl_Load);
            this.ResumeLayout(false);

        }


        #endregion
        #endregion
    }
}
