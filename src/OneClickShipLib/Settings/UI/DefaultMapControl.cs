/*
 * Shows and edits the default field mappings of a SettingsModel: the Visma source table and field
 * for each Unifaun field, plus the default package (kolli) values. DataSource must be assigned
 * before the control loads. When it is set, the control keeps the model in bindingSource1 and the
 * default dispatcher's KolliSettings in kollisettings. On Load, the placeholder rows are swapped
 * for live mapping rows built from the default dispatcher, and the package inputs are bound to
 * kollisettings. Double-clicking a row opens MapControlForm for that row's mapping object, and the
 * hidden carrier group's button opens SelectServiceForm to set the product on the model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using Newtonsoft.Json;
using BELNOLIO;
using BELNOLIO.Adk;
using BELNOLIO.Extensions.Reflection;
using OneClickShipLib.Models;
using OneClickShipLib.Extensions;
using OneClickShipLib.Extensions.Components;
using OneClickShipLib.Forms;
using System.Reflection;

namespace OneClickShipLib.Settings.UI
{
	public partial class DefaultMapControl : UserControl
	{
		/// <summary>
		/// A single static logger for all instances, named after the declaring type found by
		/// reflection. GetItems, the double-click handler and SelectService write their swallowed
		/// exceptions here.
		/// </summary>
		public readonly static ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Only builds the designer layout. The designer also fills listView1 with fixed
		/// placeholder rows, and these stay until the Load handler replaces them.
		/// </summary>
		public DefaultMapControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Hidden from designer serialization, so the designer never writes a SettingsModel into
		/// InitializeComponent and the value must be set in code at runtime.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SettingsModel DataSource
		{
			// Casts whatever bindingSource1 holds. It returns null while nothing has been
			// assigned, and it would throw if bindingSource1 held some other type.
			get
			{
				return (SettingsModel)bindingSource1.DataSource;
			}
			// Set this before the control is first shown, because the Load handler and GetItems
			// read from it.
			set
			{
				// The model is stored first and KolliSettings is read after it. With a null value,
				// bindingSource1 is already cleared when reading DefaultDispatcher throws, and
				// kollisettings keeps its previous source.
				bindingSource1.DataSource = value;
				// The package combo boxes and the text box bind to kollisettings, so assigning a
				// new model here moves them to the new dispatcher's KolliSettings without
				// rebinding.
				kollisettings.DataSource = value.DefaultDispatcher.KolliSettings;
			}
		}

		/// <summary>
		/// Runs once when the control loads. The bindings added here are never removed, so a second
		/// call on the same controls would make DataBindings.Add throw for the property that is
		/// already bound.
		/// </summary>
		private void DispatcherMapControl_Load(object sender, EventArgs e)
		{
			// Used only as the first argument to ToolTipHelper.GetDescription, together with each
			// bound property name, to look up the text for each input's tooltip.
			var type = typeof(Dispatcher);

			// A single ToolTip instance carries the tooltips for every input set up below.
			ToolTip tt = new ToolTip();

			// Clears the placeholder rows that InitializeComponent added, so only the mapping rows
			// from GetItems remain.
			listView1.Items.Clear();
			// GetItems never throws. If reading the model fails partway, the list shows only the
			// rows built before the failure.
			listView1.Items.AddRange(GetItems());

			// The package-type list comes from the shared KodlistorHelper instance and is wrapped
			// in its own BindingSource, so this combo box has its own position rather than sharing
			// one with kollisettings.
			itemPackageTypeCB.DataSource = new BindingSource()
			{
				DataSource = OneClickShipLib.Unifaun.KodlistorHelper.Instance.PackageCodes,
			};
			// ValueMember and DisplayMember are set after DataSource. SelectedValue then yields an
			// entry's Id while the list shows its Description.
			itemPackageTypeCB.ValueMember = "Id";
			itemPackageTypeCB.DisplayMember = "Description";

			// Binds SelectedValue, which is an Id, to KolliSettings.ItemPackageType. The true
			// argument turns on formatting, so the value is converted between the property's type
			// and the control's type.
			itemPackageTypeCB.DataBindings.Add(new Binding("SelectedValue", kollisettings, "ItemPackageType", true));
			tt.SetToolTip(itemPackageTypeCB, ToolTipHelper.GetDescription(type, "ItemPackageType"));
			itemPackageTypeCB.AllowEmptyValue();

			// The other package inputs bind the combo box's Text rather than a selected value. A
			// typed value is therefore written to the property as text, converted through the
			// formatting the true argument enables.
			itemWeightCB.DataBindings.Add(new Binding("Text", kollisettings, "ItemWeight", true));
			tt.SetToolTip(itemWeightCB, ToolTipHelper.GetDescription(type, "ItemWeight"));
			itemWeightCB.AllowEmptyValue();

			itemVolumeCB.DataBindings.Add(new Binding("Text", kollisettings, "ItemVolume", true));
			tt.SetToolTip(itemVolumeCB, ToolTipHelper.GetDescription(type, "ItemVolume"));
			itemVolumeCB.AllowEmptyValue();

			itemLengthCB.DataBindings.Add(new Binding("Text", kollisettings, "ItemLength", true));
			tt.SetToolTip(itemLengthCB, ToolTipHelper.GetDescription(type, "ItemLength"));
			itemLengthCB.AllowEmptyValue();

			itemHeightCB.DataBindings.Add(new Binding("Text", kollisettings, "ItemHeight", true));
			tt.SetToolTip(itemHeightCB, ToolTipHelper.GetDescription(type, "ItemHeight"));
			itemHeightCB.AllowEmptyValue();

			itemWidthCB.DataBindings.Add(new Binding("Text", kollisettings, "ItemWidth", true));
			tt.SetToolTip(itemWidthCB, ToolTipHelper.GetDescription(type, "ItemWidth"));
			itemWidthCB.AllowEmptyValue();

			// comboBox6 is the input labelled Flakmeter, and it is bound to ItemSQM.
			comboBox6.DataBindings.Add(new Binding("Text", kollisettings, "ItemSQM", true));
			tt.SetToolTip(comboBox6, ToolTipHelper.GetDescription(type, "ItemSQM"));
			comboBox6.AllowEmptyValue();

			// The content text box is bound the same way as the others but, unlike the combo
			// boxes, gets no AllowEmptyValue call.
			itemContentTB.DataBindings.Add(new Binding("Text", kollisettings, "ItemContent", true));
			tt.SetToolTip(itemContentTB, ToolTipHelper.GetDescription(type, "ItemContent"));
		}

		/// <summary>
		/// Builds one MappingListViewItem for each mapping property of
		/// DataSource.DefaultDispatcher, each carrying its own mapping object. The rows do not
		/// depend on the placeholder rows in the designer.
		/// </summary>
		private ListViewItem[] GetItems()
		{
			// Kept outside the try, so rows added before an exception are still returned.
			List<ListViewItem> items = new List<ListViewItem>();
			try
			{
				// These indexes follow the order in which the designer adds listView1's groups:
				// shipment, receiver contact, receiver, sender contact, sender, customs.
				// Reordering those groups changes which group each row lands in.
				var UnifaunGrp = 0;
				var ReceiverCtc = 1;
				var ReceiverGrp = 2;
				var SenderCtc = 3;
				var SenderGrp = 4;
				var CustomsGrp = 5;

				// The pattern for every row: the constructor text is the first column, and Source
				// is the mapping object MapControlForm later edits. TAFieldName is the title of
				// that dialog, and VismaTableName and VismaFieldName are seeded from the mapping's
				// current primary table and field.
				items.Add(new MappingListViewItem("Utskriftsfavorit") { Source = DataSource.DefaultDispatcher.Favorite, TAFieldName = "Utskriftsfavorit", Group = listView1.Groups[UnifaunGrp], VismaTableName = DataSource.DefaultDispatcher.Favorite.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.Favorite.PrimaryFieldName });
				items.Add(new MappingListViewItem("SnabbId för avsändare") { Source = DataSource.DefaultDispatcher.SenderQuickId, TAFieldName = "SnabbId för avsändare", Group = listView1.Groups[UnifaunGrp], VismaTableName = DataSource.DefaultDispatcher.SenderQuickId.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderQuickId.PrimaryFieldName });
				items.Add(new MappingListViewItem("Kundnr (avs.) hos transportör") { Source = DataSource.DefaultDispatcher.SenderDispatcherCustomerNo, TAFieldName = "Kundnr (avs.) hos transportör", Group = listView1.Groups[UnifaunGrp], VismaTableName = DataSource.DefaultDispatcher.SenderDispatcherCustomerNo.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderDispatcherCustomerNo.PrimaryFieldName });

				items.Add(new MappingListViewItem("Fraktcheckout referens") { Source = DataSource.DefaultDispatcher.PrepareIdReference, TAFieldName = "Fraktcheckout referens", Group = listView1.Groups[UnifaunGrp], VismaTableName = DataSource.DefaultDispatcher.PrepareIdReference.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.PrepareIdReference.PrimaryFieldName });
				items.Add(new MappingListViewItem("Godsbeskrivning") { Source = DataSource.DefaultDispatcher.GoodsDescription, TAFieldName = "Godsbeskrivning", Group = listView1.Groups[UnifaunGrp], VismaTableName = DataSource.DefaultDispatcher.GoodsDescription.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.GoodsDescription.PrimaryFieldName });
				items.Add(new MappingListViewItem("Leveransanvisning 1") { Source = DataSource.DefaultDispatcher.DeliveryInstructions1, TAFieldName = "Leveransanvisning 1", Group = listView1.Groups[UnifaunGrp], VismaTableName = DataSource.DefaultDispatcher.DeliveryInstructions1.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.DeliveryInstructions1.PrimaryFieldName });
				items.Add(new MappingListViewItem("Leveransanvisning 2") { Source = DataSource.DefaultDispatcher.DeliveryInstructions2, TAFieldName = "Leveransanvisning 2", Group = listView1.Groups[UnifaunGrp], VismaTableName = DataSource.DefaultDispatcher.DeliveryInstructions2.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.DeliveryInstructions2.PrimaryFieldName });
				items.Add(new MappingListViewItem("Leveransvillkor") { Source = DataSource.DefaultDispatcher.DeliveryTerms, TAFieldName = "Leveransvillkor", Group = listView1.Groups[UnifaunGrp], VismaTableName = DataSource.DefaultDispatcher.DeliveryTerms.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.DeliveryTerms.PrimaryFieldName });

				items.Add(new MappingListViewItem("Epost") { Source = DataSource.DefaultDispatcher.ReceiverEmail, TAFieldName = "Epost", Group = listView1.Groups[ReceiverCtc], VismaTableName = DataSource.DefaultDispatcher.ReceiverEmail.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverEmail.PrimaryFieldName });
				items.Add(new MappingListViewItem("Mobil") { Source = DataSource.DefaultDispatcher.ReceiverMobile, TAFieldName = "Mobil", Group = listView1.Groups[ReceiverCtc], VismaTableName = DataSource.DefaultDispatcher.ReceiverMobile.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverMobile.PrimaryFieldName });
				items.Add(new MappingListViewItem("Telefon") { Source = DataSource.DefaultDispatcher.ReceiverPhone, TAFieldName = "Telefon", Group = listView1.Groups[ReceiverCtc], VismaTableName = DataSource.DefaultDispatcher.ReceiverPhone.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverPhone.PrimaryFieldName });
				items.Add(new MappingListViewItem("Fax") { Source = DataSource.DefaultDispatcher.ReceiverFax, TAFieldName = "Fax", Group = listView1.Groups[ReceiverCtc], VismaTableName = DataSource.DefaultDispatcher.ReceiverFax.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverFax.PrimaryFieldName });
				// The dialog title for this row is shorter than the row text. EditSelectedMap uses
				// TAFieldName, so the dialog shows Referens (mottag) rather than the text in the
				// list.
				items.Add(new MappingListViewItem("Referens,mottag. (nummer)") { Source = DataSource.DefaultDispatcher.ReceiverReference, TAFieldName = "Referens (mottag)", Group = listView1.Groups[ReceiverCtc], VismaTableName = DataSource.DefaultDispatcher.ReceiverReference.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverReference.PrimaryFieldName });
				items.Add(new MappingListViewItem("Kontakt (person)") { Source = DataSource.DefaultDispatcher.ReceiverContact, TAFieldName = "Kontakt", Group = listView1.Groups[ReceiverCtc], VismaTableName = DataSource.DefaultDispatcher.ReceiverContact.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverContact.PrimaryFieldName });

				items.Add(new MappingListViewItem("Namn") { Source = DataSource.DefaultDispatcher.ReceiverTitle, TAFieldName = "Namn", Group = listView1.Groups[ReceiverGrp], VismaTableName = DataSource.DefaultDispatcher.ReceiverTitle.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverTitle.PrimaryFieldName });
				items.Add(new MappingListViewItem("Adress1") { Source = DataSource.DefaultDispatcher.ReceiverAddress1, TAFieldName = "Adress1", Group = listView1.Groups[ReceiverGrp], VismaTableName = DataSource.DefaultDispatcher.ReceiverAddress1.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverAddress1.PrimaryFieldName });
				items.Add(new MappingListViewItem("Adress2") { Source = DataSource.DefaultDispatcher.ReceiverAddress2, TAFieldName = "Adress2", Group = listView1.Groups[ReceiverGrp], VismaTableName = DataSource.DefaultDispatcher.ReceiverAddress2.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverAddress2.PrimaryFieldName });
				items.Add(new MappingListViewItem("Postnr") { Source = DataSource.DefaultDispatcher.ReceiverZipCode, TAFieldName = "Postnr", Group = listView1.Groups[ReceiverGrp], VismaTableName = DataSource.DefaultDispatcher.ReceiverZipCode.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverZipCode.PrimaryFieldName });
				items.Add(new MappingListViewItem("Ort") { Source = DataSource.DefaultDispatcher.ReceiverCity, TAFieldName = "Ort", Group = listView1.Groups[ReceiverGrp], VismaTableName = DataSource.DefaultDispatcher.ReceiverCity.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverCity.PrimaryFieldName });
				items.Add(new MappingListViewItem("Land") { Source = DataSource.DefaultDispatcher.ReceiverCountryCode, TAFieldName = "Land", Group = listView1.Groups[ReceiverGrp], VismaTableName = DataSource.DefaultDispatcher.ReceiverCountryCode.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverCountryCode.PrimaryFieldName });
				items.Add(new MappingListViewItem("Stat/provins") { Source = DataSource.DefaultDispatcher.ReceiverState, TAFieldName = "Stat/provins", Group = listView1.Groups[ReceiverGrp], VismaTableName = DataSource.DefaultDispatcher.ReceiverState.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverState.PrimaryFieldName });
				items.Add(new MappingListViewItem("Dörrkod") { Source = DataSource.DefaultDispatcher.ReceiverDoorCode, TAFieldName = "Dörrkod", Group = listView1.Groups[ReceiverGrp], VismaTableName = DataSource.DefaultDispatcher.ReceiverDoorCode.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverDoorCode.PrimaryFieldName });
				items.Add(new MappingListViewItem("GLN") { Source = DataSource.DefaultDispatcher.ReceiverGLN, TAFieldName = "GLN", Group = listView1.Groups[ReceiverGrp], VismaTableName = DataSource.DefaultDispatcher.ReceiverGLN.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverGLN.PrimaryFieldName });
				items.Add(new MappingListViewItem("Kundnr (mottg.) hos transportör") { Source = DataSource.DefaultDispatcher.ReceiverDispatcherCustomerNo, TAFieldName = "Kundnr (mottg.) hos transportör", Group = listView1.Groups[ReceiverGrp], VismaTableName = DataSource.DefaultDispatcher.ReceiverDispatcherCustomerNo.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverDispatcherCustomerNo.PrimaryFieldName });
				items.Add(new MappingListViewItem("Organisationsnummer") { Source = DataSource.DefaultDispatcher.ReceiverOrgNo, TAFieldName = "Organisationsnummer", Group = listView1.Groups[ReceiverGrp], VismaTableName = DataSource.DefaultDispatcher.ReceiverOrgNo.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverOrgNo.PrimaryFieldName });
				items.Add(new MappingListViewItem("VATNr") { Source = DataSource.DefaultDispatcher.ReceiverVatNo, TAFieldName = "VATNr", Group = listView1.Groups[ReceiverGrp], VismaTableName = DataSource.DefaultDispatcher.ReceiverVatNo.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.ReceiverVatNo.PrimaryFieldName });

				// The sender contact rows reuse the receiver contact labels. The group alone tells
				// them apart in the list, and each still points at its own Sender property.
				items.Add(new MappingListViewItem("Epost") { Source = DataSource.DefaultDispatcher.SenderEmail, TAFieldName = "Epost", Group = listView1.Groups[SenderCtc], VismaTableName = DataSource.DefaultDispatcher.SenderEmail.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderEmail.PrimaryFieldName });
				items.Add(new MappingListViewItem("Mobil") { Source = DataSource.DefaultDispatcher.SenderMobile, TAFieldName = "Mobil", Group = listView1.Groups[SenderCtc], VismaTableName = DataSource.DefaultDispatcher.SenderMobile.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderMobile.PrimaryFieldName });
				items.Add(new MappingListViewItem("Telefon") { Source = DataSource.DefaultDispatcher.SenderPhone, TAFieldName = "Telefon", Group = listView1.Groups[SenderCtc], VismaTableName = DataSource.DefaultDispatcher.SenderPhone.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderPhone.PrimaryFieldName });
				items.Add(new MappingListViewItem("Fax") { Source = DataSource.DefaultDispatcher.SenderFax, TAFieldName = "Fax", Group = listView1.Groups[SenderCtc], VismaTableName = DataSource.DefaultDispatcher.SenderFax.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderFax.PrimaryFieldName });
				// As on the receiver side, the title here differs from the row text, and the
				// dialog is titled Referens (avs.).
				items.Add(new MappingListViewItem("Referens,avs. (nummer)") { Source = DataSource.DefaultDispatcher.SenderReference, TAFieldName = "Referens (avs.)", Group = listView1.Groups[SenderCtc], VismaTableName = DataSource.DefaultDispatcher.SenderReference.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderReference.PrimaryFieldName });
				items.Add(new MappingListViewItem("Kontakt (person)") { Source = DataSource.DefaultDispatcher.SenderContact, TAFieldName = "Kontakt", Group = listView1.Groups[SenderCtc], VismaTableName = DataSource.DefaultDispatcher.SenderContact.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderContact.PrimaryFieldName });

				items.Add(new MappingListViewItem("Namn") { Source = DataSource.DefaultDispatcher.SenderTitle, TAFieldName = "Namn", Group = listView1.Groups[SenderGrp], VismaTableName = DataSource.DefaultDispatcher.SenderTitle.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderTitle.PrimaryFieldName });
				items.Add(new MappingListViewItem("Adress1") { Source = DataSource.DefaultDispatcher.SenderAddress1, TAFieldName = "Adress1", Group = listView1.Groups[SenderGrp], VismaTableName = DataSource.DefaultDispatcher.SenderAddress1.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderAddress1.PrimaryFieldName });
				items.Add(new MappingListViewItem("Adress2") { Source = DataSource.DefaultDispatcher.SenderAddress2, TAFieldName = "Adress2", Group = listView1.Groups[SenderGrp], VismaTableName = DataSource.DefaultDispatcher.SenderAddress2.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderAddress2.PrimaryFieldName });
				items.Add(new MappingListViewItem("Postnr") { Source = DataSource.DefaultDispatcher.SenderZipCode, TAFieldName = "Postnr", Group = listView1.Groups[SenderGrp], VismaTableName = DataSource.DefaultDispatcher.SenderZipCode.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderZipCode.PrimaryFieldName });
				items.Add(new MappingListViewItem("Ort") { Source = DataSource.DefaultDispatcher.SenderCity, TAFieldName = "Ort", Group = listView1.Groups[SenderGrp], VismaTableName = DataSource.DefaultDispatcher.SenderCity.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderCity.PrimaryFieldName });
				items.Add(new MappingListViewItem("Land") { Source = DataSource.DefaultDispatcher.SenderCountryCode, TAFieldName = "Land", Group = listView1.Groups[SenderGrp], VismaTableName = DataSource.DefaultDispatcher.SenderCountryCode.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderCountryCode.PrimaryFieldName });
				items.Add(new MappingListViewItem("Dörrkod") { Source = DataSource.DefaultDispatcher.SenderDoorCode, TAFieldName = "Dörrkod", Group = listView1.Groups[SenderGrp], VismaTableName = DataSource.DefaultDispatcher.SenderDoorCode.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderDoorCode.PrimaryFieldName });
				items.Add(new MappingListViewItem("GLN") { Source = DataSource.DefaultDispatcher.SenderGLN, TAFieldName = "GLN", Group = listView1.Groups[SenderGrp], VismaTableName = DataSource.DefaultDispatcher.SenderGLN.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderGLN.PrimaryFieldName });
				items.Add(new MappingListViewItem("Organisationsnummer") { Source = DataSource.DefaultDispatcher.SenderOrgNo, TAFieldName = "Organisationsnummer", Group = listView1.Groups[SenderGrp], VismaTableName = DataSource.DefaultDispatcher.SenderOrgNo.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderOrgNo.PrimaryFieldName });
				items.Add(new MappingListViewItem("VATNr") { Source = DataSource.DefaultDispatcher.SenderVatNo, TAFieldName = "VATNr", Group = listView1.Groups[SenderGrp], VismaTableName = DataSource.DefaultDispatcher.SenderVatNo.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.SenderVatNo.PrimaryFieldName });

				items.Add(new MappingListViewItem("Tullfakturanummer") { Source = DataSource.DefaultDispatcher.CustomsInvoiceNo, TAFieldName = "Tullfakturanummer", Group = listView1.Groups[CustomsGrp], VismaTableName = DataSource.DefaultDispatcher.CustomsInvoiceNo.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.CustomsInvoiceNo.PrimaryFieldName });
				items.Add(new MappingListViewItem("Valuta") { Source = DataSource.DefaultDispatcher.CustomsCurrency, TAFieldName = "Valuta", Group = listView1.Groups[CustomsGrp], VismaTableName = DataSource.DefaultDispatcher.CustomsCurrency.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.CustomsCurrency.PrimaryFieldName });
				items.Add(new MappingListViewItem("Försäljningsvillkor") { Source = DataSource.DefaultDispatcher.CustomTermsOfSale, TAFieldName = "Försäljningsvillkor", Group = listView1.Groups[CustomsGrp], VismaTableName = DataSource.DefaultDispatcher.CustomTermsOfSale.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.CustomTermsOfSale.PrimaryFieldName });
				// The row reads Fysisk utskrift, but its dialog title adds the Tull prefix so the
				// title is clear without the group header.
				items.Add(new MappingListViewItem("Fysisk utskrift") { Source = DataSource.DefaultDispatcher.CustomsStandardPrintSet, TAFieldName = "Tull fysisk utskrift", Group = listView1.Groups[CustomsGrp], VismaTableName = DataSource.DefaultDispatcher.CustomsStandardPrintSet.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.CustomsStandardPrintSet.PrimaryFieldName });
				items.Add(new MappingListViewItem("Typ av import/export") { Source = DataSource.DefaultDispatcher.CustomImportExportType, TAFieldName = "Typ av import/export", Group = listView1.Groups[CustomsGrp], VismaTableName = DataSource.DefaultDispatcher.CustomImportExportType.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.CustomImportExportType.PrimaryFieldName });
				items.Add(new MappingListViewItem("Varukod") { Source = DataSource.DefaultDispatcher.CustomsLineCommodityCode, TAFieldName = "Varukod", Group = listView1.Groups[CustomsGrp], VismaTableName = DataSource.DefaultDispatcher.CustomsLineCommodityCode.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.CustomsLineCommodityCode.PrimaryFieldName });
				items.Add(new MappingListViewItem("Lev. artikelnummer") { Source = DataSource.DefaultDispatcher.CustomsLineSupplierArticleNo, TAFieldName = "Lev. artikelnummer", Group = listView1.Groups[CustomsGrp], VismaTableName = DataSource.DefaultDispatcher.CustomsLineSupplierArticleNo.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.CustomsLineSupplierArticleNo.PrimaryFieldName });
				items.Add(new MappingListViewItem("Innehåll") { Source = DataSource.DefaultDispatcher.CustomsLineContent, TAFieldName = "Innehåll", Group = listView1.Groups[CustomsGrp], VismaTableName = DataSource.DefaultDispatcher.CustomsLineContent.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.CustomsLineContent.PrimaryFieldName });
				items.Add(new MappingListViewItem("Antal kopior") { Source = DataSource.DefaultDispatcher.CustomsLineCopies, TAFieldName = "Antal kopior", Group = listView1.Groups[CustomsGrp], VismaTableName = DataSource.DefaultDispatcher.CustomsLineCopies.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.CustomsLineCopies.PrimaryFieldName });
				items.Add(new MappingListViewItem("Ursprungsland") { Source = DataSource.DefaultDispatcher.CustomsLineCountryOfOrigin, TAFieldName = "Ursprungsland", Group = listView1.Groups[CustomsGrp], VismaTableName = DataSource.DefaultDispatcher.CustomsLineCountryOfOrigin.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.CustomsLineCountryOfOrigin.PrimaryFieldName });
				items.Add(new MappingListViewItem("Enhet") { Source = DataSource.DefaultDispatcher.CustomsLineUnit, TAFieldName = "Enhet", Group = listView1.Groups[CustomsGrp], VismaTableName = DataSource.DefaultDispatcher.CustomsLineUnit.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.CustomsLineUnit.PrimaryFieldName });
				items.Add(new MappingListViewItem("Annan kvantitet") { Source = DataSource.DefaultDispatcher.CustomsLineOtherQuantity, TAFieldName = "Annan kvantitet", Group = listView1.Groups[CustomsGrp], VismaTableName = DataSource.DefaultDispatcher.CustomsLineOtherQuantity.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.CustomsLineOtherQuantity.PrimaryFieldName });
				items.Add(new MappingListViewItem("Värde") { Source = DataSource.DefaultDispatcher.CustomLineValue, TAFieldName = "Värde", Group = listView1.Groups[CustomsGrp], VismaTableName = DataSource.DefaultDispatcher.CustomLineValue.PrimaryTableName, VismaFieldName = DataSource.DefaultDispatcher.CustomLineValue.PrimaryFieldName });
			}
			catch (Exception ex)
			{
				// Any failure, such as a null DataSource or a null mapping property, stops the
				// list at the row that failed. For example, a null DataSource throws on the first
				// row and the list comes back empty.
				logger.Error("DefaultMapControl.GetItems()", ex);
			}

			return items.ToArray();
		}

		private void ListView1_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Public, so a host can trigger editing as well as the double-click. It does nothing when
		/// no row is selected or when the first selected row is not a MappingListViewItem.
		/// </summary>
		public void EditSelectedMap()
		{
			if (listView1.SelectedItems == null)
				return;
			if (listView1.SelectedItems.Count == 0)
				return;
			// Only the first selected row is edited, even if several rows are selected.
			var item = listView1.SelectedItems[0];

			if (item is MappingListViewItem)
			{
				// IsForDefaultMap is set before the using block takes ownership, and the using
				// block disposes the form however the dialog closes.
				var f = new MapControlForm();
				f.IsForDefaultMap = true;

				using (f)
				{
					f.Title = (item as MappingListViewItem).TAFieldName;
					// The row's Id is passed, but GetTablesFor returns the same table list
					// whatever id it is given.
					var tables = GetTablesFor((item as MappingListViewItem).Id);
					f.StartPosition = FormStartPosition.Manual;
					// listView1.Location is in this control's client coordinates, so PointToScreen
					// places the dialog's top-left corner over the list's top-left corner.
					f.Location = this.PointToScreen(listView1.Location);
					f.Tables = tables;
					// The dialog gets the row's own mapping object, not a copy made here.
					f.DataSource = (item as MappingListViewItem).Source;
					// ParentForm is null when the control is not hosted in a form. That throws
					// here, and the double-click handler logs it.
					f.Icon = this.ParentForm.Icon;

					// Only OK copies the dialog's primary table and field back into the row.
					// Cancel leaves the row's stored names as they were.
					if (f.ShowDialog() == DialogResult.OK)
					{
						(item as MappingListViewItem).VismaTableName = f.DataSource.PrimaryTableName;
						(item as MappingListViewItem).VismaFieldName = f.DataSource.PrimaryFieldName;
					}
				}
			}
		}

		/// <summary>
		/// Returns every MappableTables value and ignores id. The cast throws InvalidCastException
		/// if EnumHelper.ToList returns anything other than this exact list type.
		/// </summary>
		private List<KeyValuePair<Enum, string>> GetTablesFor(string id)
		{
			return (List<KeyValuePair<Enum, string>>)EnumHelper.ToList(typeof(MappableTables));
		}

		/// <summary>
		/// Has the same body as GetTablesFor, so it also returns the MappableTables entries rather
		/// than a field list.
		/// </summary>
		private List<KeyValuePair<Enum, string>> GetFieldsFor(string id)
		{
			return (List<KeyValuePair<Enum, string>>)EnumHelper.ToList(typeof(MappableTables));
		}

		/// <summary>
		/// Catches every exception from EditSelectedMap and writes it to the log, so a failed edit
		/// never reaches the message loop. The user sees nothing.
		/// </summary>
		private void ListView1_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				EditSelectedMap();
			}
			catch (Exception ex)
			{
				logger.Error("Failed to edit", ex);
			}
		}

		/// <summary>
		/// This button sits in groupBox2, which the designer starts as hidden.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			SelectService();
		}

		/// <summary>
		/// Opens the service picker and applies the chosen product to the model. Any exception is
		/// logged and swallowed, so the model stays as it was when the failure happens before
		/// SetProduct.
		/// </summary>
		private void SelectService()
		{
			try
			{
				using (var tvf = new SelectServiceForm())
				{
					// Like the mapping dialog, the picker is placed over its owner's top-left
					// corner, here groupBox2's, converted to screen coordinates.
					tvf.StartPosition = FormStartPosition.Manual;
					tvf.Location = this.PointToScreen(groupBox2.Location);
					// Needs ParentForm just as EditSelectedMap does. Without a hosting form the
					// call throws and the catch below logs it.
					tvf.Icon = this.ParentForm.Icon;

					// Any result other than OK returns early. The using block still disposes the
					// form, and the model is not touched.
					if (DialogResult.OK != tvf.ShowDialog())
						return;

					// What the picker returns goes straight to SetProduct. The rows in listView1
					// are not rebuilt here.
					DataSource.SetProduct(tvf.GetSelectedItem());
				}
			}
			catch (Exception ex)
			{
				// The message names a Visma code, but the handler covers every failure in the
				// picker flow, including creating or showing the form.
				logger.Error("Failed to change visma code", ex);
			}
		}
	}
}
