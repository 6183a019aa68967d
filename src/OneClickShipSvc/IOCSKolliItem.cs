/*
 * Declares one package line of a shipment: quantity, measurements, codes, free text and five
 * custom slots that implementations can fill.
 */
namespace OneClickShipSvc
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Cryptography.X509Certificates;

   
    public interface IOCSKolliItem
    {
        /// <summary>
        /// The numeric members are nullable, so an unset value can be told apart from an explicit
        /// zero.
        /// </summary>
        int? Quantity { get; set; }
        string Text { get; set; }
        string PackageText { get; set; }
        double? Weight { get; set; }
        double? Volume { get; set; }
        double? SQM { get; set; }
        double? Height { get; set; }
        double? Width { get; set; }
        double? Length { get; set; }
        string PackageCode { get; set; }
        string Custom1 { get; set; }
        string Custom2 { get; set; }
        string Custom3 { get; set; }
        string Custom4 { get; set; }
        string Custom5 { get; set; }
        string ContentText { get; set; }
        string Marking { get; set; }
        string Reference { get; set; }
    }
}
