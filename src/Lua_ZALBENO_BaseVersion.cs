/*
 * Exposes the static IsInner flag and Branch string of ZALBENO.BaseVersion to Lua through SLua,
 * along with a constructor that takes no arguments. Every callback pushes true first, so Lua can
 * tell a normal return from a caught exception, which error(l,e) reports instead of letting it
 * escape the native callback. reg must run before Lua can see the type table.
 */
using System;
using UnityEngine.Scripting;
using SLua;
[Preserve]
public class Lua_ZALBENO_BaseVersion : LuaObject {

    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            ZALBENO.BaseVersion o;
            o=new ZALBENO.BaseVersion();
            // The leading true is the success flag, so the count of 2 means the flag plus the new
            // object.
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
    static public int get_IsInner(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,ZALBENO.BaseVersion.IsInner);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_IsInner(IntPtr l) {
        try {
            bool v;
            // Index 2 holds the assigned value. Index 1 is the table the property was set on, so
            // it is skipped.
            checkType(l,2,out v);
            ZALBENO.BaseVersion.IsInner=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_Branch(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,ZALBENO.BaseVersion.Branch);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_Branch(IntPtr l) {
        try {
            string v;
            checkType(l,2,out v);
            ZALBENO.BaseVersion.Branch=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"ZALBENO.BaseVersion");
        // The final false registers both as static properties, so Lua reads and writes them on the
        // type itself rather than on an instance.
        addMember(l,"IsInner",get_IsInner,set_IsInner,false);
        addMember(l,"Branch",get_Branch,set_Branch,false);
        createTypeMetatable(l,constructor, typeof(ZALBENO.BaseVersion));
    }
}
