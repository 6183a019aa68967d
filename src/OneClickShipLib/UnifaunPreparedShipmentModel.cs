/*
 * Builds a prepared-shipment request whose party, payer, partner, print-set and option sections
 * start as null and whose ship date is the current local time, so callers fill in only the
 * sections they need. The assignments depend on the base request having already created Shipment.
 */
using UnifaunService.PreparedShipmentRequest;
using System;

namespace OneClickShipLib
{
    public class UnifaunPreparedShipmentModel : PreparedShipmentRequest
    {
        public UnifaunPreparedShipmentModel()
        {
            Shipment.Dispatch = null;
            Shipment.Delivery = null;
            Shipment.Agent = null;
            Shipment.ReturnPart = null;
            Shipment.FreightPayer = null;
            Shipment.TaxPayer = null;
            Shipment.CustomsPayer = null;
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
