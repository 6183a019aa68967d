/*
 * Describes the customer record that OrderData.CreateModel reads. That method passes this type to
 * SQLFieldsHelper to build part of its select list, then fills one instance from the first result
 * row with MapTableRowTo. Every property is a settable string, so values such as credit limits
 * arrive as text and any parsing is left to the caller. Each property pairs a ConnectedField
 * target on BELNOLIO.Adk.Models.Customer with a MappableField column, except the last two, which
 * carry only the ConnectedField.
 */
using BELNOLIO.Adk.Attributes;
using OneClickShipLib.Attributes;

namespace OneClickShipLib.Models
{
	/// <summary>
	/// A Customer is what BELNOLIO calls a KUND
	/// </summary>
	public class Customer
	{
		/// <summary>
		/// Each property names its counterpart on BELNOLIO.Adk.Models.Customer and, through
		/// MappableField, a CUS column. Both strings must match those targets exactly, because they
		/// are matched as text, not checked by the compiler.
		/// </summary>
		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Name")]
		[MappableField("CUS.CNAME", typeof(BELNOLIO.Adk.Models.Customer))]
		public string CustomerName { get; set; }

		/// <summary>
		/// BGiro keeps the same name as its target. Where the property name differs from its
		/// target, as CustomerName does from Name, a rename on one side alone silently breaks the
		/// link.
		/// </summary>
		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "BGiro")]
		[MappableField("CUS.CBGIRO", typeof(BELNOLIO.Adk.Models.Customer))]
		public string BGiro { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Category")]
		[MappableField("CUS.CCAT", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Category { get; set; }

		/// <summary>
		/// Adress1 and Adress2 are spelled with one d but point at Mailingadress1 and
		/// Mailingadress2, so the attribute strings, not the property names, decide the match.
		/// </summary>
		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Mailingadress1")]
		[MappableField("CUS.ADR1", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Adress1 { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Mailingadress2")]
		[MappableField("CUS.ADR2", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Adress2 { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "City")]
		[MappableField("CUS.CCITY", typeof(BELNOLIO.Adk.Models.Customer))]
		public string City { get; set; }

		/// <summary>
		/// CodeOfCountry and Country are separate values, read from the different columns
		/// CUS.CCTRYC and CUS.CCTRYP; keep each property's two strings together when editing
		/// either.
		/// </summary>
		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "CodeOfCountry")]
		[MappableField("CUS.CCTRYC", typeof(BELNOLIO.Adk.Models.Customer))]
		public string CodeOfCountry { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "EANLoc")]
		[MappableField("CUS.EAN", typeof(BELNOLIO.Adk.Models.Customer))]
		public string EANLoc { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Country")]
		[MappableField("CUS.CCTRYP", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Country { get; set; }

		/// <summary>
		/// CreditLimit and CreditLimt below look alike but bind to different targets (Credit_Limit
		/// versus KreditLimt) and different columns (CUS.CREDL versus CUS.CRED). Merging them would
		/// change which value is read.
		/// </summary>
		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Credit_Limit")]
		[MappableField("CUS.CREDL", typeof(BELNOLIO.Adk.Models.Customer))]
		public string CreditLimit { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "KreditLimt")]
		[MappableField("CUS.CRED", typeof(BELNOLIO.Adk.Models.Customer))]
		public string CreditLimt { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Currency")]
		[MappableField("CUS.CUR", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Currency { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "District")]
		[MappableField("CUS.DISTR", typeof(BELNOLIO.Adk.Models.Customer))]
		public string District { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Document_path")]
		[MappableField("CUS.DOC", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Document_path { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Electronic_reference")]
		[MappableField("CUS.ELECREF", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Electronic_reference { get; set; }

		/// <summary>
		/// The property is LangCode but the target is LanguageCode, so renaming either side must be
		/// matched by the string in the attribute.
		/// </summary>
		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "LanguageCode")]
		[MappableField("CUS.LANG", typeof(BELNOLIO.Adk.Models.Customer))]
		public string LangCode { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Mobile_phone")]
		[MappableField("CUS.MBT", typeof(BELNOLIO.Adk.Models.Customer))]
		public string MobilePhone { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Notes")]
		[MappableField("CUS.NOTES", typeof(BELNOLIO.Adk.Models.Customer))]
		public string eNotes { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "OrgNumber")]
		[MappableField("CUS.ORGNO", typeof(BELNOLIO.Adk.Models.Customer))]
		public string OrgNumber { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "PGiro")]
		[MappableField("CUS.PGIRO", typeof(BELNOLIO.Adk.Models.Customer))]
		public string PGiro { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Phone1")]
		[MappableField("CUS.TEL1", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Phone1 { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Phone2")]
		[MappableField("CUS.TEL2", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Phone2 { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Phone3")]
		[MappableField("CUS.TEL3", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Phone3 { get; set; }

		/// <summary>
		/// Profit_centre reads CUS.RESEN, a column name that does not echo the property, so trace
		/// this value by its attribute rather than by its name.
		/// </summary>
		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Profit_centre")]
		[MappableField("CUS.RESEN", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Profit_centre { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Project")]
		[MappableField("CUS.PROJ", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Project { get; set; }

		/// <summary>
		/// Referens and YourReference further down name the same target field, Referens, yet use
		/// different columns, CUS.REF and CUS.ERREF, so the two properties differ only in their
		/// column.
		/// </summary>
		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Referens")]
		[MappableField("CUS.REF", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Referens { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Remark1")]
		[MappableField("CUS.ANM2", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Remark1 { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Remark2")]
		[MappableField("CUS.ANM1", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Remark2 { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Salesman")]
		[MappableField("CUS.SALE", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Salesman { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Shortname")]
		[MappableField("CUS.SHOR", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Shortname { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Sortorder")]
		[MappableField("CUS.SORT", typeof(BELNOLIO.Adk.Models.Customer))]
		public string Sortorder { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "TermsOfDelivery")]
		[MappableField("CUS.TOD", typeof(BELNOLIO.Adk.Models.Customer))]
		public string TermsOfDelivery { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "TermsOfPayment")]
		[MappableField("CUS.TOP", typeof(BELNOLIO.Adk.Models.Customer))]
		public string TermsOfPayment { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "VATnr")]
		[MappableField("CUS.VATNR", typeof(BELNOLIO.Adk.Models.Customer))]
		public string VATnr { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Email")]
		[MappableField("CUS.EMAIL", typeof(BELNOLIO.Adk.Models.Customer))]
		public string CustomerEmail { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Referens")]
		[MappableField("CUS.ERREF", typeof(BELNOLIO.Adk.Models.Customer))]
		public string YourReference { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "Reference_sign")]
		[MappableField("CUS.ERREF_SIGN", typeof(BELNOLIO.Adk.Models.Customer))]
		public string YourReferenceSign { get; set; }

		/// <summary>
		/// OrderDocRef and OrderDocType have no MappableField, so no CUS column is named for them
		/// here.
		/// </summary>
		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "RefOrd_id")]
		public string OrderDocRef { get; set; }

		[ConnectedField(typeof(BELNOLIO.Adk.Models.Customer), "RefOrd_typ")]
		public string OrderDocType { get; set; }

	}
}
