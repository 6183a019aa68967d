using System.Windows.Forms;

namespace OneClickShipLib.Extensions.Components
{
    public static class ComboBoxExtensions
    {
        /// <summary>
        /// Lets the user clear a bound combo: an empty text writes null to the bound property
        /// instead of being refused as a value that cannot be parsed.
        /// </summary>
        public static void AllowEmptyValue(this ComboBox comboBox)
        {
            foreach (Binding binding in comboBox.DataBindings)
            {
                binding.FormattingEnabled = true;
                binding.NullValue = string.Empty;
                binding.DataSourceNullValue = null;
            }

            comboBox.Validating += (sender, e) =>
            {
                if (string.IsNullOrWhiteSpace(comboBox.Text) && comboBox.SelectedIndex != -1)
                {
                    comboBox.SelectedIndex = -1;
                }
            };
        }
    }
}
