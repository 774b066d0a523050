// Stand-in for Unity's UI: Graphic, MaskableGraphic, Selectable, Button, Toggle, ToggleGroup,
// Slider, Scrollbar, InputField, Mask, Image, RawImage, the CanvasRenderer that keeps what a graphic
// filled, VertexHelper and UIVertex, and the canvas rebuild of dirty elements once a frame.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public struct Color32
    {
        public byte r;
        public byte g;
        public byte b;
        public byte a;

        public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static implicit operator Color32(Color c)
        {
            return new Color32((byte)Mathf.RoundToInt(Mathf.Clamp01(c.r) * 255), (byte)Mathf.RoundToInt(Mathf.Clamp01(c.g) * 255),
                (byte)Mathf.RoundToInt(Mathf.Clamp01(c.b) * 255), (byte)Mathf.RoundToInt(Mathf.Clamp01(c.a) * 255));
        }

        public static implicit operator Color(Color32 c) { return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }
    }

    /// <summary>Keeps the mesh and material that its graphic gave it last.</summary>
    public sealed class CanvasRenderer : Component
    {
        public readonly List<UIVertex> vertices = new List<UIVertex>();
        public readonly List<int> indices = new List<int>();
        public Material material;
        public Texture texture;
        public bool cull;

        public void Clear() { vertices.Clear(); indices.Clear(); }
    }

    public struct UIVertex
    {
        public Vector3 position;
        public Vector3 normal;
        public Color32 color;
        public Vector2 uv0;
        public Vector2 uv1;

        public static UIVertex simpleVert
        {
            get { return new UIVertex { normal = new Vector3(0, 0, -1), color = new Color32(255, 255, 255, 255) }; }
        }
    }
}

namespace UnityEngine.UI
{
    public enum CanvasUpdate
    {
        Prelayout = 0,
        Layout = 1,
        PostLayout = 2,
        PreRender = 3,
        LatePreRender = 4,
        MaxUpdateValue = 5
    }

    public interface ICanvasElement
    {
        void Rebuild(CanvasUpdate executing);
        Transform transform { get; }
        void LayoutComplete();
        void GraphicUpdateComplete();
        bool IsDestroyed();
    }

    public class CanvasUpdateRegistry
    {
        static readonly List<ICanvasElement> s_Dirty = new List<ICanvasElement>();

        static CanvasUpdateRegistry()
        {
            Canvas.willRenderCanvases += PerformUpdate;
        }

        public static void RegisterCanvasElementForGraphicRebuild(ICanvasElement element)
        {
            if (!s_Dirty.Contains(element)) s_Dirty.Add(element);
        }

        /// <summary>
        /// Only the Layout and PreRender passes run here, over one shared list in the order
        /// elements were registered. Unity keeps separate layout and graphic queues, sorts the
        /// layout queue by depth and runs every CanvasUpdate stage in turn.
        /// </summary>
        static void PerformUpdate()
        {
            var list = s_Dirty.ToList();
            s_Dirty.Clear();
            foreach (var e in list)
            {
                if (e.IsDestroyed()) continue;
                e.Rebuild(CanvasUpdate.Layout);
                e.Rebuild(CanvasUpdate.PreRender);
            }
            foreach (var e in list)
            {
                if (e.IsDestroyed()) continue;
                e.LayoutComplete();
                e.GraphicUpdateComplete();
            }
        }
    }

    public class VertexHelper : IDisposable
    {
        readonly List<UIVertex> m_Verts = new List<UIVertex>();
        readonly List<int> m_Indices = new List<int>();

        public int currentVertCount { get { return m_Verts.Count; } }

        public void Clear() { m_Verts.Clear(); m_Indices.Clear(); }

        public void PopulateUIVertex(ref UIVertex vertex, int i) { vertex = m_Verts[i]; }
        public void SetUIVertex(UIVertex vertex, int i) { m_Verts[i] = vertex; }

        public void AddVert(UIVertex v) { m_Verts.Add(v); }

        public void AddVert(Vector3 position, Color32 color, Vector2 uv0)
        {
            var v = UIVertex.simpleVert;
            v.position = position;
            v.color = color;
            v.uv0 = uv0;
            m_Verts.Add(v);
        }

        public void AddTriangle(int a, int b, int c) { m_Indices.Add(a); m_Indices.Add(b); m_Indices.Add(c); }

        public void AddUIVertexQuad(UIVertex[] quad)
        {
            int start = m_Verts.Count;
            m_Verts.AddRange(quad);
            AddTriangle(start, start + 1, start + 2);
            AddTriangle(start + 2, start + 3, start);
        }

        internal void FillRenderer(CanvasRenderer r)
        {
            r.Clear();
            r.vertices.AddRange(m_Verts);
            r.indices.AddRange(m_Indices);
        }

        public void Dispose() { Clear(); }
    }

    public abstract class Graphic : UIBehaviour, ICanvasElement
    {
        static Material s_DefaultUI;

        [SerializeField] protected Material m_Material;
        [SerializeField] Color m_Color = Color.white;
        CanvasRenderer m_CanvasRenderer;

        public static Material defaultGraphicMaterial
        {
            get { return s_DefaultUI ?? (s_DefaultUI = new Material(Shader.Find("UI/Default"))); }
        }

        public virtual Material defaultMaterial { get { return defaultGraphicMaterial; } }
        public virtual Material material
        {
            get { return m_Material != null ? m_Material : defaultMaterial; }
            set { if (m_Material == value) return; m_Material = value; SetMaterialDirty(); }
        }

        public virtual Texture mainTexture { get { return null; } }
        public virtual Color color { get { return m_Color; } set { if (m_Color == value) return; m_Color = value; SetVerticesDirty(); } }
        public RectTransform rectTransform { get { return transform as RectTransform; } }

        public CanvasRenderer canvasRenderer
        {
            get
            {
                if (m_CanvasRenderer == null)
                {
                    m_CanvasRenderer = GetComponent<CanvasRenderer>();
                    if (m_CanvasRenderer == null) m_CanvasRenderer = gameObject.AddComponent<CanvasRenderer>();
                }
                return m_CanvasRenderer;
            }
        }


        bool m_VertsDirty;
        bool m_MaterialDirty;

        public virtual void SetAllDirty()
        {
            SetVerticesDirty();
            SetMaterialDirty();
        }

        public virtual void SetVerticesDirty()
        {
            if (!IsActive()) return;
            m_VertsDirty = true;
            CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this);
        }

        public virtual void SetMaterialDirty()
        {
            if (!IsActive()) return;
            m_MaterialDirty = true;
            CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            SetAllDirty();
        }

        protected override void OnDisable()
        {
            if (m_CanvasRenderer != null) m_CanvasRenderer.Clear();
            base.OnDisable();
        }

        public virtual void Rebuild(CanvasUpdate update)
        {
            // The renderer's cull flag is not checked here, while Unity skips rebuilding a graphic
            // whose CanvasRenderer is culled.
            if (update != CanvasUpdate.PreRender) return;
            if (m_VertsDirty) { UpdateGeometry(); m_VertsDirty = false; }
            if (m_MaterialDirty) { UpdateMaterial(); m_MaterialDirty = false; }
        }

        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }

        protected virtual void UpdateGeometry()
        {
            using (var vh = new VertexHelper())
            {
                OnPopulateMesh(vh);
                vh.FillRenderer(canvasRenderer);
            }
        }

        protected virtual void UpdateMaterial()
        {
            canvasRenderer.material = material;
            canvasRenderer.texture = mainTexture;
        }

        /// <summary>A quad over the rect, in the graphic's colour.</summary>
        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            Rect r = GetPixelAdjustedRect();
            vh.Clear();
            vh.AddVert(new Vector3(r.xMin, r.yMin), color, new Vector2(0, 0));
            vh.AddVert(new Vector3(r.xMin, r.yMax), color, new Vector2(0, 1));
            vh.AddVert(new Vector3(r.xMax, r.yMax), color, new Vector2(1, 1));
            vh.AddVert(new Vector3(r.xMax, r.yMin), color, new Vector2(1, 0));
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
        }

        /// <summary>
        /// Returns the raw rect, while Unity snaps it to whole pixels when the canvas is pixel
        /// perfect.
        /// </summary>
        public Rect GetPixelAdjustedRect() { return rectTransform.rect; }

        public virtual void SetNativeSize() { }

    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    public class Selectable : UIBehaviour, IPointerDownHandler, ISelectHandler, IDeselectHandler
    {
        [SerializeField] bool m_Interactable = true;

        public bool interactable { get { return m_Interactable; } set { m_Interactable = value; } }

        /// <summary>
        /// Only the component's own flag counts here; Unity also returns false when a parent
        /// CanvasGroup disallows interaction.
        /// </summary>
        public virtual bool IsInteractable() { return m_Interactable; }

        public virtual void OnPointerDown(PointerEventData eventData) { }
        public virtual void OnSelect(BaseEventData eventData) { }
        public virtual void OnDeselect(BaseEventData eventData) { }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : Events.UnityEvent
        {
        }

        ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || !IsInteractable()) return;
            m_OnClick.Invoke();
        }
    }

    public class Slider : Selectable
    {
    }

    public class Scrollbar : Selectable
    {
    }

    public class InputField : Selectable
    {
    }

    public class Mask : UIBehaviour
    {
    }

    public class Toggle : Selectable
    {
    }

    public class ToggleGroup : UIBehaviour
    {
    }

    public class RawImage : MaskableGraphic
    {
        [SerializeField] Texture m_Texture;

        public Texture texture { get { return m_Texture; } set { if (m_Texture == value) return; m_Texture = value; SetAllDirty(); } }
        public override Texture mainTexture { get { return m_Texture; } }
    }

    public class Image : MaskableGraphic
    {
        [SerializeField] Sprite m_Sprite;

        public Sprite sprite { get { return m_Sprite; } set { if (m_Sprite == value) return; m_Sprite = value; SetAllDirty(); } }
        public override Texture mainTexture { get { return m_Sprite != null ? m_Sprite.texture : null; } }

        public override void SetNativeSize()
        {
            // Takes the sprite's rect size as is and leaves the anchors alone. Unity divides that
            // size by pixelsPerUnit, sets anchorMax to anchorMin and marks the graphic dirty.
            if (m_Sprite != null) rectTransform.sizeDelta = m_Sprite.rect.size;
        }
    }
}
