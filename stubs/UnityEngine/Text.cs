// Stand-in for Unity's text: the text enums, TextGenerationSettings, UILineInfo, a plain and
// deterministic TextGenerator, and the Text graphic.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine.UI;

namespace UnityEngine
{
    public enum FontStyle
    {
        Normal,
        Bold,
        Italic,
        BoldAndItalic
    }

    public enum TextAnchor
    {
        UpperLeft,
        UpperCenter,
        UpperRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        LowerLeft,
        LowerCenter,
        LowerRight
    }

    public enum HorizontalWrapMode
    {
        Wrap,
        Overflow
    }

    public enum VerticalWrapMode
    {
        Truncate,
        Overflow
    }

    public struct TextGenerationSettings
    {
        public Color color;
        public int fontSize;
        public bool richText;
        public TextAnchor textAnchor;
        public HorizontalWrapMode horizontalOverflow;
        public Vector2 generationExtents;
        public Vector2 pivot;
    }

    public struct UILineInfo
    {
        public int startCharIdx;
        public int height;
        public float topY;
    }

    /// <summary>Every character gets a quad of four vertices (rich-text tags too, with no width);
    /// an ASCII character advances half its size and any other character its whole size; a line
    /// is as high as its largest size; lines wrap at the extents' width when wrapping is on.</summary>
    public sealed class TextGenerator
    {
        readonly List<UIVertex> m_Verts = new List<UIVertex>();
        readonly List<UILineInfo> m_Lines = new List<UILineInfo>();
        int m_CharacterCount;

        public TextGenerator() { }
        /// <summary>
        /// The capacity is ignored in this stub.
        /// </summary>
        public TextGenerator(int initialCapacity) { }

        public IList<UIVertex> verts { get { return m_Verts; } }
        public IList<UILineInfo> lines { get { return m_Lines; } }
        public int lineCount { get { return m_Lines.Count; } }
        public int characterCount { get { return m_CharacterCount; } }

        struct Glyph
        {
            public int line;
            public float x;
            public float advance;
        }

        public bool Populate(string str, TextGenerationSettings settings)
        {
            Layout(str ?? "", settings, true);
            // Always reports success here, while Unity's Populate can return false when generation
            // fails, for instance with no font set.
            return true;
        }

        public float GetPreferredWidth(string str, TextGenerationSettings settings)
        {
            settings.horizontalOverflow = HorizontalWrapMode.Overflow;
            return Layout(str ?? "", settings, false).x;
        }

        public float GetPreferredHeight(string str, TextGenerationSettings settings)
        {
            return Layout(str ?? "", settings, false).y;
        }

        static int TagEnd(string s, int i, ref List<int> sizes)
        {
            int end = s.IndexOf('>', i);
            if (end < 0) return -1;
            string tag = s.Substring(i + 1, end - i - 1);
            int size;
            if (tag.StartsWith("size=") && int.TryParse(tag.Substring(5), NumberStyles.Integer, CultureInfo.InvariantCulture, out size)) sizes.Add(size);
            else if (tag == "/size") { if (sizes.Count > 1) sizes.RemoveAt(sizes.Count - 1); }
            else if (tag != "b" && tag != "/b" && tag != "i" && tag != "/i" && tag != "/color" && !tag.StartsWith("color=")) return -1;
            return end;
        }

        /// <summary>Lays the text out; returns the widest line and the total height.</summary>
        Vector2 Layout(string s, TextGenerationSettings settings, bool fill)
        {
            var glyphs = new List<Glyph>();
            var lineHeights = new List<float>();
            var lineWidths = new List<float>();
            var lineStarts = new List<int>();
            var sizes = new List<int> { settings.fontSize };
            bool wrap = settings.horizontalOverflow == HorizontalWrapMode.Wrap && settings.generationExtents.x > 0;
            float x = 0;
            bool lineHasText = false;
            lineHeights.Add(0); lineWidths.Add(0); lineStarts.Add(0);
            for (int i = 0; i < s.Length; i++)
            {
                int size = sizes[sizes.Count - 1];
                int tagEnd = settings.richText && s[i] == '<' ? TagEnd(s, i, ref sizes) : -1;
                if (tagEnd >= 0)
                {
                    for (; i <= tagEnd; i++) glyphs.Add(new Glyph { line = lineStarts.Count - 1, x = x });
                    i--;
                    continue;
                }
                float advance = s[i] == '\n' ? 0 : (s[i] < 128 ? size / 2f : size);
                if (wrap && lineHasText && x + advance > settings.generationExtents.x + 0.001f)
                {
                    lineHeights.Add(0); lineWidths.Add(0); lineStarts.Add(i);
                    x = 0;
                    lineHasText = false;
                }
                int line = lineStarts.Count - 1;
                glyphs.Add(new Glyph { line = line, x = x, advance = advance });
                lineHeights[line] = Math.Max(lineHeights[line], size);
                x += advance;
                lineWidths[line] = x;
                lineHasText = true;
                if (s[i] == '\n')
                {
                    lineHeights.Add(0); lineWidths.Add(0); lineStarts.Add(i + 1);
                    x = 0;
                    lineHasText = false;
                }
            }
            for (int l = 0; l < lineHeights.Count; l++)
                if (lineHeights[l] == 0) lineHeights[l] = sizes[sizes.Count - 1];
            float width = 0, height = 0;
            foreach (float w in lineWidths) width = Math.Max(width, w);
            foreach (float h in lineHeights) height += h;
            if (!fill) return new Vector2(width, height);

            m_Verts.Clear();
            m_Lines.Clear();
            m_CharacterCount = s.Length + 1;
            Vector2 ext = settings.generationExtents;
            float left = -settings.pivot.x * ext.x;
            float top = (1 - settings.pivot.y) * ext.y;
            int anchor = (int)settings.textAnchor;
            if (anchor / 3 == 1) top -= (ext.y - height) / 2;
            else if (anchor / 3 == 2) top -= ext.y - height;
            var lineTops = new List<float>();
            float y = top;
            for (int l = 0; l < lineHeights.Count; l++)
            {
                lineTops.Add(y);
                m_Lines.Add(new UILineInfo { startCharIdx = lineStarts[l], height = (int)lineHeights[l], topY = y });
                y -= lineHeights[l];
            }
            foreach (var g in glyphs)
            {
                float lx = left;
                if (anchor % 3 == 1) lx += (ext.x - lineWidths[g.line]) / 2;
                else if (anchor % 3 == 2) lx += ext.x - lineWidths[g.line];
                float x0 = lx + g.x, x1 = x0 + g.advance;
                float y0 = lineTops[g.line], y1 = y0 - lineHeights[g.line];
                AddVert(x0, y0, settings.color);
                AddVert(x1, y0, settings.color);
                AddVert(x1, y1, settings.color);
                AddVert(x0, y1, settings.color);
            }
            return new Vector2(width, height);
        }

        void AddVert(float x, float y, Color color)
        {
            var v = UIVertex.simpleVert;
            v.position = new Vector3(x, y, 0);
            v.color = color;
            m_Verts.Add(v);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        [SerializeField] string m_Text = "";
        [SerializeField] int m_FontSize = 14;
        [SerializeField] FontStyle m_FontStyle = FontStyle.Normal;
        [SerializeField] TextAnchor m_Alignment = TextAnchor.UpperLeft;
        [SerializeField] bool m_RichText = true;
        [SerializeField] HorizontalWrapMode m_HorizontalOverflow = HorizontalWrapMode.Wrap;
        TextGenerator m_TextCache;
        TextGenerator m_TextCacheForLayout;

        public virtual string text
        {
            get { return m_Text; }
            set { value = value ?? ""; if (m_Text == value) return; m_Text = value; SetVerticesDirty(); }
        }

        public int fontSize { get { return m_FontSize; } set { if (m_FontSize == value) return; m_FontSize = value; SetVerticesDirty(); } }
        public FontStyle fontStyle { get { return m_FontStyle; } set { m_FontStyle = value; SetVerticesDirty(); } }
        public TextAnchor alignment { get { return m_Alignment; } set { m_Alignment = value; SetVerticesDirty(); } }
        /// <summary>
        /// Fixed at 1 here; in Unity it follows the canvas scale factor and the font's size, so
        /// vertices and preferred sizes would be scaled there.
        /// </summary>
        public float pixelsPerUnit { get { return 1; } }

        public TextGenerator cachedTextGenerator { get { return m_TextCache ?? (m_TextCache = new TextGenerator()); } }
        public TextGenerator cachedTextGeneratorForLayout { get { return m_TextCacheForLayout ?? (m_TextCacheForLayout = new TextGenerator()); } }

        public virtual float preferredHeight
        {
            get { return cachedTextGeneratorForLayout.GetPreferredHeight(m_Text, GetGenerationSettings(new Vector2(rectTransform.rect.size.x, 0))) / pixelsPerUnit; }
        }

        /// <summary>
        /// Unlike Unity's, these settings carry no font, font style, line spacing or vertical
        /// overflow, so fontStyle changes only mark the vertices dirty and never change the layout.
        /// </summary>
        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            return new TextGenerationSettings
            {
                color = color,
                fontSize = m_FontSize,
                richText = m_RichText,
                textAnchor = m_Alignment,
                horizontalOverflow = m_HorizontalOverflow,
                generationExtents = extents,
                pivot = rectTransform.pivot
            };
        }

        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            cachedTextGenerator.Populate(m_Text, GetGenerationSettings(rectTransform.rect.size));
            toFill.Clear();
            var verts = cachedTextGenerator.verts;
            var quad = new UIVertex[4];
            for (int i = 0; i + 3 < verts.Count; i += 4)
            {
                for (int k = 0; k < 4; k++)
                {
                    quad[k] = verts[i + k];
                    quad[k].position /= pixelsPerUnit;
                }
                toFill.AddUIVertexQuad(quad);
            }
        }
    }
}
