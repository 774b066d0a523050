/*
 * Gates OnPointerClick through several checks before calling Lua: left button, active and
 * interactable, a handler set, the cool-down passed, and the enclosing Window's CheckClick. Only
 * then does it record the click time, restart the play effect and call handler(table, button,
 * args). gray swaps the material of every child Graphic for one shared gray-shader material and
 * remembers the originals so they can be restored. text reads and writes the first YLabel found in
 * the children.
 */
using System;
using System.Collections.Generic;
using SLua;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// The game's button: a left click while interactable calls the Lua handler, unless it
    /// comes within the cool-down of the last one.
    /// </summary>
    public class YButton : YSelectable, IPointerClickHandler
    {
        /// <summary>
        /// One gray material is shared by all buttons. It is created from the "UI/Gray" shader on
        /// first use.
        /// </summary>
        static Material s_GrayMaterial;

        [SerializeField] GameObject _PlayEffect;
        float _CDTime;
        /// <summary>
        /// float.MinValue lets the very first click pass any cool-down, whatever Time.time is.
        /// </summary>
        float _LastClickTime = float.MinValue;
        bool _Gray;
        Dictionary<Graphic, Material> _OwnMaterials = new Dictionary<Graphic, Material>();
        LuaTable _HandlerTable;
        Action<LuaTable, YSelectable, LuaTable> _Handler;
        LuaTable _HandlerArgs;

        static Material grayMaterial
        {
            get
            {
                if (s_GrayMaterial == null)
                    s_GrayMaterial = new Material(Shader.Find("UI/Gray"));
                return s_GrayMaterial;
            }
        }

        public GameObject playEffect { get { return _PlayEffect; } set { _PlayEffect = value; } }

        /// <summary>
        /// Inactive children are included, and the search runs again on each access.
        /// </summary>
        YLabel label { get { return GetComponentInChildren<YLabel>(true); } }

        public string text
        {
            get { return label != null ? label.text : null; }
            set
            {
                if (label != null)
                    label.text = value;
            }
        }

        public bool gray
        {
            get { return _Gray; }
            set
            {
                if (_Gray == value)
                    return;
                _Gray = value;
                if (_Gray)
                {
                    // Children include the button's own Graphic. Each original material is
                    // recorded before it is replaced.
                    foreach (var g in GetComponentsInChildren<Graphic>(true))
                    {
                        _OwnMaterials[g] = g.material;
                        g.material = grayMaterial;
                    }
                }
                else
                {
                    foreach (var pair in _OwnMaterials)
                    {
                        // Graphics destroyed since graying compare equal to null in Unity and are
                        // skipped.
                        if (pair.Key != null)
                            pair.Key.material = pair.Value;
                    }
                    // The map is cleared so that a later graying records materials afresh.
                    _OwnMaterials.Clear();
                }
            }
        }

        public void SetCDTime(float seconds)
        {
            _CDTime = seconds;
        }

        public void SetClickHandler(LuaTable table, Action<LuaTable, YSelectable, LuaTable> handler, LuaTable args = null)
        {
            _HandlerTable = table;
            _Handler = handler;
            _HandlerArgs = args;
        }

        public void ClearLuaHandler()
        {
            _HandlerTable = null;
            _Handler = null;
            _HandlerArgs = null;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || !IsInteractable())
                return;
            // With a 0.5 s cool-down and the last click at 10.0, a click at 10.3 is dropped and
            // one at 10.6 goes through. The default cool-down of 0 never blocks.
            if (_Handler == null || Time.time - _LastClickTime < _CDTime)
                return;
            var window = GetComponentInParent<ZALBENO.Window>();
            if (window != null && !window.CheckClick(this))
                return;
            // The time is stored only after every check passes, so refused clicks do not restart
            // the cool-down.
            _LastClickTime = Time.time;
            if (_PlayEffect != null)
            {
                // Turning the effect off and then on restarts it even when it is already showing.
                _PlayEffect.SetActive(false);
                _PlayEffect.SetActive(true);
            }
            _Handler(_HandlerTable, this, _HandlerArgs);
        }
    }
}
