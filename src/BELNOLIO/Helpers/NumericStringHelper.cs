using System.Linq;

namespace BELNOLIO.Helpers
{
	public static class NumericStringHelper
	{
		/// <summary>
		/// The letters of the text, for example "AB12" gives "AB".
		/// </summary>
		public static string AlphaOnly(string str)
		{
			return new string((str ?? string.Empty).Where(char.IsLetter).ToArray());
		}

		/// <summary>
		/// The digits of the text, for example "AB12" gives "12".
		/// </summary>
		public static string NumbersOnly(string str)
		{
			return new string((str ?? string.Empty).Where(char.IsDigit).ToArray());
		}
	}
}
