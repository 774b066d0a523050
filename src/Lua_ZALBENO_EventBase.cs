/*
 * Binds ZALBENO.EventBase for Lua: a constructor taking one string, Reset, _SetCurrentSender, and
 * the instance properties eventType, canceled, sender and eventArgs. Each instance callback first
 * recovers the C# object from stack index 1 with checkSelf, so Lua must call these with the event
 * as receiver. Only canceled can be assigned from Lua, because the other three properties are
 * registered without a setter. An event built here is the kind of object that the EventBus
 * binding's DispatchEvent accepts.
 */
using System;
using UnityEngine.Scripting;
using SLua;
[Preserve]
public class Lua_ZALBENO_EventBase : LuaObject {

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int constructor(IntPtr l) {
        try {
            ZALBENO.EventBase o;
            string a1;
            // Index 1 is the class table that Lua called, so the constructor's string argument
            // starts at index 2. A value that checkType cannot read as a string raises an
            // exception, which error reports.
            checkType(l,2,out a1);
            o=new ZALBENO.EventBase(a1);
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
    static public int Reset(IntPtr l) {
        try {
            // If index 1 does not hold an EventBase, checkSelf or the cast throws, and the catch
            // reports the failure to Lua.
            ZALBENO.EventBase self=(ZALBENO.EventBase)checkSelf(l);
            self.Reset();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int _SetCurrentSender(IntPtr l) {
        try {
            ZALBENO.EventBase self=(ZALBENO.EventBase)checkSelf(l);
            ZALBENO.IEventBus a1;
            // The generic checkType accepts any object implementing IEventBus, not just one
            // concrete class.
            checkType<ZALBENO.IEventBus>(l,2,out a1);
            self._SetCurrentSender(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_eventType(IntPtr l) {
        try {
            ZALBENO.EventBase self=(ZALBENO.EventBase)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.eventType);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_canceled(IntPtr l) {
        try {
            ZALBENO.EventBase self=(ZALBENO.EventBase)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.canceled);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_canceled(IntPtr l) {
        try {
            ZALBENO.EventBase self=(ZALBENO.EventBase)checkSelf(l);
            bool v;
            checkType(l,2,out v);
            self.canceled=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sender(IntPtr l) {
        try {
            ZALBENO.EventBase self=(ZALBENO.EventBase)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.sender);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_eventArgs(IntPtr l) {
        try {
            ZALBENO.EventBase self=(ZALBENO.EventBase)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.eventArgs);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"ZALBENO.EventBase");
        addMember(l,Reset);
        addMember(l,_SetCurrentSender);
        // A null setter makes eventType read-only from Lua. The true marks it as an instance
        // property read through an object.
        addMember(l,"eventType",get_eventType,null,true);
        addMember(l,"canceled",get_canceled,set_canceled,true);
        addMember(l,"sender",get_sender,null,true);
        addMember(l,"eventArgs",get_eventArgs,null,true);
        createTypeMetatable(l,constructor, typeof(ZALBENO.EventBase));
    }
}
