/*
 * Binds five static ZALBENO.DeviceImpl queries for Lua. None takes arguments, and each returns a
 * string that is pushed after the true success flag. A constructor without parameters is also
 * bound, although no query needs an instance.
 */
using System;
using UnityEngine.Scripting;
using SLua;
[Preserve]
public class Lua_ZALBENO_DeviceImpl : LuaObject {

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int constructor(IntPtr l) {
        try {
            ZALBENO.DeviceImpl o;
            o=new ZALBENO.DeviceImpl();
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
    static public int GetPhoneModel_s(IntPtr l) {
        try {
            System.String o;
            // Nothing is read from the Lua stack, so any arguments Lua passes are ignored.
            o=ZALBENO.DeviceImpl.GetPhoneModel();
            pushValue(l,true);
            pushValue(l,o);
            // Returning 2 tells Lua that two values sit on the stack: the success flag and the
            // string.
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetOSVersion_s(IntPtr l) {
        try {
            System.String o;
            o=ZALBENO.DeviceImpl.GetOSVersion();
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
    static public int GetTeleOperator_s(IntPtr l) {
        try {
            System.String o;
            o=ZALBENO.DeviceImpl.GetTeleOperator();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetNetType_s(IntPtr l) {
        try {
            System.String o;
            o=ZALBENO.DeviceImpl.GetNetType();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetResolution_s(IntPtr l) {
        try {
            System.String o;
            o=ZALBENO.DeviceImpl.GetResolution();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"ZALBENO.DeviceImpl");
        // The _s suffix marks each function as static in SLua's registration, so Lua calls it on
        // the type table without an instance.
        addMember(l,GetPhoneModel_s);
        addMember(l,GetOSVersion_s);
        addMember(l,GetTeleOperator_s);
        addMember(l,GetNetType_s);
        addMember(l,GetResolution_s);
        // Lua invokes this constructor when it calls the type table.
        createTypeMetatable(l,constructor, typeof(ZALBENO.DeviceImpl));
    }
}
