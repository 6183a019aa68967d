using System;

namespace BELNOLIO.Adk.Attributes
{
    /// <summary>
    /// The width of a text column in the company database, in characters.
    /// </summary>
    public class AdminLengthAttribute : Attribute
    {
        public AdminLengthAttribute(int length)
        {
            Length = length;
        }

        public int Length { get; }
    }
}
