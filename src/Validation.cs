/*
 * Checks whether a string, or an object's ToString text, parses as a double.
 */
using System.Globalization;

namespace NorleNix
{
    public sealed class Validation
    {
        public static bool IsNumeric(string stTarget)
        {
            double dValue;
            return double.TryParse(stTarget, NumberStyles.Any, null, out dValue);
        }

        public static bool IsNumeric(object oTarget)
        {
            // A null object passes null, which TryParse rejects, so the result is false.
            return IsNumeric(oTarget?.ToString());
        }
    }
}
