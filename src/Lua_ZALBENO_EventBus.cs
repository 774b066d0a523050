/*
 * Lets Lua scripts register, query and remove event listeners by event name on a ZALBENO.EventBus,
 * and dispatch EventBase objects through it. A bus is built from an IEventBus argument. There are
 * two listener families. Plain listeners take a name and an EventBusHandle. Dynamic listeners take
 * a name, a LuaTable and a LuaEventBusHandle. In both cases LuaDelegation.checkDelegate converts
 * the handler from the Lua value. The query methods push a boolean after the success flag and
 * return 2, while the mutating methods return only the flag.
 */
using System;
using UnityEngine.Scripting;
using SLua;
[Preserve]
public class Lua_ZALBENO_EventBus : LuaObject {

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int constructor(IntPtr l) {
        try {
            ZALBENO.EventBus o;
            ZALBENO.IEventBus a1;
            // The interface argument sits at index 2 because index 1 is the class table. A value
            // that does not implement IEventBus fails the check and is reported through error.
            checkType<ZALBENO.IEventBus>(l,2,out a1);
            o=new ZALBENO.EventBus(a1);
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int HasEvent(IntPtr l) {
        try {
            ZALBENO.EventBus self=(ZALBENO.EventBus)checkSelf(l);
            string a1;
            checkType(l,2,out a1);
            var ret=self.HasEvent(a1);
            pushValue(l,true);
            // The bool follows the success flag, which is why this returns a count of 2.
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int HasListener(IntPtr l) {
        try {
            ZALBENO.EventBus self=(ZALBENO.EventBus)checkSelf(l);
            string a1;
            checkType(l,2,out a1);
            ZALBENO.EventBusHandle a2;
            // The Lua value at index 3 is turned into an EventBusHandle delegate here, so the bus
            // only ever receives a delegate.
            LuaDelegation.checkDelegate(l,3,out a2);
            var ret=self.HasListener(a1,a2);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int AddListener(IntPtr l) {
        try {
            ZALBENO.EventBus self=(ZALBENO.EventBus)checkSelf(l);
            string a1;
            checkType(l,2,out a1);
            ZALBENO.EventBusHandle a2;
            // The argument order is event name, then handler, the same as in HasListener and
            // RemoveListener.
            LuaDelegation.checkDelegate(l,3,out a2);
            self.AddListener(a1,a2);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int RemoveListener(IntPtr l) {
        try {
            ZALBENO.EventBus self=(ZALBENO.EventBus)checkSelf(l);
            string a1;
            checkType(l,2,out a1);
            ZALBENO.EventBusHandle a2;
            LuaDelegation.checkDelegate(l,3,out a2);
            self.RemoveListener(a1,a2);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int HasDynamicListener(IntPtr l) {
        try {
            ZALBENO.EventBus self=(ZALBENO.EventBus)checkSelf(l);
            string a1;
            checkType(l,2,out a1);
            LuaTable a2;
            // The LuaTable at index 3 sits between the name and the handler, which shifts the
            // handler to index 4. The table is passed to the bus unchanged.
            checkType(l,3,out a2);
            ZALBENO.LuaEventBusHandle a3;
            LuaDelegation.checkDelegate(l,4,out a3);
            var ret=self.HasDynamicListener(a1,a2,a3);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int AddDynamicListener(IntPtr l) {
        try {
            ZALBENO.EventBus self=(ZALBENO.EventBus)checkSelf(l);
            string a1;
            checkType(l,2,out a1);
            LuaTable a2;
            checkType(l,3,out a2);
            ZALBENO.LuaEventBusHandle a3;
            LuaDelegation.checkDelegate(l,4,out a3);
            // Takes the same three arguments, in the same order, as HasDynamicListener and
            // RemoveDynamicListener.
            self.AddDynamicListener(a1,a2,a3);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int RemoveDynamicListener(IntPtr l) {
        try {
            ZALBENO.EventBus self=(ZALBENO.EventBus)checkSelf(l);
            string a1;
            checkType(l,2,out a1);
            LuaTable a2;
            checkType(l,3,out a2);
            ZALBENO.LuaEventBusHandle a3;
            LuaDelegation.checkDelegate(l,4,out a3);
            self.RemoveDynamicListener(a1,a2,a3);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ClearAllListeners(IntPtr l) {
        try {
            ZALBENO.EventBus self=(ZALBENO.EventBus)checkSelf(l);
            self.ClearAllListeners();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int DispatchEvent(IntPtr l) {
        try {
            ZALBENO.EventBus self=(ZALBENO.EventBus)checkSelf(l);
            ZALBENO.EventBase a1;
            // checkType<EventBase> accepts an EventBase or an instance of any type derived from
            // it.
            checkType<ZALBENO.EventBase>(l,2,out a1);
            self.DispatchEvent(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"ZALBENO.EventBus");
        addMember(l,HasEvent);
        addMember(l,HasListener);
        addMember(l,AddListener);
        addMember(l,RemoveListener);
        addMember(l,HasDynamicListener);
        addMember(l,AddDynamicListener);
        addMember(l,RemoveDynamicListener);
        addMember(l,ClearAllListeners);
        addMember(l,DispatchEvent);
        // All nine methods are instance members, and the constructor registered here is the one
        // that requires an IEventBus.
        createTypeMetatable(l,constructor, typeof(ZALBENO.EventBus));
    }
}
