using UnityEngine;

namespace ZALBENO
{
    /// <summary>
    /// A font setting of the game's labels: size, colour and style.
    /// </summary>
    public class UYFont
    {
        static UYFont _DefaultFont = new UYFont();

        int _Size = 18;
        Color _Color = Color.white;
        FontStyle _Style = FontStyle.Normal;

        /// <summary>
        /// The font a label starts from.
        /// </summary>
        public static UYFont defaultFont { get { return _DefaultFont; } }

        public int size { get { return _Size; } set { _Size = value; } }
        public Color color { get { return _Color; } set { _Color = value; } }
        public FontStyle style { get { return _Style; } set { _Style = value; } }

        public void Set(int size, Color color, FontStyle style)
        {
            _Size = size;
            _Color = color;
            _Style = style;
        }
    }
}
