/*
 * WCF contract that loads an order by number and template, ships it, lists documents and fetches
 * shipment data by id.
 */
namespace OneClickShipSvc
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IOCSService
    {
        [OperationContract]
        OCSShipment GetOrder(long orderno, string template);
        [OperationContract]
        OCSShipOrderResult ShipOrder(OCSShipment s);

        [OperationContract]
        GetDocumentListResponse GetDocumentList();

        [OperationContract]
        OCSShipmentData GetShipment(string id);
    }
}
