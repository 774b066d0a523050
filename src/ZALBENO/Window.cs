/*
 * Manages a UI window built from a prefab. Init must run once the hierarchy exists: it caches the
 * title label and close button, writes the stored title, applies the skin and makes the close
 * button hide the window. Children are found by exact name through a recursive search, and the
 * typed getters log an error when the lookup fails. Showing and hiding play the open and close
 * sounds. Changing Layer reparents the window under the canvas's root for that layer. Objects
 * added with AddChild or LoadWidget are tracked so that ClearChildren can destroy them, and a Lua
 * check can veto button clicks through CheckClick.
 */
using System;
using System.Collections.Generic;
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace ZALBENO
{
    /// <summary>
    /// The game's UI window: finds its children by name, shows its title and skin, sits in a
    /// layer of the window canvas and hides with its close button.
    /// </summary>
    public class Window : MonoBehaviour
    {
        /// <summary>
        /// If the check returns false, CheckClick reports that the clicked button may not run its
        /// handler.
        /// </summary>
        public delegate bool ClickCheckHandle(LuaTable table, YSelectable button);

        /// <summary>
        /// These child names must match exactly: the string comparison is case-sensitive.
        /// </summary>
        const string CloseButtonName = "CloseButton";
        const string ReturnButtonName = "ReturnButton";
        const string ShadowButtonName = "ShadowButton";
        const string TitleName = "Title";

        /// <summary>
        /// The game's widget types, in the order BindGuis looks for them on a child.
        /// </summary>
        static readonly Type[] s_WidgetTypes =
        {
            typeof(YButton), typeof(YInputField), typeof(YDropList), typeof(YToggle), typeof(YToggleGroup),
            typeof(YMuchLabel), typeof(YRichLabel), typeof(YTouchableLabel), typeof(YLabel), typeof(YFrameTV),
            typeof(YTouchableImage), typeof(YImage), typeof(UVImage), typeof(YTouchableGraphic), typeof(Empty4Raycast),
            typeof(YMovie), typeof(YGridLayoutGroup), typeof(YNeonRolling), typeof(ImgScroll), typeof(Flip2D),
            typeof(YBoneAnimation), typeof(YLuaScriptUI), typeof(YScrollList), typeof(YScrollView), typeof(YEventTrigger),
            typeof(ImageWrapper),
        };

        public bool m_IsFullScreen;
        /// <summary>
        /// Setting this field directly does not move the window. Only the Layer setter reparents
        /// it.
        /// </summary>
        public WindowLayer m_Layer = WindowLayer.Normal;
        public WindowSkin skin = WindowSkin.None;
        public string _Title;
        /// <summary>
        /// While this is null, the Layer setter records the layer but does not reparent.
        /// </summary>
        public IWinCanvas winCanvas;
        /// <summary>
        /// A zero id means no sound; PlaySound returns early for it.
        /// </summary>
        [SerializeField] ResID _OpenSound;
        [SerializeField] ResID _CloseSound;

        YLabel _TitleLabel;
        YButton _CloseButton;
        LuaTable _ClickCheckTable;
        ClickCheckHandle _ClickCheck;
        /// <summary>
        /// Holds only objects placed through AddChild or LoadWidget. Children that came with the
        /// prefab are never listed here, so ClearChildren leaves them alone.
        /// </summary>
        List<GameObject> _AddedChildren = new List<GameObject>();

        /// <summary>
        /// These values follow the enum order. With Bottom = 0 and Top = 3, LayerCount is 3 - 0 + 1
        /// = 4.
        /// </summary>
        public static int LayerStart { get { return (int)WindowLayer.Bottom; } }
        public static int LayerEnd { get { return (int)WindowLayer.Top; } }
        public static int LayerCount { get { return LayerEnd - LayerStart + 1; } }

        public GameObject Root { get { return gameObject; } }
        public RectTransform RootUI { get { return transform as RectTransform; } }
        public YButton RootButton { get { return GetComponent<YButton>(); } }
        /// <summary>
        /// Unity adds "(Clone)" to the names of copies, so "Bag(Clone)" gives "Bag". Every
        /// occurrence of the text is removed.
        /// </summary>
        public string Name { get { return gameObject.name.Replace("(Clone)", string.Empty); } }
        public ResID openSound { get { return _OpenSound; } set { _OpenSound = value; } }
        public ResID closeSound { get { return _CloseSound; } set { _CloseSound = value; } }

        public string title
        {
            get { return _Title; }
            // The value is stored even before Init has cached the label; Init writes it into the
            // label later.
            set
            {
                _Title = value;
                if (_TitleLabel != null)
                    _TitleLabel.text = value;
            }
        }

        public WindowLayer Layer
        {
            get { return m_Layer; }
            // The false argument keeps the window's local layout under the new layer root.
            // GetLayerRoot creates that root if it is missing.
            set
            {
                m_Layer = value;
                if (winCanvas != null)
                    transform.SetParent(winCanvas.GetLayerRoot(value), false);
            }
        }

        public bool Visible
        {
            get { return gameObject.activeSelf; }
            // Returning early when the state is unchanged keeps the sounds from replaying. The
            // close sound starts while the object is still active, and the open sound once it is
            // active again, because an AudioSource on an inactive object does not play.
            set
            {
                if (gameObject.activeSelf == value)
                    return;
                if (!value)
                    PlaySound(_CloseSound);
                gameObject.SetActive(value);
                if (value)
                    PlaySound(_OpenSound);
            }
        }

        /// <summary>
        /// This searches the hierarchy on every call and does not use the cached _CloseButton.
        /// </summary>
        public bool CloseButtonExist { get { return TryGetCloseButton() != null; } }

        public bool CloseButtonVisible
        {
            get
            {
                var button = TryGetCloseButton();
                return button != null && button.gameObject.activeSelf;
            }
            set
            {
                var button = TryGetCloseButton();
                if (button != null)
                    button.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Reuses the window's AudioSource, or adds one the first time a sound plays. The clip is
        /// loaded again through ResLoader for each play.
        /// </summary>
        void PlaySound(ResID id)
        {
            if (id.isZero)
                return;
            var source = GetComponent<AudioSource>() ?? gameObject.AddComponent<AudioSource>();
            source.PlayOneShot(ResLoader.Load<AudioClip>(id));
        }

        /// <summary>
        /// Called once the window is built: finds its parts, shows the title, applies the skin
        /// and makes the close button hide the window.
        /// </summary>
        public void Init()
        {
            // The label must be cached before title = _Title runs, so that the setter can write
            // the text into it.
            _TitleLabel = TryGetUI(typeof(YLabel), TitleName) as YLabel;
            _CloseButton = TryGetCloseButton();
            title = _Title;
            UpdateSkin();
            // The handler only hides the window, which plays the close sound; the window is not
            // destroyed.
            if (_CloseButton != null)
                _CloseButton.SetClickHandler(null, (table, button, args) => Visible = false);
        }

        public void SetClickCheckHandler(LuaTable table, ClickCheckHandle check)
        {
            // The table is passed back to the check as its first argument. Passing a null check
            // lets every click through.
            _ClickCheckTable = table;
            _ClickCheck = check;
        }

        /// <summary>
        /// Whether a click on a button under the window may run its handler.
        /// </summary>
        internal bool CheckClick(YSelectable button)
        {
            // When no check is set, every click is allowed.
            return _ClickCheck == null || _ClickCheck(_ClickCheckTable, button);
        }

        public YButton TryGetCloseButton() { return TryGetUI(typeof(YButton), CloseButtonName) as YButton; }
        public YButton TryGetReturnButton() { return TryGetUI(typeof(YButton), ReturnButtonName) as YButton; }
        public YButton TryGetShadowButton() { return TryGetUI(typeof(YButton), ShadowButtonName) as YButton; }

        /// <summary>
        /// Direct children are checked before any deeper level, then each child's subtree is
        /// searched in turn. Inactive children are included. Example: with Window/A/X/Title and
        /// Window/B/Title, A's subtree is searched first, so A/X/Title is returned even though
        /// B/Title is shallower.
        /// </summary>
        static Transform Find(Transform parent, string name)
        {
            foreach (Transform child in parent)
            {
                if (child.name == name)
                    return child;
            }
            foreach (Transform child in parent)
            {
                var found = Find(child, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        public GameObject TryGetChild(string name)
        {
            var found = Find(transform, name);
            return found != null ? found.gameObject : null;
        }

        public GameObject GetChild(string name)
        {
            var child = TryGetChild(name);
            if (child == null)
                Debug.LogError(string.Format("Window {0} has no child {1}", Name, name));
            return child;
        }

        /// <summary>
        /// GetComponent looks only at that child, not at its descendants. A missing child or
        /// component gives null without logging.
        /// </summary>
        public Component TryGetUI(Type type, string name)
        {
            var child = TryGetChild(name);
            return child != null ? child.GetComponent(type) : null;
        }

        public Component GetUI(Type type, string name)
        {
            var ui = TryGetUI(type, name);
            if (ui == null)
                Debug.LogError(string.Format("Window {0} has no {1} {2}", Name, type.Name, name));
            return ui;
        }

        /// <summary>
        /// A missing child or Text component is logged by GetUI, and nothing is written.
        /// </summary>
        public void SetChildText(string name, string text)
        {
            var label = GetUI(typeof(Text), name) as Text;
            if (label != null)
                label.text = text;
        }

        public YScrollList GetScrollListLoop(string name) { return GetUI(typeof(YScrollList), name) as YScrollList; }
        public YScrollView GetYScrollView(string name) { return GetUI(typeof(YScrollView), name) as YScrollView; }
        public Image GetPanel(string name) { return GetUI(typeof(Image), name) as Image; }
        public Button GetButton(string name) { return GetUI(typeof(Button), name) as Button; }
        public Image GetImage(string name) { return GetUI(typeof(Image), name) as Image; }
        public Text GetText(string name) { return GetUI(typeof(Text), name) as Text; }
        public RawImage GetRawImage(string name) { return GetUI(typeof(RawImage), name) as RawImage; }
        public Slider GetSlider(string name) { return GetUI(typeof(Slider), name) as Slider; }
        public Scrollbar GetScrollbar(string name) { return GetUI(typeof(Scrollbar), name) as Scrollbar; }
        public Toggle GetToggle(string name) { return GetUI(typeof(Toggle), name) as Toggle; }
        public InputField GetInputField(string name) { return GetUI(typeof(InputField), name) as InputField; }
        public CanvasGroup GetCanvasGroup(string name) { return GetUI(typeof(CanvasGroup), name) as CanvasGroup; }
        public RectTransform GetRectTransform(string name) { return GetUI(typeof(RectTransform), name) as RectTransform; }
        public YLabel GetYLabel(string name) { return GetUI(typeof(YLabel), name) as YLabel; }
        public YRichLabel GetYRichLabel(string name) { return GetUI(typeof(YRichLabel), name) as YRichLabel; }
        public YMuchLabel GetYMuchLabel(string name) { return GetUI(typeof(YMuchLabel), name) as YMuchLabel; }
        public YImage GetYImage(string name) { return GetUI(typeof(YImage), name) as YImage; }
        public YButton GetYButton(string name) { return GetUI(typeof(YButton), name) as YButton; }
        public YToggle GetYToggle(string name) { return GetUI(typeof(YToggle), name) as YToggle; }
        public YToggleGroup GetYToggleGroup(string name) { return GetUI(typeof(YToggleGroup), name) as YToggleGroup; }
        public YInputField GetYInputField(string name) { return GetUI(typeof(YInputField), name) as YInputField; }
        public YDropList GetYDropList(string name) { return GetUI(typeof(YDropList), name) as YDropList; }
        public YFrameTV GetYFrameTV(string name) { return GetUI(typeof(YFrameTV), name) as YFrameTV; }
        public Empty4Raycast GetEmpty4Raycast(string name) { return GetUI(typeof(Empty4Raycast), name) as Empty4Raycast; }
        public Mask GetMask(string name) { return GetUI(typeof(Mask), name) as Mask; }

        /// <summary>
        /// The Lua table of the widget on that child: its YLuaScriptUI's script.
        /// </summary>
        public LuaTable GetWidget(string name)
        {
            // Gives null, after GetUI logs the error, when the child has no YLuaScriptUI.
            var script = GetUI(typeof(YLuaScriptUI), name) as YLuaScriptUI;
            return script != null ? script.luaScript : null;
        }

        /// <summary>
        /// For each name, the child's own widget component, else the child, else null.
        /// </summary>
        public object[] BindGuis(string[] names)
        {
            // The result has the same length and order as names. A missing name leaves null at its
            // index and is not logged.
            var result = new object[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                var child = TryGetChild(names[i]);
                if (child == null)
                    continue;
                result[i] = child;
                // The first matching type in s_WidgetTypes wins. A child with both YButton and
                // YImage binds the YButton. A child with none of these types stays bound as the
                // GameObject itself.
                foreach (var type in s_WidgetTypes)
                {
                    var comp = child.GetComponent(type);
                    if (comp != null)
                    {
                        result[i] = comp;
                        break;
                    }
                }
            }
            return result;
        }

        public void AddChild(GameObject obj)
        {
            // The false argument keeps the object's local layout relative to the window. Tracking
            // the object lets ClearChildren destroy it later.
            obj.transform.SetParent(transform, false);
            _AddedChildren.Add(obj);
        }

        /// <summary>
        /// A copy of the widget prefab of that name from the resources, under parent (the window
        /// when nil).
        /// </summary>
        public GameObject LoadWidget(string name, GameObject parent)
        {
            // The name is a path in the engine's resources.
            var prefab = Resources.Load<GameObject>(name);
            // The copy is activated because the prefab may be stored inactive.
            var widget = Instantiate(prefab, parent != null ? parent.transform : transform, false);
            widget.SetActive(true);
            _AddedChildren.Add(widget);
            return widget;
        }

        public void ClearChildren()
        {
            // Entries that are already destroyed compare equal to null, and U3DUtil skips them.
            // Object.Destroy takes effect after the current frame.
            foreach (var child in _AddedChildren)
                U3DUtil.DestroyGameObject(child);
            _AddedChildren.Clear();
        }

        /// <summary>
        /// Shows the child named after the current skin and hides the other skin children.
        /// </summary>
        public void UpdateSkin()
        {
            // WindowSkin.None has no child of its own, so choosing None hides every skin child.
            // Children that are not named after a skin are never touched.
            foreach (WindowSkin s in Enum.GetValues(typeof(WindowSkin)))
            {
                var child = s == WindowSkin.None ? null : TryGetChild(s.ToString());
                if (child != null)
                    child.SetActive(s == skin);
            }
        }

        public bool CheckAllImageLoaded()
        {
            var users = ObjectPool.spriteUserListPool.Get();
            // The true argument includes inactive children. With no users found, TrueForAll
            // returns true.
            GetComponentsInChildren(true, users);
            bool ready = users.TrueForAll(u => u.imageReady);
            // The pooled list goes back only after the result has been read, because Release
            // clears it.
            ObjectPool.spriteUserListPool.Release(users);
            return ready;
        }

        public static string sGetWindowName(GameObject obj)
        {
            // GetComponentInParent checks obj itself, then its ancestors, so the nearest window's
            // name is returned. A null obj, or no window above it, gives null.
            var window = obj != null ? obj.GetComponentInParent<Window>() : null;
            return window != null ? window.Name : null;
        }
    }
}
