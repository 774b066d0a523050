/*
 * Defines the calls by which listeners are added, removed, checked and cleared per event type, and
 * by which events are dispatched to them.
 */
namespace ZALBENO
{
    /// <summary>
    /// A bus that dispatches events to the listeners of their type.
    /// </summary>
    public interface IEventBus
    {
        bool HasEvent(string eventType);
        bool HasListener(string eventType, EventBusHandle handle);
        void AddListener(string eventType, EventBusHandle handle);
        void RemoveListener(string eventType, EventBusHandle handle);
        /// <summary>
        /// Dynamic listeners are identified by a Lua table together with its handle.
        /// </summary>
        bool HasDynamicListener(string eventType, SLua.LuaTable lua, LuaEventBusHandle handle);
        void AddDynamicListener(string eventType, SLua.LuaTable lua, LuaEventBusHandle handle);
        void RemoveDynamicListener(string eventType, SLua.LuaTable lua, LuaEventBusHandle handle);
        void ClearAllListeners();
        void DispatchEvent(EventBase evt);
    }
}
