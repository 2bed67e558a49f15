using System.Globalization;

namespace ZenmeMex.Common
{
    /// <summary>
    /// Numbers as the pages show and read them, in the user's culture.
    /// </summary>
    public static class DisplayFormat
    {
        /// <summary>
        /// The number with its decimals only where it has any: 1770.00 gives "1770", 0.50 "0.5".
        /// </summary>
        public static string ToDisplayFloatOptional(decimal aValue)
        {
            return aValue.ToString("0.############################", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Reads a whole number as shown (group separators allowed); false, with 0, otherwise.
        /// </summary>
        public static bool TryParse(string aText, out int aValue)
        {
            return int.TryParse(aText, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out aValue);
        }
    }
}
