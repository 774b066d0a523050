/*
 * Binds the ZALBENO.Flip2D component for Lua: the FlipImmediate method, a read-only isTurnOver
 * flag, and the read-write properties isFaceUp, dict and turnCost. No constructor is registered,
 * so Lua cannot create a Flip2D directly and can only work with instances it gets elsewhere.
 * MonoBehaviour is named as the base type, so inherited members are found through that type's
 * metatable. dict crosses into Lua as an integer and is converted back with checkEnum when
 * assigned.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using SLua;
[Preserve]
public class Lua_ZALBENO_Flip2D : LuaObject {

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int FlipImmediate(IntPtr l) {
        try {
            // checkSelf reads the component at index 1, and the cast throws if the object is of
            // another type.
            ZALBENO.Flip2D self=(ZALBENO.Flip2D)checkSelf(l);
            bool a1;
            // The single bool at index 2 is passed straight to FlipImmediate.
            checkType(l,2,out a1);
            self.FlipImmediate(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isTurnOver(IntPtr l) {
        try {
            ZALBENO.Flip2D self=(ZALBENO.Flip2D)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.isTurnOver);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_isFaceUp(IntPtr l) {
        try {
            ZALBENO.Flip2D self=(ZALBENO.Flip2D)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.isFaceUp);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_isFaceUp(IntPtr l) {
        try {
            ZALBENO.Flip2D self=(ZALBENO.Flip2D)checkSelf(l);
            bool v;
            checkType(l,2,out v);
            // Asking for the other face turns the card over turnCost seconds; FlipImmediate is the
            // call that shows a face at once.
            self.isFaceUp=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int get_dict(IntPtr l) {
        try {
            ZALBENO.Flip2D self=(ZALBENO.Flip2D)checkSelf(l);
            pushValue(l,true);
            // The Direction value is pushed as its underlying integer, so Lua sees a plain number.
            pushEnum(l,(int)self.dict);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_dict(IntPtr l) {
        try {
            ZALBENO.Flip2D self=(ZALBENO.Flip2D)checkSelf(l);
            ZALBENO.Flip2D.Direction v;
            // checkEnum converts the Lua value at index 2 to a Direction, reversing the integer
            // push in get_dict.
            checkEnum<ZALBENO.Flip2D.Direction>(l,2,out v);
            self.dict=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_turnCost(IntPtr l) {
        try {
            ZALBENO.Flip2D self=(ZALBENO.Flip2D)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.turnCost);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int set_turnCost(IntPtr l) {
        try {
            ZALBENO.Flip2D self=(ZALBENO.Flip2D)checkSelf(l);
            float v;
            // The Lua number is read as a float, so precision beyond a float's is lost before it
            // reaches turnCost.
            checkType(l,2,out v);
            self.turnCost=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [Preserve]
    static public void reg(IntPtr l) {
        getTypeTable(l,"ZALBENO.Flip2D");
        addMember(l,FlipImmediate);
        // Registered without a setter, so Lua can only read isTurnOver.
        addMember(l,"isTurnOver",get_isTurnOver,null,true);
        addMember(l,"isFaceUp",get_isFaceUp,set_isFaceUp,true);
        addMember(l,"dict",get_dict,set_dict,true);
        addMember(l,"turnCost",get_turnCost,set_turnCost,true);
        // Passing null instead of a constructor gives Lua no way to create a Flip2D by calling the
        // type table. typeof(MonoBehaviour) links the base-class metatable.
        createTypeMetatable(l,null, typeof(ZALBENO.Flip2D),typeof(MonoBehaviour));
    }
}
