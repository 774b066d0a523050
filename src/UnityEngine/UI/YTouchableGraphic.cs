/*
 * A Graphic that receives the EventSystem's pointer and drag calls and passes each one to its own
 * YTouchHandler, which runs the Lua callback stored for that event. Each Set...Handler pair fills
 * one slot: the first overload calls back with the Lua table and the event data, and the second
 * also passes back the args table. Setting either overload replaces whatever was stored for that
 * event.
 */
using System;
using SLua;
using UnityEngine.EventSystems;
using ZALBENO;

namespace UnityEngine.UI
{
    /// <summary>
    /// A graphic that calls Lua handlers for click, pointer down and up, drag and click without drag.
    /// </summary>
    public class YTouchableGraphic : Graphic, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler, IBeginDragHandler, IDragHandler, IEndDragHandler, IClearable
    {
        /// <summary>
        /// Owned by this graphic alone; the handler slots, userData and the drag flag all live
        /// here.
        /// </summary>
        YTouchHandler _Touch = new YTouchHandler();

        /// <summary>
        /// Stored in the handler, so Clear also sets it back to null.
        /// </summary>
        public object userData { get { return _Touch.userData; } set { _Touch.userData = value; } }

        public void SetClickHandler(LuaTable table, Action<LuaTable, PointerEventData> func) { _Touch.Set(YTouchHandler.Kind.Click, table, func); }
        public void SetClickHandler(LuaTable table, Action<LuaTable, PointerEventData, LuaTable> func, LuaTable args) { _Touch.Set(YTouchHandler.Kind.Click, table, func, args); }
        public void SetPointerDownHandler(LuaTable table, Action<LuaTable, PointerEventData> func) { _Touch.Set(YTouchHandler.Kind.PointerDown, table, func); }
        public void SetPointerDownHandler(LuaTable table, Action<LuaTable, PointerEventData, LuaTable> func, LuaTable args) { _Touch.Set(YTouchHandler.Kind.PointerDown, table, func, args); }
        public void SetPointerUpHandler(LuaTable table, Action<LuaTable, PointerEventData> func) { _Touch.Set(YTouchHandler.Kind.PointerUp, table, func); }
        public void SetPointerUpHandler(LuaTable table, Action<LuaTable, PointerEventData, LuaTable> func, LuaTable args) { _Touch.Set(YTouchHandler.Kind.PointerUp, table, func, args); }
        public void SetDragHandler(LuaTable table, Action<LuaTable, PointerEventData> func) { _Touch.Set(YTouchHandler.Kind.Drag, table, func); }
        public void SetDragHandler(LuaTable table, Action<LuaTable, PointerEventData, LuaTable> func, LuaTable args) { _Touch.Set(YTouchHandler.Kind.Drag, table, func, args); }
        public void SetBeginDragHandler(LuaTable table, Action<LuaTable, PointerEventData> func) { _Touch.Set(YTouchHandler.Kind.BeginDrag, table, func); }
        public void SetBeginDragHandler(LuaTable table, Action<LuaTable, PointerEventData, LuaTable> func, LuaTable args) { _Touch.Set(YTouchHandler.Kind.BeginDrag, table, func, args); }
        public void SetEndDragHandler(LuaTable table, Action<LuaTable, PointerEventData> func) { _Touch.Set(YTouchHandler.Kind.EndDrag, table, func); }
        public void SetEndDragHandler(LuaTable table, Action<LuaTable, PointerEventData, LuaTable> func, LuaTable args) { _Touch.Set(YTouchHandler.Kind.EndDrag, table, func, args); }
        /// <summary>
        /// Fires after the click handler, and only when no drag began since the last pointer down.
        /// </summary>
        public void SetClickWithoutDragHandler(LuaTable table, Action<LuaTable, PointerEventData> func) { _Touch.Set(YTouchHandler.Kind.ClickWithoutDrag, table, func); }
        public void SetClickWithoutDragHandler(LuaTable table, Action<LuaTable, PointerEventData, LuaTable> func, LuaTable args) { _Touch.Set(YTouchHandler.Kind.ClickWithoutDrag, table, func, args); }

        /// <summary>
        /// These forwards check nothing themselves; the handler skips any kind with no callback
        /// set.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData) { _Touch.OnPointerClick(eventData); }
        /// <summary>
        /// Pointer down clears the drag flag, so each press starts as a clean click.
        /// </summary>
        public void OnPointerDown(PointerEventData eventData) { _Touch.OnPointerDown(eventData); }
        public void OnPointerUp(PointerEventData eventData) { _Touch.OnPointerUp(eventData); }
        /// <summary>
        /// Begin drag and every drag call raise the flag; end drag leaves it set until the next
        /// press.
        /// </summary>
        public void OnBeginDrag(PointerEventData eventData) { _Touch.OnBeginDrag(eventData); }
        public void OnDrag(PointerEventData eventData) { _Touch.OnDrag(eventData); }
        public void OnEndDrag(PointerEventData eventData) { _Touch.OnEndDrag(eventData); }

        /// <summary>
        /// Drops every Lua handler while userData stays.
        /// </summary>
        public void ClearLuaHandler() { _Touch.ClearLuaHandler(); }
        /// <summary>
        /// Drops the handlers, nulls userData and clears the drag flag.
        /// </summary>
        public void Clear() { _Touch.Clear(); }
    }
}
