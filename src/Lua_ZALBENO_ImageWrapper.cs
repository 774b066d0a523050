/*
 * Gives Lua read and write access to the imageID field of ZALBENO.ImageWrapper components through
 * SLua. reg registers the field as an instance property and links the type to MonoBehaviour.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_ZALBENO_ImageWrapper : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int get_imageID(IntPtr l)
    {
        try
        {
            ZALBENO.ImageWrapper self = (ZALBENO.ImageWrapper)checkSelf(l);
            pushValue(l, true);
            // Boxing the ResID makes C# pick pushValue's object overload.
            pushValue(l, (object)self.imageID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int set_imageID(IntPtr l)
    {
        try
        {
            ZALBENO.ImageWrapper self = (ZALBENO.ImageWrapper)checkSelf(l);
            ZALBENO.ResID id;
            // The new value is at index 2 because index 1 holds the component; checkValueType
            // converts it to the ResID struct.
            checkValueType<ZALBENO.ResID>(l, 2, out id);
            self.imageID = id;
            pushValue(l, true);
            // A setter pushes only the status flag, so the count is 1.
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
        getTypeTable(l, "ZALBENO.ImageWrapper");
        addMember(l, "imageID", get_imageID, set_imageID, true);
        // No constructor is passed, and MonoBehaviour is given as the parent type.
        createTypeMetatable(l, null, typeof(ZALBENO.ImageWrapper), typeof(UnityEngine.MonoBehaviour));
    }
}
