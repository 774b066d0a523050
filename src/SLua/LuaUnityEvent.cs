/*
 * Lets Lua add, remove and fire listeners on UnityEvent instances of three argument types:
 * BaseEventData, Vector2 and bool. Each class has the same shape. AddListener and RemoveListener
 * turn the Lua function in slot 2 into a UnityAction through a private checkType, Invoke converts
 * slot 2 to the event's argument type and fires the event, and reg registers those three members
 * with UnityEventBase as parent. The private checkType stores the wrapper it builds on the
 * LuaDelegate, so a later lookup that yields the same LuaDelegate returns the same UnityAction.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace SLua
{
    /// <summary>
    /// Wraps UnityEvent&lt;BaseEventData&gt;; slot 1 is the event and slot 2 is a listener or
    /// argument.
    /// </summary>
    public class LuaUnityEvent_UnityEngine_EventSystems_BaseEventData : LuaObject
    {
        public LuaUnityEvent_UnityEngine_EventSystems_BaseEventData()
        {
        }

        /// <summary>
        /// Converts the Lua function into a UnityAction through the local checkType, not
        /// LuaObject's, so a cached wrapper is reused when one exists. It then adds that action to
        /// the event.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int AddListener(IntPtr l)
        {
            try
            {
                UnityEvent<UnityEngine.EventSystems.BaseEventData> self = LuaObject.checkSelf<UnityEvent<UnityEngine.EventSystems.BaseEventData>>(l);
                UnityAction<UnityEngine.EventSystems.BaseEventData> a1;
                checkType(l, 2, out a1);
                self.AddListener(a1);
                LuaObject.pushValue(l, true);
                return 1;
            }
            catch (Exception e)
            {
                return LuaObject.error(l, e);
            }
        }

        /// <summary>
        /// Depends on checkType returning the same UnityAction that AddListener added. A newly
        /// built lambda would not equal the registered one, so the removal would not match it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int RemoveListener(IntPtr l)
        {
            try
            {
                UnityEvent<UnityEngine.EventSystems.BaseEventData> self = LuaObject.checkSelf<UnityEvent<UnityEngine.EventSystems.BaseEventData>>(l);
                UnityAction<UnityEngine.EventSystems.BaseEventData> a1;
                checkType(l, 2, out a1);
                self.RemoveListener(a1);
                LuaObject.pushValue(l, true);
                return 1;
            }
            catch (Exception e)
            {
                return LuaObject.error(l, e);
            }
        }

        /// <summary>
        /// Converts slot 2 to BaseEventData, fires the event with it, and returns true to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int Invoke(IntPtr l)
        {
            try
            {
                UnityEvent<UnityEngine.EventSystems.BaseEventData> self = LuaObject.checkSelf<UnityEvent<UnityEngine.EventSystems.BaseEventData>>(l);
                UnityEngine.EventSystems.BaseEventData a1;
                LuaObject.checkType<UnityEngine.EventSystems.BaseEventData>(l, 2, out a1);
                self.Invoke(a1);
                LuaObject.pushValue(l, true);
                return 1;
            }
            catch (Exception e)
            {
                return LuaObject.error(l, e);
            }
        }

        /// <summary>
        /// The table name is this wrapper class's FullName, and UnityEventBase is named as the
        /// parent type.
        /// </summary>
        static public void reg(IntPtr l)
        {
            LuaObject.getTypeTable(l, typeof(LuaUnityEvent_UnityEngine_EventSystems_BaseEventData).FullName);
            LuaObject.addMember(l, AddListener);
            LuaObject.addMember(l, RemoveListener);
            LuaObject.addMember(l, Invoke);
            LuaObject.createTypeMetatable(l, null, typeof(LuaUnityEvent_UnityEngine_EventSystems_BaseEventData), typeof(UnityEventBase));
        }

        /// <summary>
        /// Always returns true; a mismatch is reported by luaL_checktype raising a Lua error, not
        /// by the return value.
        /// </summary>
        static bool checkType(IntPtr l, int p, out UnityAction<UnityEngine.EventSystems.BaseEventData> ua)
        {
            // Stops here unless slot p is a Lua function, before any LuaDelegate is fetched.
            LuaDLL.luaL_checktype(l, p, LuaTypes.LUA_TFUNCTION);
            LuaDelegate ld;
            LuaObject.checkType(l, p, out ld);
            // A non-null d means a wrapper was already built for this LuaDelegate. Returning it
            // keeps Add and Remove working on one identical delegate.
            if (ld.d != null)
            {
                ua = (UnityAction<UnityEngine.EventSystems.BaseEventData>)ld.d;
                return true;
            }
            // The lambda runs later, after this call has returned, so it captures the state's L
            // rather than the l of this call.
            IntPtr L = LuaState.get(l).L;
            ua = (UnityEngine.EventSystems.BaseEventData v0) =>
            {
                // pushTry returns the stack index of the error handler it pushed. For example,
                // with 5 values already on the stack, error becomes 6.
                int error = LuaObject.pushTry(L);
                LuaObject.pushValue(L, v0);
                // Calls the Lua function with one argument, v0, using the handler at index error
                // to catch a Lua error.
                ld.pcall(1, error);
                // Cuts the stack back to error - 1, which is 5 in the example. This drops the
                // handler and any results so repeated firing does not grow the stack.
                LuaDLL.lua_settop(L, error - 1);
            };
            // Caches the new wrapper so later lookups of this LuaDelegate take the early-return
            // branch above.
            ld.d = ua;
            return true;
        }
    }

    /// <summary>
    /// Same pattern for UnityEvent&lt;Vector2&gt;. AddListener and RemoveListener share the cached
    /// UnityAction from the local checkType.
    /// </summary>
    public class LuaUnityEvent_UnityEngine_Vector2 : LuaObject
    {
        public LuaUnityEvent_UnityEngine_Vector2()
        {
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int AddListener(IntPtr l)
        {
            try
            {
                UnityEvent<UnityEngine.Vector2> self = LuaObject.checkSelf<UnityEvent<UnityEngine.Vector2>>(l);
                UnityAction<UnityEngine.Vector2> a1;
                checkType(l, 2, out a1);
                self.AddListener(a1);
                LuaObject.pushValue(l, true);
                return 1;
            }
            catch (Exception e)
            {
                return LuaObject.error(l, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int RemoveListener(IntPtr l)
        {
            try
            {
                UnityEvent<UnityEngine.Vector2> self = LuaObject.checkSelf<UnityEvent<UnityEngine.Vector2>>(l);
                UnityAction<UnityEngine.Vector2> a1;
                checkType(l, 2, out a1);
                self.RemoveListener(a1);
                LuaObject.pushValue(l, true);
                return 1;
            }
            catch (Exception e)
            {
                return LuaObject.error(l, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int Invoke(IntPtr l)
        {
            try
            {
                UnityEvent<UnityEngine.Vector2> self = LuaObject.checkSelf<UnityEvent<UnityEngine.Vector2>>(l);
                UnityEngine.Vector2 a1;
                // Uses LuaObject's non-generic Vector2 overload to read slot 2 before firing the
                // event.
                LuaObject.checkType(l, 2, out a1);
                self.Invoke(a1);
                LuaObject.pushValue(l, true);
                return 1;
            }
            catch (Exception e)
            {
                return LuaObject.error(l, e);
            }
        }

        static public void reg(IntPtr l)
        {
            LuaObject.getTypeTable(l, typeof(LuaUnityEvent_UnityEngine_Vector2).FullName);
            LuaObject.addMember(l, AddListener);
            LuaObject.addMember(l, RemoveListener);
            LuaObject.addMember(l, Invoke);
            LuaObject.createTypeMetatable(l, null, typeof(LuaUnityEvent_UnityEngine_Vector2), typeof(UnityEventBase));
        }

        /// <summary>
        /// Same flow as the BaseEventData version: it returns the cached delegate if one exists, or
        /// else builds and stores a lambda that pushes the Vector2 and restores the stack.
        /// </summary>
        static bool checkType(IntPtr l, int p, out UnityAction<UnityEngine.Vector2> ua)
        {
            LuaDLL.luaL_checktype(l, p, LuaTypes.LUA_TFUNCTION);
            LuaDelegate ld;
            LuaObject.checkType(l, p, out ld);
            if (ld.d != null)
            {
                ua = (UnityAction<UnityEngine.Vector2>)ld.d;
                return true;
            }
            IntPtr L = LuaState.get(l).L;
            ua = (UnityEngine.Vector2 v0) =>
            {
                int error = LuaObject.pushTry(L);
                LuaObject.pushValue(L, v0);
                ld.pcall(1, error);
                LuaDLL.lua_settop(L, error - 1);
            };
            ld.d = ua;
            return true;
        }
    }

    /// <summary>
    /// Same pattern for UnityEvent&lt;bool&gt;, including the cached listener wrapper that
    /// RemoveListener relies on.
    /// </summary>
    public class LuaUnityEvent_bool : LuaObject
    {
        public LuaUnityEvent_bool()
        {
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int AddListener(IntPtr l)
        {
            try
            {
                UnityEvent<bool> self = LuaObject.checkSelf<UnityEvent<bool>>(l);
                UnityAction<bool> a1;
                checkType(l, 2, out a1);
                self.AddListener(a1);
                LuaObject.pushValue(l, true);
                return 1;
            }
            catch (Exception e)
            {
                return LuaObject.error(l, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int RemoveListener(IntPtr l)
        {
            try
            {
                UnityEvent<bool> self = LuaObject.checkSelf<UnityEvent<bool>>(l);
                UnityAction<bool> a1;
                checkType(l, 2, out a1);
                self.RemoveListener(a1);
                LuaObject.pushValue(l, true);
                return 1;
            }
            catch (Exception e)
            {
                return LuaObject.error(l, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int Invoke(IntPtr l)
        {
            try
            {
                UnityEvent<bool> self = LuaObject.checkSelf<UnityEvent<bool>>(l);
                bool a1;
                // Reads slot 2 as a bool through LuaObject's overload, and Invoke passes that
                // value to every listener.
                LuaObject.checkType(l, 2, out a1);
                self.Invoke(a1);
                LuaObject.pushValue(l, true);
                return 1;
            }
            catch (Exception e)
            {
                return LuaObject.error(l, e);
            }
        }

        static public void reg(IntPtr l)
        {
            LuaObject.getTypeTable(l, typeof(LuaUnityEvent_bool).FullName);
            LuaObject.addMember(l, AddListener);
            LuaObject.addMember(l, RemoveListener);
            LuaObject.addMember(l, Invoke);
            LuaObject.createTypeMetatable(l, null, typeof(LuaUnityEvent_bool), typeof(UnityEventBase));
        }

        /// <summary>
        /// Builds or reuses a UnityAction&lt;bool&gt;. The lambda pushes v0, calls the Lua function
        /// under the error handler, and then trims the stack back to error - 1.
        /// </summary>
        static bool checkType(IntPtr l, int p, out UnityAction<bool> ua)
        {
            LuaDLL.luaL_checktype(l, p, LuaTypes.LUA_TFUNCTION);
            LuaDelegate ld;
            LuaObject.checkType(l, p, out ld);
            if (ld.d != null)
            {
                ua = (UnityAction<bool>)ld.d;
                return true;
            }
            IntPtr L = LuaState.get(l).L;
            ua = (bool v0) =>
            {
                int error = LuaObject.pushTry(L);
                LuaObject.pushValue(L, v0);
                ld.pcall(1, error);
                LuaDLL.lua_settop(L, error - 1);
            };
            ld.d = ua;
            return true;
        }
    }
}
