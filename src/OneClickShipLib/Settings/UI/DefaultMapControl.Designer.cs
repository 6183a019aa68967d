namespace OneClickShipLib.Settings.UI
{
	partial class DefaultMapControl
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
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Sändning", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Kontaktinformation för mottagare", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("Mottagare", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("Kontaktinformation för avsändare", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup listViewGroup5 = new System.Windows.Forms.ListViewGroup("Avsändare", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup listViewGroup6 = new System.Windows.Forms.ListViewGroup("Tulldeklaration", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
			"Er referens",
			"Kund",
			"Telefon 3",
			"Ändra..."}, -1);
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Pallkontonr");
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Namn");
			System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("SMS");
			System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("Godsmärke");
			System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("Kontaktperson");
			System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("Telefon");
			System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("Portkod");
			System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("Provins");
			System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("Adress");
			System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem("Adress2");
			System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem("Adress3");
			this.listView1 = new System.Windows.Forms.ListView();
			this.UnifaunFieldCol = new System.Windows.Forms.ColumnHeader();
			this.SourceRegisterCol = new System.Windows.Forms.ColumnHeader();
			this.SourceFieldCol = new System.Windows.Forms.ColumnHeader();
			this.itemPackageTypeCB = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.itemWeightCB = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.itemVolumeCB = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.itemContentTB = new System.Windows.Forms.TextBox();
			this.textBox9 = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.comboBox6 = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.itemHeightCB = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.itemWidthCB = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.itemLengthCB = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.taServiceCodeTB = new OneClickShipLib.Components.WatermarkTextbox();
			this.button1 = new System.Windows.Forms.Button();
			this.taServiceNameTB = new System.Windows.Forms.TextBox();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.kollisettings = new System.Windows.Forms.BindingSource(this.components);
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kollisettings)).BeginInit();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.UnifaunFieldCol,
			this.SourceRegisterCol,
			this.SourceFieldCol});
			this.listView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			listViewGroup1.Header = "Sändning";
			listViewGroup1.Name = "lvgUnifaun";
			listViewGroup2.Header = "Kontaktinformation för mottagare";
			listViewGroup2.Name = "lvgReceiverContact";
			listViewGroup3.Header = "Mottagare";
			listViewGroup3.Name = "lvgReceiver";
			listViewGroup4.Header = "Kontaktinformation för avsändare";
			listViewGroup4.Name = "lvgSenderContact";
			listViewGroup5.Header = "Avsändare";
			listViewGroup5.Name = "lvgSender";
			listViewGroup6.Header = "Tulldeklaration";
			listViewGroup6.Name = "lgvCustomsDeclaration";
			this.listView1.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
			listViewGroup1,
			listViewGroup2,
			listViewGroup3,
			listViewGroup4,
			listViewGroup5,
			listViewGroup6});
			this.listView1.HideSelection = false;
			listViewItem1.Group = listViewGroup1;
			listViewItem2.Group = listViewGroup1;
			listViewItem3.Group = listViewGroup3;
			listViewItem4.Group = listViewGroup1;
			listViewItem5.Group = listViewGroup1;
			listViewItem6.Group = listViewGroup3;
			listViewItem7.Group = listViewGroup1;
			listViewItem8.Group = listViewGroup3;
			listViewItem9.Group = listViewGroup3;
			listViewItem10.Group = listViewGroup3;
			listViewItem11.Group = listViewGroup3;
			listViewItem12.Group = listViewGroup3;
			this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
			listViewItem1,
			listViewItem2,
			listViewItem3,
			listViewItem4,
			listViewItem5,
			listViewItem6,
			listViewItem7,
			listViewItem8,
			listViewItem9,
			listViewItem10,
			listViewItem11,
			listViewItem12});
			this.listView1.Location = new System.Drawing.Point(11, 78);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(582, 318);
			this.listView1.TabIndex = 12;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.Click += new System.EventHandler(this.ListView1_Click);
			this.listView1.DoubleClick += new System.EventHandler(this.ListView1_DoubleClick);
			// 
			// UnifaunFieldCol
			// 
			this.UnifaunFieldCol.Text = "Unifaun";
			this.UnifaunFieldCol.Width = 180;
			// 
			// SourceRegisterCol
			// 
			this.SourceRegisterCol.Text = "Källa i Visma Administration";
			this.SourceRegisterCol.Width = 180;
			// 
			// SourceFieldCol
			// 
			this.SourceFieldCol.Text = "Fält";
			this.SourceFieldCol.Width = 250;
			// 
			// itemPackageTypeCB
			// 
			this.itemPackageTypeCB.FormattingEnabled = true;
			this.itemPackageTypeCB.Location = new System.Drawing.Point(90, 12);
			this.itemPackageTypeCB.Name = "itemPackageTypeCB";
			this.itemPackageTypeCB.Size = new System.Drawing.Size(182, 21);
			this.itemPackageTypeCB.TabIndex = 14;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 13);
			this.label2.TabIndex = 13;
			this.label2.Text = "Kollislag";
			// 
			// itemWeightCB
			// 
			this.itemWeightCB.FormattingEnabled = true;
			this.itemWeightCB.Location = new System.Drawing.Point(90, 39);
			this.itemWeightCB.Name = "itemWeightCB";
			this.itemWeightCB.Size = new System.Drawing.Size(112, 21);
			this.itemWeightCB.TabIndex = 16;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 42);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(25, 13);
			this.label4.TabIndex = 15;
			this.label4.Text = "Vikt";
			// 
			// itemVolumeCB
			// 
			this.itemVolumeCB.FormattingEnabled = true;
			this.itemVolumeCB.Location = new System.Drawing.Point(90, 66);
			this.itemVolumeCB.Name = "itemVolumeCB";
			this.itemVolumeCB.Size = new System.Drawing.Size(112, 21);
			this.itemVolumeCB.TabIndex = 18;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 69);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(35, 13);
			this.label6.TabIndex = 17;
			this.label6.Text = "Volym";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 201);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(48, 13);
			this.label8.TabIndex = 19;
			this.label8.Text = "Varuslag";
			// 
			// itemContentTB
			// 
			this.itemContentTB.Location = new System.Drawing.Point(90, 201);
			this.itemContentTB.Name = "itemContentTB";
			this.itemContentTB.Size = new System.Drawing.Size(182, 20);
			this.itemContentTB.TabIndex = 28;
			// 
			// textBox9
			// 
			this.textBox9.Location = new System.Drawing.Point(278, 12);
			this.textBox9.Name = "textBox9";
			this.textBox9.ReadOnly = true;
			this.textBox9.Size = new System.Drawing.Size(293, 20);
			this.textBox9.TabIndex = 30;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.comboBox6);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.itemHeightCB);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.itemWidthCB);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.itemLengthCB);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.textBox9);
			this.groupBox1.Controls.Add(this.itemContentTB);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.itemVolumeCB);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.itemWeightCB);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.itemPackageTypeCB);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new System.Drawing.Point(11, 402);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(582, 237);
			this.groupBox1.TabIndex = 26;
			this.groupBox1.TabStop = false;
			// 
			// comboBox6
			// 
			this.comboBox6.FormattingEnabled = true;
			this.comboBox6.Location = new System.Drawing.Point(90, 174);
			this.comboBox6.Name = "comboBox6";
			this.comboBox6.Size = new System.Drawing.Size(112, 21);
			this.comboBox6.TabIndex = 26;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 177);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(53, 13);
			this.label7.TabIndex = 32;
			this.label7.Text = "Flakmeter";
			// 
			// itemHeightCB
			// 
			this.itemHeightCB.FormattingEnabled = true;
			this.itemHeightCB.Location = new System.Drawing.Point(90, 147);
			this.itemHeightCB.Name = "itemHeightCB";
			this.itemHeightCB.Size = new System.Drawing.Size(112, 21);
			this.itemHeightCB.TabIndex = 24;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 150);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(29, 13);
			this.label11.TabIndex = 30;
			this.label11.Text = "Höjd";
			// 
			// itemWidthCB
			// 
			this.itemWidthCB.FormattingEnabled = true;
			this.itemWidthCB.Location = new System.Drawing.Point(90, 120);
			this.itemWidthCB.Name = "itemWidthCB";
			this.itemWidthCB.Size = new System.Drawing.Size(112, 21);
			this.itemWidthCB.TabIndex = 22;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 123);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(35, 13);
			this.label3.TabIndex = 28;
			this.label3.Text = "Bredd";
			// 
			// itemLengthCB
			// 
			this.itemLengthCB.FormattingEnabled = true;
			this.itemLengthCB.Location = new System.Drawing.Point(90, 93);
			this.itemLengthCB.Name = "itemLengthCB";
			this.itemLengthCB.Size = new System.Drawing.Size(112, 21);
			this.itemLengthCB.TabIndex = 20;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 96);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(37, 13);
			this.label5.TabIndex = 26;
			this.label5.Text = "Längd";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.taServiceCodeTB);
			this.groupBox2.Controls.Add(this.button1);
			this.groupBox2.Controls.Add(this.taServiceNameTB);
			this.groupBox2.Location = new System.Drawing.Point(11, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(582, 60);
			this.groupBox2.TabIndex = 27;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Transportör";
			this.groupBox2.Visible = false;
			// 
			// taServiceCodeTB
			// 
			this.taServiceCodeTB.Location = new System.Drawing.Point(10, 20);
			this.taServiceCodeTB.Name = "taServiceCodeTB";
			this.taServiceCodeTB.Size = new System.Drawing.Size(184, 20);
			this.taServiceCodeTB.TabIndex = 11;
			this.taServiceCodeTB.Watermark = "Produkt";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(496, 17);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 10;
			this.button1.Text = "Välj";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.Button1_Click);
			// 
			// taServiceNameTB
			// 
			this.taServiceNameTB.Location = new System.Drawing.Point(200, 20);
			this.taServiceNameTB.Name = "taServiceNameTB";
			this.taServiceNameTB.ReadOnly = true;
			this.taServiceNameTB.Size = new System.Drawing.Size(290, 20);
			this.taServiceNameTB.TabIndex = 7;
			// 
			// DefaultMapControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMargin = new System.Drawing.Size(0, 60);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.listView1);
			this.DoubleBuffered = true;
			this.Name = "DefaultMapControl";
			this.Size = new System.Drawing.Size(612, 785);
			this.Load += new System.EventHandler(this.DispatcherMapControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kollisettings)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader UnifaunFieldCol;
		private System.Windows.Forms.ColumnHeader SourceRegisterCol;
		private System.Windows.Forms.ColumnHeader SourceFieldCol;
		private System.Windows.Forms.ComboBox itemPackageTypeCB;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox itemWeightCB;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox itemVolumeCB;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox itemContentTB;
		private System.Windows.Forms.TextBox textBox9;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.Windows.Forms.ComboBox comboBox6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox itemHeightCB;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox itemWidthCB;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox itemLengthCB;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.BindingSource kollisettings;
		private System.Windows.Forms.GroupBox groupBox2;
		private OneClickShipLib.Components.WatermarkTextbox taServiceCodeTB;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox taServiceNameTB;
	}
}
