/*
 * Exposes four fields of the ZALBENO.ImgScroll component to Lua as instance properties through
 * SLua. Each getter resolves the component with checkSelf, pushes true and the field value, and
 * returns 2. Each setter reads the new value from stack index 2, assigns it and returns 1.
 * isMoveOver has no setter, so Lua can only read it, and dict crosses to Lua and back as an
 * integer. reg registers all four and links the type to MonoBehaviour.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_ZALBENO_ImgScroll : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_isMoveOver(IntPtr l)
    {
        try
        {
            // checkSelf takes index 1, the component the property was read on.
            ZALBENO.ImgScroll self = (ZALBENO.ImgScroll)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isMoveOver);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_isPreFirst(IntPtr l)
    {
        try
        {
            ZALBENO.ImgScroll self = (ZALBENO.ImgScroll)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isPreFirst);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int set_isPreFirst(IntPtr l)
    {
        try
        {
            ZALBENO.ImgScroll self = (ZALBENO.ImgScroll)checkSelf(l);
            bool value;
            checkType(l, 2, out value);
            self.isPreFirst = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_dict(IntPtr l)
    {
        try
        {
            ZALBENO.ImgScroll self = (ZALBENO.ImgScroll)checkSelf(l);
            pushValue(l, true);
            // The Direction enum reaches Lua as its integer value, not its name.
            pushEnum(l, (int)self.dict);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int set_dict(IntPtr l)
    {
        try
        {
            ZALBENO.ImgScroll self = (ZALBENO.ImgScroll)checkSelf(l);
            ZALBENO.ImgScroll.Direction value;
            // checkEnum converts the Lua value at index 2 back into an ImgScroll.Direction before
            // it is stored.
            checkEnum<ZALBENO.ImgScroll.Direction>(l, 2, out value);
            self.dict = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_moveCost(IntPtr l)
    {
        try
        {
            ZALBENO.ImgScroll self = (ZALBENO.ImgScroll)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.moveCost);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int set_moveCost(IntPtr l)
    {
        try
        {
            ZALBENO.ImgScroll self = (ZALBENO.ImgScroll)checkSelf(l);
            float value;
            // The Lua number is converted to float, so precision beyond float is lost.
            checkType(l, 2, out value);
            self.moveCost = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    public static void reg(IntPtr l)
    {
        getTypeTable(l, "ZALBENO.ImgScroll");
        // The null setter makes isMoveOver read-only from Lua. The true flag marks each of the
        // four members as an instance property.
        addMember(l, "isMoveOver", get_isMoveOver, null, true);
        addMember(l, "isPreFirst", get_isPreFirst, set_isPreFirst, true);
        addMember(l, "dict", get_dict, set_dict, true);
        addMember(l, "moveCost", get_moveCost, set_moveCost, true);
        // No constructor is passed, and MonoBehaviour is given as the parent type.
        createTypeMetatable(l, null, typeof(ZALBENO.ImgScroll), typeof(UnityEngine.MonoBehaviour));
    }
}
