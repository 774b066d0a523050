/*
 * Draws a single quad whose four corner UVs come from ToRotateRelativeUV. That method maps a rect
 * corner into subRect, takes its offset from center, divides it by scale and rotates it by orient
 * degrees about center. The texture is set directly or loaded from imageID through ResLoader.
 * Every setter that changes the mapping marks vertices dirty, so Unity rebuilds the mesh through
 * OnPopulateMesh. The Pixel members convert between UV and texture pixels using the texture's
 * size.
 */
using ZALBENO;

namespace UnityEngine.UI
{
    /// <summary>
    /// Draws one quad over its rect showing the part subRect (UV 0 to 1) of texture, turned by
    /// orient degrees around center and scaled by scale.
    /// </summary>
    public class UVImage : YMaskableGraphic, ISpriteUser, IUICullable
    {
        [SerializeField] Texture _Texture;
        [SerializeField] ResID _ImageID;
        /// <summary>
        /// The default subRect covers the whole texture, the default center is its middle, and the
        /// default scale is 1.
        /// </summary>
        [SerializeField] Rect _SubRect = new Rect(0, 0, 1, 1);
        [SerializeField] Vector2 _Center = new Vector2(0.5f, 0.5f);
        [SerializeField] float _Orient;
        [SerializeField] Vector2 _Scale = new Vector2(1, 1);
        bool _Cull;

        public override Texture mainTexture { get { return _Texture; } }

        public Texture texture
        {
            get { return _Texture; }
            set
            {
                _Texture = value;
                SetAllDirty();
            }
        }

        public ResID imageID
        {
            get { return _ImageID; }
            set
            {
                _ImageID = value;
                // A zero id clears the texture. Any other id loads one through the texture setter,
                // which marks the graphic dirty.
                texture = value.isZero ? null : ResLoader.Load<Texture>(value);
            }
        }

        /// <summary>
        /// Ready when no id is set or when a texture is present.
        /// </summary>
        public bool imageReady { get { return _ImageID.isZero || _Texture != null; } }
        public ResID[] imageHold { get { return _ImageID.isZero ? new ResID[0] : new[] { _ImageID }; } }

        public bool cull
        {
            get { return _Cull; }
            set
            {
                _Cull = value;
                SetVerticesDirty();
            }
        }

        public Rect subRect { get { return _SubRect; } set { _SubRect = value; SetVerticesDirty(); } }
        public Vector2 center { get { return _Center; } set { _Center = value; SetVerticesDirty(); } }
        public float centerX { get { return _Center.x; } set { center = new Vector2(value, _Center.y); } }
        public float centerY { get { return _Center.y; } set { center = new Vector2(_Center.x, value); } }
        public float orient { get { return _Orient; } set { _Orient = value; SetVerticesDirty(); } }
        public Vector2 scale { get { return _Scale; } set { _Scale = value; SetVerticesDirty(); } }
        public float scaleX { get { return _Scale.x; } set { scale = new Vector2(value, _Scale.y); } }
        public float scaleY { get { return _Scale.y; } set { scale = new Vector2(_Scale.x, value); } }

        /// <summary>
        /// With no texture the size is 1 by 1, so the pixel conversions divide by 1 rather than 0
        /// and pixels equal UV.
        /// </summary>
        Vector2 textureSize { get { return _Texture != null ? new Vector2(_Texture.width, _Texture.height) : Vector2.one; } }

        public Rect subRectInPixel
        {
            get
            {
                var size = textureSize;
                // A subRect of (0.25, 0, 0.5, 1) on a 256 by 128 texture gives (64, 0, 128, 128).
                return new Rect(_SubRect.x * size.x, _SubRect.y * size.y, _SubRect.width * size.x, _SubRect.height * size.y);
            }
            set
            {
                var size = textureSize;
                subRect = new Rect(value.x / size.x, value.y / size.y, value.width / size.x, value.height / size.y);
            }
        }

        public Vector2 centerInPixel
        {
            get { return Vector2.Scale(_Center, textureSize); }
            set { var size = textureSize; center = new Vector2(value.x / size.x, value.y / size.y); }
        }

        public void SetRotateUV(Vector2 center, float angle)
        {
            // The center is written to the field directly. The orient setter that follows marks
            // vertices dirty once, and that covers both changes.
            _Center = center;
            orient = angle;
        }

        public void SetScale(float x, float y)
        {
            scale = new Vector2(x, y);
        }

        /// <summary>
        /// The texture UV shown at a point of the rect given in UV (0 to 1).
        /// </summary>
        public Vector2 ToRotateRelativeUV(Vector2 point)
        {
            // Example: point (1, 1), full subRect, center (0.5, 0.5), scale 2, orient 0. Then uv
            // is (1, 1), d is (0.5, 0.5) divided by 2 = (0.25, 0.25), and the result is (0.75,
            // 0.75): a scale above 1 zooms in. With scale 1 and orient 90, d (0.5, 0.5) turns to
            // (-0.5, 0.5), giving (0, 1).
            var uv = new Vector2(_SubRect.x + point.x * _SubRect.width, _SubRect.y + point.y * _SubRect.height);
            var d = uv - _Center;
            d = new Vector2(d.x / _Scale.x, d.y / _Scale.y);
            float r = _Orient * Mathf.Deg2Rad;
            float cos = Mathf.Cos(r), sin = Mathf.Sin(r);
            return _Center + new Vector2(d.x * cos - d.y * sin, d.x * sin + d.y * cos);
        }

        /// <summary>
        /// The texture pixel shown at a pixel of the rect, counted from its lower left corner.
        /// </summary>
        public Vector2 ToRotateRelativePixel(Vector2 point)
        {
            var r = rectTransform.rect;
            // The pixel is divided by the rect's size to get a UV. In a 200 by 100 rect, pixel
            // (100, 50) becomes (0.5, 0.5), and the resulting UV is scaled back up by the texture
            // size.
            return Vector2.Scale(ToRotateRelativeUV(new Vector2(point.x / r.width, point.y / r.height)), textureSize);
        }

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
            // When culled, the mesh stays empty but the graphic still exists.
            if (_Cull)
                return;
            Rect r = GetPixelAdjustedRect();
            // The corners go bottom-left, top-left, top-right, bottom-right, each with the UV of
            // the matching rect corner. Triangles 0-1-2 and 2-3-0 cover the quad.
            vh.AddVert(new Vector3(r.xMin, r.yMin), color, ToRotateRelativeUV(new Vector2(0, 0)));
            vh.AddVert(new Vector3(r.xMin, r.yMax), color, ToRotateRelativeUV(new Vector2(0, 1)));
            vh.AddVert(new Vector3(r.xMax, r.yMax), color, ToRotateRelativeUV(new Vector2(1, 1)));
            vh.AddVert(new Vector3(r.xMax, r.yMin), color, ToRotateRelativeUV(new Vector2(1, 0)));
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
        }
    }
}
