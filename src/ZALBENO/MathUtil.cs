using System.Globalization;
using UnityEngine;

namespace ZALBENO
{
    /// <summary>
    /// Parses the values of the game's markup; text that does not parse gives the default value.
    /// </summary>
    public static class MathUtil
    {
        /// <summary>
        /// Hex "rrggbb" or "rrggbbaa", with or without '#'.
        /// </summary>
        public static Color ParseColor(string text, Color defaultValue = default(Color))
        {
            uint v;
            if (text == null)
                return defaultValue;
            text = text.TrimStart('#');
            if ((text.Length != 6 && text.Length != 8) || !uint.TryParse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out v))
                return defaultValue;
            if (text.Length == 6)
                v = (v << 8) | 0xff;
            return new Color((v >> 24) / 255f, ((v >> 16) & 0xff) / 255f, ((v >> 8) & 0xff) / 255f, (v & 0xff) / 255f);
        }

        public static int ParseInt(string text, int defaultValue = 0)
        {
            int v;
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : defaultValue;
        }

        public static float ParseFloat(string text, float defaultValue = 0)
        {
            float v;
            return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : defaultValue;
        }
    }
}
