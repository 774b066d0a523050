using UnityEngine;
using ZALBENO;

namespace UYUI
{
    /// <summary>
    /// Turns the game's bracket markup into Unity rich text.
    /// </summary>
    public static class RichTextUtil
    {
        /// <summary>
        /// Splits the inside of a bracket tag at its first '=': "color=ff0000" gives "color" and
        /// "ff0000", "lbl" gives "lbl" and "". A tag with no name is refused.
        /// </summary>
        public static bool SpliteTransfer(string tag, out string transfer, out string param)
        {
            int eq = tag.IndexOf('=');
            transfer = eq < 0 ? tag : tag.Substring(0, eq);
            param = eq < 0 ? string.Empty : tag.Substring(eq + 1);
            return transfer.Length > 0;
        }

        /// <summary>
        /// Wraps text in the rich-text tags of the font's size, colour and style.
        /// </summary>
        public static string Wrap2Html(UYFont font, string text)
        {
            if (font.style == FontStyle.Bold || font.style == FontStyle.BoldAndItalic)
                text = "<b>" + text + "</b>";
            if (font.style == FontStyle.Italic || font.style == FontStyle.BoldAndItalic)
                text = "<i>" + text + "</i>";
            return "<size=" + font.size + "><color=" + HtmlUtil.ColorToString2(font.color) + ">" + text + "</color></size>";
        }
    }
}
