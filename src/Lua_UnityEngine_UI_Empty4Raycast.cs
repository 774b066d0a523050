/*
 * Exposes the boolean renderable property of Empty4Raycast to Lua. YMaskableGraphic is registered
 * as the parent type, so inherited members resolve through that binding, and no constructor is
 * registered.
 */
using System;
using UnityEngine;
using SLua;
using Debug = UnityEngine.Debug;
using UnityEngine.Scripting;

[Preserve]
public class Lua_UnityEngine_UI_Empty4Raycast : LuaObject {

	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.UI.Empty4Raycast");
		addMember(l,"renderable",get_renderable,set_renderable,true);
		createTypeMetatable(l,null, typeof(UnityEngine.UI.Empty4Raycast),typeof(UnityEngine.UI.YMaskableGraphic));
	}

	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_renderable(IntPtr l) {
		try {
			UnityEngine.UI.Empty4Raycast self=(UnityEngine.UI.Empty4Raycast)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.renderable);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Reads a bool from slot 2. A non-boolean value makes checkType throw, and renderable is left
	/// as it was.
	/// </summary>
	[Preserve,MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_renderable(IntPtr l) {
		try {
			UnityEngine.UI.Empty4Raycast self=(UnityEngine.UI.Empty4Raycast)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			self.renderable=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
