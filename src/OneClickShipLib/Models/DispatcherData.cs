/*
 * Holds one dispatcher's code, text and our customer number with that dispatcher. Each property
 * names the same Dispatcher model column in its ConnectedField and MappableField attributes and
 * has a DISP.* key. The empty constructor leaves all three properties null.
 */
using BELNOLIO.Adk.Attributes;
using BELNOLIO.Adk.Models;
using OneClickShipLib.Attributes;

namespace OneClickShipLib.Models
{
  /// <summary>
  /// Data model of a dispatcher
  /// </summary>
  public class DispatcherData
  {
    [ConnectedField(typeof(Dispatcher), "Id")]
    [MappableField("DISP.ID", typeof(Dispatcher), "Id")]
    public string DispatcherCode { get; set; }
    [ConnectedField(typeof(Dispatcher), "Text")]
    [MappableField("DISP.TEXT", typeof(Dispatcher), "Text")]
    public string Text { get; set; }
    [ConnectedField(typeof(Dispatcher), "Our_customer_number")]
    [MappableField("DISP.CNR", typeof(Dispatcher), "Our_customer_number")]
    public string CustomerNo { get; set; }


    public DispatcherData()
    {

    }

  }
}
