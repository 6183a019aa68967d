namespace OneClickShipLib.Settings.UI
{
    partial class MapControlForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.ptablecb = new System.Windows.Forms.ComboBox();
            this.pfieldcb = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbFixedValue = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.cbNoValue = new System.Windows.Forms.CheckBox();
            this.cbDefault = new System.Windows.Forms.CheckBox();
            this.gbPrimaryMap = new System.Windows.Forms.GroupBox();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.okbutton = new System.Windows.Forms.Button();
            this.cbFixedValue = new System.Windows.Forms.CheckBox();
            this.cbMapped = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.gbSecondaryMap = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.sfieldcb = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.stablecb = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.gbTertiaryMap = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.tfieldcb = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ttablecb = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbPrimaryMap.SuspendLayout();
            this.gbSecondaryMap.SuspendLayout();
            this.gbTertiaryMap.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Register";
            // 
            // ptablecb
            // 
            this.ptablecb.FormattingEnabled = true;
            this.ptablecb.Location = new System.Drawing.Point(12, 28);
            this.ptablecb.Name = "ptablecb";
            this.ptablecb.Size = new System.Drawing.Size(174, 21);
            this.ptablecb.TabIndex = 1;
            this.ptablecb.SelectedValueChanged += new System.EventHandler(this.ComboBox1_SelectedValueChanged);
            // 
            // pfieldcb
            // 
            this.pfieldcb.FormattingEnabled = true;
            this.pfieldcb.Location = new System.Drawing.Point(192, 28);
            this.pfieldcb.Name = "pfieldcb";
            this.pfieldcb.Size = new System.Drawing.Size(174, 21);
            this.pfieldcb.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(192, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Fält";
            // 
            // tbFixedValue
            // 
            this.tbFixedValue.Location = new System.Drawing.Point(28, 19);
            this.tbFixedValue.Name = "textBox1";
            this.tbFixedValue.Size = new System.Drawing.Size(297, 20);
            this.tbFixedValue.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(372, 28);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(93, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "Återställ";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // cbNoValue
            // 
            this.cbNoValue.AutoSize = true;
            this.cbNoValue.Location = new System.Drawing.Point(12, 114);
            this.cbNoValue.Name = "cbNoValue";
            this.cbNoValue.Size = new System.Drawing.Size(235, 17);
            this.cbNoValue.TabIndex = 8;
            this.cbNoValue.Text = "Bortse från värde, värdet betraktas som tomt";
            this.cbNoValue.UseVisualStyleBackColor = true;
            this.cbNoValue.CheckedChanged += new System.EventHandler(this.CbNoValue_CheckedChanged);
            // 
            // cbDefault
            // 
            this.cbDefault.AutoSize = true;
            this.cbDefault.Location = new System.Drawing.Point(12, 91);
            this.cbDefault.Name = "cbDefault";
            this.cbDefault.Size = new System.Drawing.Size(134, 17);
            this.cbDefault.TabIndex = 9;
            this.cbDefault.Text = "Använd standardvärde";
            this.cbDefault.UseVisualStyleBackColor = true;
            this.cbDefault.CheckedChanged += new System.EventHandler(this.CbDefault_CheckedChanged);
            // 
            // gbPrimaryMap
            // 
            this.gbPrimaryMap.Controls.Add(this.button1);
            this.gbPrimaryMap.Controls.Add(this.pfieldcb);
            this.gbPrimaryMap.Controls.Add(this.label2);
            this.gbPrimaryMap.Controls.Add(this.ptablecb);
            this.gbPrimaryMap.Controls.Add(this.label1);
            this.gbPrimaryMap.Location = new System.Drawing.Point(3, 255);
            this.gbPrimaryMap.Name = "gbPrimaryMap";
            this.gbPrimaryMap.Size = new System.Drawing.Size(474, 71);
            this.gbPrimaryMap.TabIndex = 10;
            this.gbPrimaryMap.TabStop = false;
            this.gbPrimaryMap.Text = "I första hand";
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(395, 506);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 27;
            this.cancelBtn.Text = "A&vbryt";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // okbutton
            // 
            this.okbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okbutton.Location = new System.Drawing.Point(314, 506);
            this.okbutton.Name = "okbutton";
            this.okbutton.Size = new System.Drawing.Size(75, 23);
            this.okbutton.TabIndex = 26;
            this.okbutton.Text = "&OK";
            this.okbutton.UseVisualStyleBackColor = true;
            this.okbutton.Click += new System.EventHandler(this.Okbutton_Click);
            // 
            // cbFixedValue
            // 
            this.cbFixedValue.AutoSize = true;
            this.cbFixedValue.Location = new System.Drawing.Point(12, 137);
            this.cbFixedValue.Name = "cbFixedValue";
            this.cbFixedValue.Size = new System.Drawing.Size(297, 17);
            this.cbFixedValue.TabIndex = 28;
            this.cbFixedValue.Text = "Fast värde, använd alltid detta värdet, exakt som det står:";
            this.cbFixedValue.UseVisualStyleBackColor = true;
            this.cbFixedValue.CheckedChanged += new System.EventHandler(this.CbFixedValue_CheckedChanged);
            // 
            // cbMapped
            // 
            this.cbMapped.AutoSize = true;
            this.cbMapped.Location = new System.Drawing.Point(12, 232);
            this.cbMapped.Name = "cbMapped";
            this.cbMapped.Size = new System.Drawing.Size(174, 17);
            this.cbMapped.TabIndex = 29;
            this.cbMapped.Text = "Välj ett värde från Affärssystem.";
            this.cbMapped.UseVisualStyleBackColor = true;
            this.cbMapped.CheckedChanged += new System.EventHandler(this.CbMapped_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 30;
            this.label3.Text = "Mappning";
            // 
            // gbSecondaryMap
            // 
            this.gbSecondaryMap.Controls.Add(this.button2);
            this.gbSecondaryMap.Controls.Add(this.sfieldcb);
            this.gbSecondaryMap.Controls.Add(this.label4);
            this.gbSecondaryMap.Controls.Add(this.stablecb);
            this.gbSecondaryMap.Controls.Add(this.label5);
            this.gbSecondaryMap.Location = new System.Drawing.Point(3, 332);
            this.gbSecondaryMap.Name = "gbSecondaryMap";
            this.gbSecondaryMap.Size = new System.Drawing.Size(474, 71);
            this.gbSecondaryMap.TabIndex = 31;
            this.gbSecondaryMap.TabStop = false;
            this.gbSecondaryMap.Text = "I andra hand";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(372, 28);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(93, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "Återställ";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // sfieldcb
            // 
            this.sfieldcb.FormattingEnabled = true;
            this.sfieldcb.Location = new System.Drawing.Point(192, 28);
            this.sfieldcb.Name = "sfieldcb";
            this.sfieldcb.Size = new System.Drawing.Size(174, 21);
            this.sfieldcb.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(192, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Fält";
            // 
            // stablecb
            // 
            this.stablecb.FormattingEnabled = true;
            this.stablecb.Location = new System.Drawing.Point(12, 28);
            this.stablecb.Name = "stablecb";
            this.stablecb.Size = new System.Drawing.Size(174, 21);
            this.stablecb.TabIndex = 1;
            this.stablecb.SelectedIndexChanged += new System.EventHandler(this.StableCB_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Register";
            // 
            // gbTertiaryMap
            // 
            this.gbTertiaryMap.Controls.Add(this.button3);
            this.gbTertiaryMap.Controls.Add(this.tfieldcb);
            this.gbTertiaryMap.Controls.Add(this.label6);
            this.gbTertiaryMap.Controls.Add(this.ttablecb);
            this.gbTertiaryMap.Controls.Add(this.label7);
            this.gbTertiaryMap.Location = new System.Drawing.Point(3, 409);
            this.gbTertiaryMap.Name = "gbTertiaryMap";
            this.gbTertiaryMap.Size = new System.Drawing.Size(474, 71);
            this.gbTertiaryMap.TabIndex = 32;
            this.gbTertiaryMap.TabStop = false;
            this.gbTertiaryMap.Text = "I tredje hand";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(372, 28);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(93, 23);
            this.button3.TabIndex = 5;
            this.button3.Text = "Återställ";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // tfieldcb
            // 
            this.tfieldcb.FormattingEnabled = true;
            this.tfieldcb.Location = new System.Drawing.Point(192, 28);
            this.tfieldcb.Name = "tfieldcb";
            this.tfieldcb.Size = new System.Drawing.Size(174, 21);
            this.tfieldcb.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(192, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Fält";
            // 
            // ttablecb
            // 
            this.ttablecb.FormattingEnabled = true;
            this.ttablecb.Location = new System.Drawing.Point(12, 28);
            this.ttablecb.Name = "ttablecb";
            this.ttablecb.Size = new System.Drawing.Size(174, 21);
            this.ttablecb.TabIndex = 1;
            this.ttablecb.SelectedIndexChanged += new System.EventHandler(this.Ttablecb_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Register";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tbFixedValue);
            this.groupBox4.Location = new System.Drawing.Point(3, 151);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(474, 57);
            this.groupBox4.TabIndex = 33;
            this.groupBox4.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(482, 46);
            this.panel1.TabIndex = 34;
            // 
            // MapControlForm
            // 
            this.AcceptButton = this.okbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(482, 541);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cbFixedValue);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.gbTertiaryMap);
            this.Controls.Add(this.gbSecondaryMap);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbMapped);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okbutton);
            this.Controls.Add(this.gbPrimaryMap);
            this.Controls.Add(this.cbDefault);
            this.Controls.Add(this.cbNoValue);
            this.Name = "MapControlForm";
            this.Text = "Ändra";
            this.Load += new System.EventHandler(this.MapControlForm_Load);
            this.gbPrimaryMap.ResumeLayout(false);
            this.gbPrimaryMap.PerformLayout();
            this.gbSecondaryMap.ResumeLayout(false);
            this.gbSecondaryMap.PerformLayout();
            this.gbTertiaryMap.ResumeLayout(false);
            this.gbTertiaryMap.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ptablecb;
        private System.Windows.Forms.ComboBox pfieldcb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbFixedValue;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox cbNoValue;
        private System.Windows.Forms.CheckBox cbDefault;
        private System.Windows.Forms.GroupBox gbPrimaryMap;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Button okbutton;
        private System.Windows.Forms.CheckBox cbFixedValue;
        private System.Windows.Forms.CheckBox cbMapped;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox gbSecondaryMap;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox sfieldcb;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox stablecb;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gbTertiaryMap;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ComboBox tfieldcb;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox ttablecb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel1;
    }
}
