/*
 * Lets Lua read a ZALBENO.LuaCompList by wrapping its Size and At methods as SLua instance
 * methods. reg registers both methods and the type, with no constructor.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_ZALBENO_LuaCompList : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int Size(IntPtr l)
    {
        try
        {
            ZALBENO.LuaCompList self = (ZALBENO.LuaCompList)checkSelf(l);
            int count = self.Size();
            pushValue(l, true);
            pushValue(l, count);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int At(IntPtr l)
    {
        try
        {
            ZALBENO.LuaCompList self = (ZALBENO.LuaCompList)checkSelf(l);
            int pos;
            // The position goes to At as given. At returns null for any position below 0 or at or
            // past Size, so for a list of 3 only 0 to 2 return items.
            checkType(l, 2, out pos);
            object item = self.At(pos);
            pushValue(l, true);
            pushValue(l, item);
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
        getTypeTable(l, "ZALBENO.LuaCompList");
        addMember(l, Size);
        addMember(l, At);
        createTypeMetatable(l, null, typeof(ZALBENO.LuaCompList));
    }
}
