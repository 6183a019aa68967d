namespace CalraNor.Helpers
{
    public static class StringTruncateHelper
    {
        /// <summary>
        /// The first maxLength characters; a null or shorter string comes back as it is.
        /// </summary>
        public static string Truncate(string value, int maxLength)
        {
            if (value == null || value.Length <= maxLength)
            {
                return value;
            }
            return value.Substring(0, maxLength);
        }
    }
}
