/*
 * Contract for a type that serializes itself to JSON and parses a V from a JSON string.
 */
namespace OneClickShipLib.Interfaces
{
    #region Directives

    #endregion

    public interface IConvertJson<V>
    {
        string ToJson();

        V FromJson(string s);
    }

}
