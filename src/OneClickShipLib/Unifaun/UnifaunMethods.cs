/*
 * Each member is tagged with a Path attribute holding a relative path string, such as
 * stored-shipments or meta/lists/partners.
 */
namespace OneClickShipLib.Unifaun
{
    public enum UnifaunMethods
    {
        
    [Path("shipments")]
        Shipments,
    [Path("stored-shipments")]
        StoredShipments,
    [Path("prepared-shipments")]
        PreparedShipments,
    [Path("prices")]
        Prices,
    [Path("meta/lists/partners")]
        PartnersServices

    }
}
