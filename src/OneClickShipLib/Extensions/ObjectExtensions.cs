/*
 * Extension helpers that copy any object's properties into a name-to-value dictionary, optionally
 * with one extra entry, and that deep-copy a value by serializing it to JSON with Json.NET and
 * reading it back.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;

namespace OneClickShipLib.Extensions
{
    public static class ObjectExtensions
    {
        public static IDictionary<string, object> AddProperty(this object obj,
                                                              string name, object value)
        {
            var dict = obj.ToDictionary();
            // Dictionary.Add throws ArgumentException when name equals one of the object's own
            // property names.
            dict.Add(name, value);

            return dict;
        }

        public static IDictionary<string, object> ToDictionary(this object obj)
        {
            IDictionary<string, object> dict = new Dictionary<string, object>();
            foreach (PropertyDescriptor prop in TypeDescriptor.GetProperties(obj))
            {
                dict.Add(prop.Name, prop.GetValue(obj));
            }
            return dict;
        }

        public static T Clone<T>(this T source)
        {
            // The copy holds only what Json.NET writes out and can read back, so members it skips
            // come back at their defaults.
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
        }
    }
}
