/*
 * Registers YMaskableGraphic with Lua as a type with no members of its own, passing Graphic as the
 * parent type.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_YMaskableGraphic : LuaObject
{
	
	
	[UnityEngine.Scripting.Preserve]
	static public void reg(System.IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.UI.YMaskableGraphic");
		LuaObject.createTypeMetatable(l, (SLua.LuaCSFunction)null, typeof(UnityEngine.UI.YMaskableGraphic), typeof(UnityEngine.UI.Graphic));
	}
}
