/*
 * Holds shared colors built once from hex strings, and turns a null or empty color string into the
 * hex of Color.Transparent while passing any other string through unchanged.
 */
using Xamarin.Forms;

namespace fenriRen.Helper
{
    public static class ColorHelper
    {
        public static Color GetColor = Color.FromHex("FCA90A");
        public static Color GetTappedColor = Color.FromHex("45A0FF");
        public static Color GetTalraraColor = Color.FromHex("A6CE39");

        public static string CheckColorValue(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                return value;
            }

            return Color.Transparent.ToHex();
        }
    }
}
