/*
 * Renders the bracket markup held in richText as Unity rich text in the label's text. Transfer
 * scans the markup once with a UYFont that the tags change, and wraps each plain run with
 * RichTextUtil.Wrap2Html in the font in force at that point. The text is rebuilt only when
 * richText or normalColor is set.
 */
using System.Text;
using UYUI;
using ZALBENO;

namespace UnityEngine.UI
{
    /// <summary>
    /// A label whose text is given in the game's bracket markup ([color=rrggbb], [size=n],
    /// [style=bold|italic|all], [reset=color|size|style|all]) and shown as Unity rich text,
    /// starting from its own size, normalColor and style.
    /// </summary>
    public class YRichLabel : YLabel
    {
        [SerializeField] string _RichText = string.Empty;
        [SerializeField] Color _NormalColor = Color.white;

        public string richText
        {
            get { return _RichText; }
            set
            {
                // Null becomes empty, so Transfer returns an empty string.
                _RichText = value ?? string.Empty;
                text = Transfer(_RichText);
            }
        }

        public Color normalColor
        {
            get { return _NormalColor; }
            set
            {
                _NormalColor = value;
                // Rebuilt because untagged text and [reset=color] take _NormalColor.
                color = value;
                text = Transfer(_RichText);
            }
        }

        public bool shwoOutline
        {
            get { return outlineStyle != OutlineStyle.None; }
            // Any style but None reads as true; setting true always picks OutLine8.
            set { outlineStyle = value ? OutlineStyle.OutLine8 : OutlineStyle.None; }
        }

        string Transfer(string markup)
        {
            var font = new UYFont();
            font.Set(fontSize, _NormalColor, fontStyle);
            var builder = new StringBuilder();
            int lastPos = 0;
            while (lastPos < markup.Length)
            {
                int open = markup.IndexOf('[', lastPos);
                // With no ']' after the next '[', the loop ends and the rest, '[' included, is
                // appended as plain text below.
                int close = open < 0 ? -1 : markup.IndexOf(']', open + 1);
                if (close < 0)
                    break;
                if (open > lastPos)
                    builder.Append(RichTextUtil.Wrap2Html(font, markup.Substring(lastPos, open - lastPos)));
                string transfer, param;
                // A bracket that SpliteTransfer rejects adds nothing; an accepted but unknown name
                // is shown as '[name]' without its param.
                if (RichTextUtil.SpliteTransfer(markup.Substring(open + 1, close - open - 1), out transfer, out param))
                {
                    if (transfer == "color")
                        font.color = MathUtil.ParseColor(param);
                    else if (transfer == "size")
                        font.size = MathUtil.ParseInt(param, fontSize);
                    else if (transfer == "style")
                        font.style = param == "bold" ? FontStyle.Bold : param == "italic" ? FontStyle.Italic : param == "all" ? FontStyle.BoldAndItalic : FontStyle.Normal;
                    else if (transfer == "reset")
                    {
                        // Restores the starting values from _NormalColor, fontSize and fontStyle;
                        // all matches each of the three checks.
                        if (param == "color" || param == "all")
                            font.color = _NormalColor;
                        if (param == "size" || param == "all")
                            font.size = fontSize;
                        if (param == "style" || param == "all")
                            font.style = fontStyle;
                    }
                    else
                        builder.Append(RichTextUtil.Wrap2Html(font, "[" + transfer + "]"));
                }
                lastPos = close + 1;
            }
            // For "ab[color=ff0000]cd", "ab" gets the starting font and the tag sets the color. No
            // '[' follows, so the loop ends and "cd" is appended here in that color.
            if (lastPos < markup.Length)
                builder.Append(RichTextUtil.Wrap2Html(font, markup.Substring(lastPos)));
            return builder.ToString();
        }
    }
}
