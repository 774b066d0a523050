/*
 * Exposes ZALBENO.HtmlUtil's static markup helpers, its two length helpers and its eight color
 * constants to Lua through SLua. Each callback reads its arguments from the Lua stack with
 * checkType and calls the matching HtmlUtil member. It then pushes true followed by the result and
 * returns 2, the count of values it pushed. If anything throws, the catch hands the exception to
 * error instead. reg ties the callbacks together: it opens the type table, adds each callback and
 * read-only constant property, and ends with createTypeMetatable, which also installs the
 * constructor callback.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_ZALBENO_HtmlUtil : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int constructor(IntPtr l)
    {
        try
        {
            // Every HtmlUtil member shown is static, so the instance built by the parameterless
            // constructor carries no state of its own.
            ZALBENO.HtmlUtil util = new ZALBENO.HtmlUtil();
            // The leading true is the status value; the second pushed value is the result the Lua
            // caller receives.
            pushValue(l, true);
            pushValue(l, util);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Color_s(IntPtr l)
    {
        try
        {
            string value;
            // Static callbacks read arguments from stack index 1 on, since there is no self: index
            // 1 is the text and index 2 the color key, e.g. "hi" and "#ff0000" yield
            // <color=#ff0000>hi</color>.
            checkType(l, 1, out value);
            string key;
            checkType(l, 2, out key);
            pushValue(l, true);
            // A null or empty value or key gives back an empty string, not an error.
            pushValue(l, ZALBENO.HtmlUtil.Color(value, key));
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int ColorOnly_s(IntPtr l)
    {
        try
        {
            string value;
            // The argument order matches Color_s. The text at index 1 only decides whether an
            // empty string comes back, because the result holds just the opening tag.
            checkType(l, 1, out value);
            string key;
            checkType(l, 2, out key);
            pushValue(l, true);
            pushValue(l, ZALBENO.HtmlUtil.ColorOnly(value, key));
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int StringByColor_s(IntPtr l)
    {
        try
        {
            string value;
            checkType(l, 1, out value);
            UnityEngine.Color key;
            // Index 2 must convert to a UnityEngine.Color. Only its red, green and blue reach the
            // markup through ColorToString, so alpha has no effect.
            checkType(l, 2, out key);
            pushValue(l, true);
            pushValue(l, ZALBENO.HtmlUtil.StringByColor(value, key));
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Size_s(IntPtr l)
    {
        try
        {
            string value;
            checkType(l, 1, out value);
            uint size;
            // The size is read as a uint; a size of 0, or empty text, makes Size return an empty
            // string.
            checkType(l, 2, out size);
            pushValue(l, true);
            pushValue(l, ZALBENO.HtmlUtil.Size(value, size));
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int I_s(IntPtr l)
    {
        try
        {
            string value;
            checkType(l, 1, out value);
            pushValue(l, true);
            // The result is the text inside <i>...</i>, or an empty string for empty text.
            pushValue(l, ZALBENO.HtmlUtil.I(value));
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int B_s(IntPtr l)
    {
        try
        {
            string value;
            checkType(l, 1, out value);
            pushValue(l, true);
            // The result is the text inside <b>...</b>, or an empty string for empty text.
            pushValue(l, ZALBENO.HtmlUtil.B(value));
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int ColorToString_s(IntPtr l)
    {
        try
        {
            UnityEngine.Color color;
            checkType(l, 1, out color);
            pushValue(l, true);
            // Returns six lowercase hex digits with no leading #, e.g. (1, 0.5, 0) gives ff7f00.
            pushValue(l, ZALBENO.HtmlUtil.ColorToString(color));
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int ColorToString2_s(IntPtr l)
    {
        try
        {
            UnityEngine.Color color;
            checkType(l, 1, out color);
            pushValue(l, true);
            // Gives the same digits as ColorToString_s with a # in front, e.g. (1, 0.5, 0) gives
            // #ff7f00, the same form as the constants.
            pushValue(l, ZALBENO.HtmlUtil.ColorToString2(color));
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int GetLength_s(IntPtr l)
    {
        try
        {
            string input;
            checkType(l, 1, out input);
            pushValue(l, true);
            // Returns a byte count under Encoding.Default, not a character count, so the value
            // depends on that encoding.
            pushValue(l, ZALBENO.HtmlUtil.GetLength(input));
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int GetByteLength_s(IntPtr l)
    {
        try
        {
            string input;
            checkType(l, 1, out input);
            pushValue(l, true);
            // Only the string is passed, so GetByteLength's second parameter keeps its default of
            // 3 and each wide character weighs 3.
            pushValue(l, ZALBENO.HtmlUtil.GetByteLength(input));
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_WHITE(IntPtr l)
    {
        try
        {
            // Constant getters take no arguments because a static value needs no self.
            pushValue(l, true);
            pushValue(l, ZALBENO.HtmlUtil.WHITE);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_RED(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, ZALBENO.HtmlUtil.RED);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_YELLOW(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, ZALBENO.HtmlUtil.YELLOW);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_GREEN(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, ZALBENO.HtmlUtil.GREEN);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_BLUE(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, ZALBENO.HtmlUtil.BLUE);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_GRAY(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, ZALBENO.HtmlUtil.GRAY);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_LIGHT_YELLOW(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, ZALBENO.HtmlUtil.LIGHT_YELLOW);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_TU_YELLOW(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, ZALBENO.HtmlUtil.TU_YELLOW);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    public static void reg(IntPtr l)
    {
        // Opens the Lua table named ZALBENO.HtmlUtil. The addMember calls below attach to it, so
        // this comes first and createTypeMetatable comes last.
        getTypeTable(l, "ZALBENO.HtmlUtil");
        addMember(l, Color_s);
        addMember(l, ColorOnly_s);
        addMember(l, StringByColor_s);
        addMember(l, Size_s);
        addMember(l, I_s);
        addMember(l, B_s);
        addMember(l, ColorToString_s);
        addMember(l, ColorToString2_s);
        addMember(l, GetLength_s);
        addMember(l, GetByteLength_s);
        // The arguments are the name, the getter and a null setter, which leaves the constant
        // read-only in Lua; false marks it as static rather than per instance.
        addMember(l, "WHITE", get_WHITE, null, false);
        addMember(l, "RED", get_RED, null, false);
        addMember(l, "YELLOW", get_YELLOW, null, false);
        addMember(l, "GREEN", get_GREEN, null, false);
        addMember(l, "BLUE", get_BLUE, null, false);
        addMember(l, "GRAY", get_GRAY, null, false);
        addMember(l, "LIGHT_YELLOW", get_LIGHT_YELLOW, null, false);
        addMember(l, "TU_YELLOW", get_TU_YELLOW, null, false);
        // Closes the registration and installs constructor, so Lua can create HtmlUtil instances.
        createTypeMetatable(l, constructor, typeof(ZALBENO.HtmlUtil));
    }
}
