/*
 * Wraps YMuchLabel for Lua in the same SLua pattern. Instance wrappers take the label from slot 1,
 * push true on success and send exceptions to error. reg binds a Lua-side populate-mesh callback,
 * handler clearing, Clear and a static Wrap2Html helper. It also binds two read-write properties,
 * totalOffset and muchText, and two read-only ones, preferredHeight and lineCount. YLabel is
 * registered as the parent type.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_YMuchLabel : LuaObject
{
	
	
	/// <summary>
	/// Slot 2 is a Lua table and slot 3 a function converted to Action&lt;LuaTable&gt;, and both
	/// are passed in that order. Unlike the YMovie handler binding, there is only this one form,
	/// with no dispatch on argument count.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetLuaOnPopulateMeshCallBack(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMuchLabel self = (UnityEngine.UI.YMuchLabel)checkSelf(l);
			SLua.LuaTable a1;
			checkType(l, 2, out a1);
			System.Action<SLua.LuaTable>	a2;
			LuaDelegation.checkDelegate(l,3,out a2);
			self.SetLuaOnPopulateMeshCallBack(a1, a2);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Calls ClearLuaHandler on the label and reads nothing else.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ClearLuaHandler(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMuchLabel self = (UnityEngine.UI.YMuchLabel)checkSelf(l);
			self.ClearLuaHandler();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Reads only the label from slot 1 and calls Clear.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Clear(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMuchLabel self = (UnityEngine.UI.YMuchLabel)checkSelf(l);
			self.Clear();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// This wrapper is static and takes no component. The ZALBENO.UYFont comes from slot 1 and the
	/// string from slot 2, and the result is pushed after the true flag, giving 2 results.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Wrap2Html_s(IntPtr l)
	{
		try
		{
			ZALBENO.UYFont a1;
			checkType(l, 1, out a1);
			System.String a2;
			checkType(l, 2, out a2);
			var ret = UnityEngine.UI.YMuchLabel.Wrap2Html(a1, a2);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_totalOffset(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMuchLabel self = (UnityEngine.UI.YMuchLabel)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.totalOffset);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Slot 2 is read as a Single and assigned to totalOffset.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_totalOffset(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMuchLabel self = (UnityEngine.UI.YMuchLabel)checkSelf(l);
			System.Single v;
			checkType(l, 2, out v);
			self.totalOffset = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_muchText(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMuchLabel self = (UnityEngine.UI.YMuchLabel)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.muchText);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Slot 2 is read as a string and assigned to muchText.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_muchText(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMuchLabel self = (UnityEngine.UI.YMuchLabel)checkSelf(l);
			System.String v;
			checkType(l, 2, out v);
			self.muchText = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Read-only: the value is pushed after the flag and no setter is registered.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_preferredHeight(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMuchLabel self = (UnityEngine.UI.YMuchLabel)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.preferredHeight);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Read-only: lineCount is pushed after the flag.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_lineCount(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMuchLabel self = (UnityEngine.UI.YMuchLabel)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.lineCount);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Members are added between getTypeTable and createTypeMetatable. preferredHeight and
	/// lineCount pass null setters, so Lua can only read them.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(System.IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.UI.YMuchLabel");
		LuaObject.addMember(l, SetLuaOnPopulateMeshCallBack);
		LuaObject.addMember(l, ClearLuaHandler);
		LuaObject.addMember(l, Clear);
		LuaObject.addMember(l, Wrap2Html_s);
		LuaObject.addMember(l, "totalOffset", get_totalOffset, set_totalOffset, true);
		LuaObject.addMember(l, "muchText", get_muchText, set_muchText, true);
		LuaObject.addMember(l, "preferredHeight", get_preferredHeight, null, true);
		LuaObject.addMember(l, "lineCount", get_lineCount, null, true);
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.UI.YMuchLabel), typeof(UnityEngine.UI.YLabel));
	}

}
