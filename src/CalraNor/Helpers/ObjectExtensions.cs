namespace CalraNor.Helpers
{
    /// <summary>
    /// Casts for chained calls, as MainForm uses them: control.Tag.As&lt;TextBox&gt;().
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// The object as T, or null when it is null or not a T.
        /// </summary>
        public static T As<T>(this object value) where T : class
        {
            return value as T;
        }
    }
}
