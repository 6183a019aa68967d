/*
 * Declares no data members, only an empty parameterless constructor.
 */
using BELNOLIO.Adk;
using BELNOLIO.Adk.Attributes;
using BELNOLIO.Adk.Models;
using OneClickShipLib.Attributes;

namespace OneClickShipLib.Models
{
  class CustomerData
  {

    public CustomerData()
    {

    }

  }
}
