/*
 * Extends Text so that, when outlineStyle is OutLine8, the generated glyph mesh is rebuilt with an
 * outline made from recoloured, offset copies of every glyph quad. Each outline property setter
 * marks vertices dirty, so a change takes effect on the next rebuild through OnPopulateMesh.
 */
using System.Collections.Generic;

namespace UnityEngine.UI
{
    /// <summary>
    /// The game's label: a Text that can draw an outline into its own mesh.
    /// </summary>
    public class YLabel : Text
    {
        public enum OutlineStyle
        {
            None,
            OutLine8,
        }

        /// <summary>
        /// Unit offsets to the eight neighbours of a cell; each is scaled per axis by the outline
        /// distance, so with distance (2, 1) the entry (-1, -1) moves a copy by (-2, -1).
        /// </summary>
        static readonly Vector2[] s_Outline8 =
        {
            new Vector2(-1, -1), new Vector2(0, -1), new Vector2(1, -1), new Vector2(-1, 0),
            new Vector2(1, 0), new Vector2(-1, 1), new Vector2(0, 1), new Vector2(1, 1),
        };

        [SerializeField] OutlineStyle _OutlineStyle = OutlineStyle.None;
        [SerializeField] Vector2 _OutlineEffectDistance = new Vector2(1, 1);
        [SerializeField] Color _OutlineEffectColor = Color.black;

        public OutlineStyle outlineStyle
        {
            get { return _OutlineStyle; }
            set { _OutlineStyle = value; SetVerticesDirty(); }
        }

        public Vector2 outlineEffectDistance
        {
            get { return _OutlineEffectDistance; }
            set { _OutlineEffectDistance = value; SetVerticesDirty(); }
        }

        public Color outlineEffectColor
        {
            get { return _OutlineEffectColor; }
            set { _OutlineEffectColor = value; SetVerticesDirty(); }
        }

        /// <summary>
        /// The glyphs, after eight copies of each in the outline colour, one at each neighbour
        /// position at the outline distance.
        /// </summary>
        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            // Text generates the plain glyph quads first; when the style is not OutLine8 they are
            // kept unchanged.
            base.OnPopulateMesh(toFill);
            if (_OutlineStyle != OutlineStyle.OutLine8)
                return;
            // The vertices are copied out before Clear, because the helper is then rebuilt
            // entirely from this copy.
            var glyphs = new List<UIVertex>();
            UIVertex v = new UIVertex();
            for (int i = 0; i < toFill.currentVertCount; i++)
            {
                toFill.PopulateUIVertex(ref v, i);
                glyphs.Add(v);
            }
            toFill.Clear();
            var quad = new UIVertex[4];
            foreach (var dir in s_Outline8)
            {
                // Vertices are taken four at a time as one glyph quad, and a trailing group of
                // fewer than four is dropped; n glyphs give 8n outline quads plus n originals.
                for (int i = 0; i + 3 < glyphs.Count; i += 4)
                {
                    for (int k = 0; k < 4; k++)
                    {
                        quad[k] = glyphs[i + k];
                        quad[k].position += new Vector3(dir.x * _OutlineEffectDistance.x, dir.y * _OutlineEffectDistance.y, 0);
                        quad[k].color = _OutlineEffectColor;
                    }
                    toFill.AddUIVertexQuad(quad);
                }
            }
            // The original quads are added last, so they draw on top of the outline copies.
            for (int i = 0; i + 3 < glyphs.Count; i += 4)
            {
                glyphs.CopyTo(i, quad, 0, 4);
                toFill.AddUIVertexQuad(quad);
            }
        }
    }
}
