/*
 * Holds one Lua callback for each pointer event kind and routes a widget's pointer calls to them.
 * Set fills the slot for a kind and replaces whatever was there. Each On... method calls its slot.
 * A drag flag, cleared at pointer down and raised by drag calls, decides whether a click also
 * counts as a click without drag.
 */
using System;
using SLua;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// The Lua handlers of a touchable widget and the pointer calls that reach them; the
    /// touchable graphic, image and label each keep one.
    /// </summary>
    public class YTouchHandler
    {
        public enum Kind
        {
            Click,
            PointerDown,
            PointerUp,
            Drag,
            BeginDrag,
            EndDrag,
            ClickWithoutDrag,
        }

        class Handler
        {
            public LuaTable table;
            public Action<LuaTable, PointerEventData> func;
            public Action<LuaTable, PointerEventData, LuaTable> funcWithArgs;
            public LuaTable args;
        }

        /// <summary>
        /// Indexed by (int)Kind, with one slot for each of the seven kinds; an empty slot is
        /// skipped.
        /// </summary>
        Handler[] _Handlers = new Handler[7];
        bool _Dragged;

        public object userData;

        public void Set(Kind kind, LuaTable table, Action<LuaTable, PointerEventData> func)
        {
            _Handlers[(int)kind] = new Handler { table = table, func = func };
        }

        public void Set(Kind kind, LuaTable table, Action<LuaTable, PointerEventData, LuaTable> func, LuaTable args)
        {
            _Handlers[(int)kind] = new Handler { table = table, funcWithArgs = func, args = args };
        }

        void Call(Kind kind, PointerEventData eventData)
        {
            var h = _Handlers[(int)kind];
            if (h == null)
                return;
            // Each slot holds one of the two delegates; if that delegate is null, the event is
            // ignored.
            if (h.func != null)
                h.func(h.table, eventData);
            else if (h.funcWithArgs != null)
                h.funcWithArgs(h.table, eventData, h.args);
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            _Dragged = false;
            Call(Kind.PointerDown, eventData);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            Call(Kind.PointerUp, eventData);
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            Call(Kind.Click, eventData);
            // Click always fires first; ClickWithoutDrag follows only when no begin-drag or drag
            // came since the last pointer down.
            if (!_Dragged)
                Call(Kind.ClickWithoutDrag, eventData);
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            _Dragged = true;
            Call(Kind.BeginDrag, eventData);
        }

        public void OnDrag(PointerEventData eventData)
        {
            _Dragged = true;
            Call(Kind.Drag, eventData);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            Call(Kind.EndDrag, eventData);
        }

        public void ClearLuaHandler()
        {
            // A fresh array drops every handler but keeps userData and the drag flag.
            _Handlers = new Handler[7];
        }

        public void Clear()
        {
            ClearLuaHandler();
            userData = null;
            _Dragged = false;
        }
    }
}
