/*
 * Swaps EventTrigger's own entry handling for a list of YEntry records, each holding an event
 * type, a Lua caller table, an argument table and a callback. Every handler override maps its
 * Unity callback to the matching EventTriggerType and passes it to Execute. Execute walks a
 * snapshot of the list and calls each matching entry as callback(caller, eventData, args). None of
 * the overrides call the base method, so only this list reacts to events.
 */
using System;
using System.Collections.Generic;
using SLua;

namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Unity's event trigger with entries that call Lua: each event calls the callback of every
    /// entry of its type, in list order.
    /// </summary>
    public class YEventTrigger : EventTrigger
    {
        /// <summary>
        /// eventID defaults to PointerClick. SetLuaFunc overwrites all four fields at once, and
        /// args may be null.
        /// </summary>
        public class YEntry
        {
            public EventTriggerType eventID = EventTriggerType.PointerClick;
            public LuaTable caller;
            public LuaTable args;
            public Action<LuaTable, BaseEventData, LuaTable> callback;

            public void SetLuaFunc(EventTriggerType eventID, LuaTable caller, Action<LuaTable, BaseEventData, LuaTable> callback, LuaTable args)
            {
                this.eventID = eventID;
                this.caller = caller;
                this.callback = callback;
                this.args = args;
            }
        }

        /// <summary>
        /// The setter accepts null, which Execute treats as "no entries".
        /// </summary>
        List<YEntry> _Triggers = new List<YEntry>();

        public List<YEntry> triggers
        {
            get { return _Triggers; }
            set { _Triggers = value; }
        }

        void Execute(EventTriggerType id, BaseEventData eventData)
        {
            if (_Triggers == null)
                return;
            // ToArray copies the list, so a callback may add or remove entries without breaking
            // the loop. Entries added during an event first fire on the next event.
            foreach (var entry in _Triggers.ToArray())
            {
                // Entries without a callback are skipped. Two entries with the same type both
                // fire, in list order.
                if (entry.eventID == id && entry.callback != null)
                    entry.callback(entry.caller, eventData, entry.args);
            }
        }

        public override void OnPointerEnter(PointerEventData eventData) { Execute(EventTriggerType.PointerEnter, eventData); }
        public override void OnPointerExit(PointerEventData eventData) { Execute(EventTriggerType.PointerExit, eventData); }
        public override void OnDrag(PointerEventData eventData) { Execute(EventTriggerType.Drag, eventData); }
        public override void OnDrop(PointerEventData eventData) { Execute(EventTriggerType.Drop, eventData); }
        public override void OnPointerDown(PointerEventData eventData) { Execute(EventTriggerType.PointerDown, eventData); }
        public override void OnPointerUp(PointerEventData eventData) { Execute(EventTriggerType.PointerUp, eventData); }
        public override void OnPointerClick(PointerEventData eventData) { Execute(EventTriggerType.PointerClick, eventData); }
        public override void OnSelect(BaseEventData eventData) { Execute(EventTriggerType.Select, eventData); }
        public override void OnDeselect(BaseEventData eventData) { Execute(EventTriggerType.Deselect, eventData); }
        public override void OnScroll(PointerEventData eventData) { Execute(EventTriggerType.Scroll, eventData); }
        public override void OnMove(AxisEventData eventData) { Execute(EventTriggerType.Move, eventData); }
        public override void OnUpdateSelected(BaseEventData eventData) { Execute(EventTriggerType.UpdateSelected, eventData); }
        public override void OnInitializePotentialDrag(PointerEventData eventData) { Execute(EventTriggerType.InitializePotentialDrag, eventData); }
        public override void OnBeginDrag(PointerEventData eventData) { Execute(EventTriggerType.BeginDrag, eventData); }
        public override void OnEndDrag(PointerEventData eventData) { Execute(EventTriggerType.EndDrag, eventData); }
        public override void OnSubmit(BaseEventData eventData) { Execute(EventTriggerType.Submit, eventData); }
        public override void OnCancel(BaseEventData eventData) { Execute(EventTriggerType.Cancel, eventData); }
    }
}
