/*
 * Stores listeners per event type, each either a C# handle or a Lua table with its handle, and
 * calls them in insertion order on dispatch. Add, Remove and Has all match listeners through
 * Listener.Is, so the same triple is never stored twice. An event type stays in the map only while
 * it has a listener, which is what HasEvent reports.
 */
using System.Collections.Generic;

namespace ZALBENO
{
    /// <summary>
    /// Keeps, for each event type, its C# and Lua listeners in the order they were added.
    /// </summary>
    public class EventBus : IEventBus
    {
        class Listener
        {
            public EventBusHandle handle;
            public SLua.LuaTable lua;
            public LuaEventBusHandle luaHandle;

            public bool Is(EventBusHandle h, SLua.LuaTable t, LuaEventBusHandle lh)
            {
                // All three parts must match; object.Equals lets a null table match null.
                return handle == h && luaHandle == lh && Equals(lua, t);
            }
        }

        IEventBus _Owner;
        Dictionary<string, List<Listener>> _Listeners = new Dictionary<string, List<Listener>>();

        public EventBus(IEventBus owner)
        {
            // The owner is what listeners see as the event's sender; with no owner, it is this
            // bus.
            _Owner = owner != null ? owner : this;
        }

        List<Listener> Find(string eventType, bool create)
        {
            List<Listener> list;
            if (!_Listeners.TryGetValue(eventType, out list) && create)
            {
                list = new List<Listener>();
                _Listeners[eventType] = list;
            }
            return list;
        }

        bool Has(string eventType, EventBusHandle h, SLua.LuaTable t, LuaEventBusHandle lh)
        {
            var list = Find(eventType, false);
            return list != null && list.Exists(x => x.Is(h, t, lh));
        }

        void Add(string eventType, EventBusHandle h, SLua.LuaTable t, LuaEventBusHandle lh)
        {
            // A listener with neither handle is ignored, as is an exact repeat.
            if (h == null && lh == null || Has(eventType, h, t, lh))
                return;
            Find(eventType, true).Add(new Listener { handle = h, lua = t, luaHandle = lh });
        }

        void Remove(string eventType, EventBusHandle h, SLua.LuaTable t, LuaEventBusHandle lh)
        {
            var list = Find(eventType, false);
            if (list == null)
                return;
            list.RemoveAll(x => x.Is(h, t, lh));
            // Removing the last listener drops the type, so HasEvent turns false.
            if (list.Count == 0)
                _Listeners.Remove(eventType);
        }

        public bool HasEvent(string eventType)
        {
            return Find(eventType, false) != null;
        }

        public bool HasListener(string eventType, EventBusHandle handle)
        {
            return Has(eventType, handle, null, null);
        }

        public void AddListener(string eventType, EventBusHandle handle)
        {
            Add(eventType, handle, null, null);
        }

        public void RemoveListener(string eventType, EventBusHandle handle)
        {
            Remove(eventType, handle, null, null);
        }

        public bool HasDynamicListener(string eventType, SLua.LuaTable lua, LuaEventBusHandle handle)
        {
            return Has(eventType, null, lua, handle);
        }

        public void AddDynamicListener(string eventType, SLua.LuaTable lua, LuaEventBusHandle handle)
        {
            Add(eventType, null, lua, handle);
        }

        public void RemoveDynamicListener(string eventType, SLua.LuaTable lua, LuaEventBusHandle handle)
        {
            Remove(eventType, null, lua, handle);
        }

        public void ClearAllListeners()
        {
            _Listeners.Clear();
        }

        public void DispatchEvent(EventBase evt)
        {
            evt._SetCurrentSender(_Owner);
            var list = Find(evt.eventType, false);
            if (list == null)
                return;
            // Iterates a copy, so listeners added or removed during dispatch take effect from the
            // next dispatch.
            foreach (var x in list.ToArray())
            {
                // Checked before each call: a listener that cancels stops the rest, and an event
                // already canceled reaches none. canceled is not reset here; EventBase.Reset does
                // that.
                if (evt.canceled)
                    break;
                // A C# handle wins; otherwise the Lua handle gets the stored table.
                if (x.handle != null)
                    x.handle(evt);
                else
                    x.luaHandle(x.lua, evt);
            }
        }
    }
}
