/*
 * Shipment request whose constructor clears the inherited party, customs, partner, print-set and
 * option sections of Shipment. They stay null unless set later. It also stamps ShipDate with the
 * local current time when the object is created.
 */
using Newtonsoft.Json;
using OneClickShipLib.Utils;
using System;

namespace OneClickShipLib
{
    public class UnifaunShipmentModel : UnifaunService.ShipmentRequest.ShipmentRequest
    {
        public UnifaunShipmentModel()
        {
            Shipment.Dispatch = null;
            Shipment.Delivery = null;
            Shipment.Agent = null;
            Shipment.ReturnPart = null;
            Shipment.FreightPayer = null;
            Shipment.TaxPayer = null;
            Shipment.CustomsPayer = null;
            Shipment.CustomsDeclaration = null;
            Shipment.SenderPartners = null;
            Shipment.ReceiverPartners = null;
            Shipment.FreightPayerPartners = null;
            Shipment.TaxPayerPartners = null;
            Shipment.CustomsPayerPartners = null;
            Shipment.PrintSet = null;
            Shipment.Options = null;
            Shipment.ShipDate = DateTime.Now;
        }
    }
}
