/*
 * Converts enum values to and from the text of their DescriptionAttribute, falling back to the
 * member name when a member has none, so anything that uses type converters can show readable
 * labels.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace CalraNor.Helpers
{
  public class GenericEnumConverter : EnumConverter
  {
    private Type theenumType;

    public GenericEnumConverter(Type t) : base(t)
    {
      theenumType = t;
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
    {
      return (destType == typeof(string));
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destType)
    {
      // Enum.GetName returns null for a value that is not a defined member, and GetField then
      // throws, so only defined values can be shown.
      var fi = theenumType.GetField(Enum.GetName(theenumType, value));
      var dna = (DescriptionAttribute)Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute));

      if (dna != null)
      {
        return dna.Description;
      }

      return value.ToString();
    }

    public override bool CanConvertFrom(ITypeDescriptorContext context, Type srcType)
    {
      return (srcType == typeof(string));
    }

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      // Descriptions are matched exactly and case-sensitively; if none matches, Enum.Parse takes a
      // member name or number.
      foreach (FieldInfo fi in theenumType.GetFields())
      {
        var dna = (DescriptionAttribute)Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute));

        if ((dna != null) && ((string)value == dna.Description))
        {
          return Enum.Parse(theenumType, fi.Name);
        }
      }

      return Enum.Parse(theenumType, (string)value);
    }
  }
}
