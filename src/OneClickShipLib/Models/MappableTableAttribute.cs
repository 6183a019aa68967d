/*
 * Declares an attribute type with no members, arguments or usage restrictions.
 */
using System;

namespace OneClickShipLib.Models
{
    class MappableTableAttribute : Attribute
    {
    }
}
