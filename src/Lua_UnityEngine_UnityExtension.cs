/*
 * Gives Lua three static helpers that find, list or add a HotComponent on a GameObject by
 * forwarding to UnityExtension. Each wrapper has two forms: with only a GameObject it uses
 * HotComponent as the type argument, and with a second Type argument it uses that type. A matched
 * call returns true followed by the result. reg registers the three members on a type table that
 * names no parent type.
 */
using System;
using SLua;
using System.Diagnostics.CodeAnalysis;
using UnityEngine;
using UnityEngine.Scripting;
[Preserve]
public class Lua_UnityEngine_UnityExtension : LuaObject {
    public Lua_UnityEngine_UnityExtension() {}

    /// <summary>
    /// Static entry point, so slot 1 holds the GameObject, not a self object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetHotComponent_s(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            // One value means no type was given, so the generic call is fixed to HotComponent.
            if(argc==1){
                UnityEngine.GameObject a1;
                checkType<UnityEngine.GameObject>(l,1,out a1);
                var ret=UnityEngine.UnityExtension.GetHotComponent<UnityEngine.HotComponent>(a1);
                pushValue(l,true);
                pushValue(l,ret);
                // Lua receives two values, true and then the found component, in that order.
                return 2;
            }
            else if(argc==2){
                UnityEngine.GameObject a1;
                checkType<UnityEngine.GameObject>(l,1,out a1);
                System.Type a2;
                checkType(l,2,out a2);
                var ret=UnityEngine.UnityExtension.GetHotComponent(a1,a2);
                pushValue(l,true);
                pushValue(l,ret);
                return 2;
            }
            // Any other count, including 0, pushes false and a message, so Lua still receives two
            // values.
            pushValue(l,false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    /// <summary>
    /// Same argument rules as GetHotComponent_s, but returns whatever collection GetHotComponents
    /// yields as the second value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetHotComponents_s(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==1){
                UnityEngine.GameObject a1;
                checkType<UnityEngine.GameObject>(l,1,out a1);
                var ret=UnityEngine.UnityExtension.GetHotComponents<UnityEngine.HotComponent>(a1);
                pushValue(l,true);
                pushValue(l,ret);
                return 2;
            }
            else if(argc==2){
                UnityEngine.GameObject a1;
                checkType<UnityEngine.GameObject>(l,1,out a1);
                System.Type a2;
                checkType(l,2,out a2);
                var ret=UnityEngine.UnityExtension.GetHotComponents(a1,a2);
                pushValue(l,true);
                pushValue(l,ret);
                return 2;
            }
            pushValue(l,false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    /// <summary>
    /// Same argument rules as GetHotComponent_s, but adds the component and returns what
    /// AddHotComponent produces.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int AddHotComponent_s(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==1){
                UnityEngine.GameObject a1;
                checkType<UnityEngine.GameObject>(l,1,out a1);
                var ret=UnityEngine.UnityExtension.AddHotComponent<UnityEngine.HotComponent>(a1);
                pushValue(l,true);
                pushValue(l,ret);
                return 2;
            }
            else if(argc==2){
                UnityEngine.GameObject a1;
                checkType<UnityEngine.GameObject>(l,1,out a1);
                System.Type a2;
                checkType(l,2,out a2);
                var ret=UnityEngine.UnityExtension.AddHotComponent(a1,a2);
                pushValue(l,true);
                pushValue(l,ret);
                return 2;
            }
            pushValue(l,false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"UnityEngine.UnityExtension");
        addMember(l, GetHotComponent_s);
        addMember(l, GetHotComponents_s);
        addMember(l, AddHotComponent_s);
        createTypeMetatable(l,null, typeof(UnityEngine.UnityExtension));
    }
}
