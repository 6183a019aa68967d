/*
 * Describes one row of a document listing sent over WCF, with labels for UI binding given through
 * both the DataAnnotations Display attribute and the ComponentModel DisplayName attribute.
 */
namespace OneClickShipSvc
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// DataContract serialization is opt-in: only members marked DataMember are sent, and the
    /// display attributes have no effect on what is serialized.
    /// </summary>
    [DataContract]
    public class GetDocumentListResponseItem
    {
        /// <summary>
        /// A missing DocumentNo deserializes as 0, because the property is a non-nullable long.
        /// </summary>
        [DataMember]
        [Display(Name = "Dokument")]
        [DisplayName("Dokument")]
        public long DocumentNo { get; set; }
        [DataMember]
        [Display(Name = "Dokumenttyp")]
        [DisplayName("Dokumenttyp")]
        public string DocType { get; set; }
        [DataMember]
        [Display(Name = "Undertyp")]
        [DisplayName("Undertyp")]
        public string DocType2 { get; set; }
        [DataMember]
        [Display(Name = "Kundnr")]
        [DisplayName("Kundnr")]
        public string CustomerNo { get; set; }
        [DataMember]
        [Display(Name = "Namn")]
        [DisplayName("Namn")]
        public string CustomerName { get; set; }
        [DataMember]
        [Display(Name = "Postnr")]
        [DisplayName("Postnr")]
        public string ZipCode { get; set; }
        [DataMember]
        [Display(Name = "Leverantör")]
        [DisplayName("Leverantör")]
        public string Dispatcher { get; set; }
        [DataMember]
        [Display(Name = "Leveranssätt")]
        [DisplayName("Leveranssätt")]
        public string WayOfDelivery { get; set; }
        [DataMember]
        [Display(Name = "Leveransvillkor")]
        [DisplayName("Leveransvillkor")]
        public string TermsOfDelivery { get; set; }
        [DataMember]
        [Display(Name = "Sändningsnr")]
        [DisplayName("Sändningsnr")]
        public string ShipmentNo { get; set; }
        /// <summary>
        /// Status has no DataMember, so it is not serialized: clients receive it unset, and a value
        /// set here stays in the local process.
        /// </summary>
        [Display(Name = "Status")]
        [DisplayName("Status")]
        public string Status { get; set; }
    }
}
