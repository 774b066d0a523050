/*
 * Exposes UnityEngine.UI.UVImage to Lua through SLua: each static method is a native callback that
 * takes the image instance from stack slot 1, reads typed arguments from slot 2 onward, calls the
 * matching C# member and pushes the results back. Every callback pushes true first as a success
 * flag, followed by any return value, and its int return tells Lua how many values it left on the
 * stack. Exceptions are caught and handed to error(l,e). reg builds the type table, attaches the
 * callbacks and links the metatable to the YMaskableGraphic bindings so that inherited members
 * resolve.
 */
using System;
using SLua;
using UnityEngine.Scripting;

/// <summary>
/// Preserve keeps Unity's code stripping from removing this class and its callbacks, which C# code
/// reaches only through the delegates passed in reg.
/// </summary>
[Preserve]
public class Lua_UnityEngine_UI_UVImage : SLua.LuaObject {
	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native Lua under ahead-of-time
	/// compilation. A call img:SetRotateUV(v, 45) arrives with img at slot 1, the Vector2 at slot 2
	/// and 45 at slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int SetRotateUV(IntPtr l) {
		try {
			// Slot 1 must hold the UVImage, which Lua's colon call syntax supplies; if anything
			// else is there, the check or the cast throws and control ends in the catch block.
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			UnityEngine.Vector2 a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			self.SetRotateUV(a1,a2);
			// Nothing from the call itself is pushed, so only the flag is counted, giving return
			// 1.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// error(l,e) reports the exception to Lua and returns the count of values it pushed,
			// so a C# exception does not propagate back across the native call boundary.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int SetScale(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			System.Single a1;
			// Example: img:SetScale(2, 0.5) reads 2 from slot 2 and 0.5 from slot 3 as floats and
			// passes them in that order.
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			self.SetScale(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int ToRotateRelativePixel(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			UnityEngine.Vector2 a1;
			checkType(l,2,out a1);
			UnityEngine.Vector2 ret=self.ToRotateRelativePixel(a1);
			// Two values go on the stack, the flag and then the converted Vector2, which is why
			// this returns 2 rather than 1.
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int ToRotateRelativeUV(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			UnityEngine.Vector2 a1;
			checkType(l,2,out a1);
			UnityEngine.Vector2 ret=self.ToRotateRelativeUV(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_cull(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			// Every property getter has this shape: the flag, then the current value, with a count
			// of 2.
			pushValue(l,true);
			pushValue(l,self.cull);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int set_cull(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			System.Boolean v;
			// Setters read the new value from slot 2 because slot 1 holds the instance, so
			// img.cull = false is handled as the pair (img, false).
			checkType(l,2,out v);
			self.cull=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_color(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.color);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int set_color(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.color=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_imageReady(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.imageReady);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_imageHold(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.imageHold);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_texture(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.texture);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int set_texture(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			UnityEngine.Texture v;
			checkType(l,2,out v);
			self.texture=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_imageID(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.imageID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int set_imageID(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			ZALBENO.ResID v;
			// ResID is read with checkValueType, SLua's reader for struct values, rather than
			// checkType; subRect and subRectInPixel use the same reader for their Rect.
			checkValueType(l,2,out v);
			self.imageID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_subRect(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.subRect);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int set_subRect(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			UnityEngine.Rect v;
			checkValueType(l,2,out v);
			self.subRect=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_subRectInPixel(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.subRectInPixel);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int set_subRectInPixel(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			UnityEngine.Rect v;
			checkValueType(l,2,out v);
			self.subRectInPixel=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_centerInPixel(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.centerInPixel);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int set_centerInPixel(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			UnityEngine.Vector2 v;
			checkType(l,2,out v);
			self.centerInPixel=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_center(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.center);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int set_center(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			UnityEngine.Vector2 v;
			checkType(l,2,out v);
			// center, centerX and centerY are separate bindings. This wrapper does not link them,
			// so any effect one has on the others comes from UVImage itself.
			self.center=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_centerX(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.centerX);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int set_centerX(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.centerX=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_centerY(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.centerY);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int set_centerY(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.centerY=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_orient(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.orient);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int set_orient(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			System.Single v;
			// orient is a single float, so the Lua number at slot 2 is narrowed to Single.
			checkType(l,2,out v);
			self.orient=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_scaleX(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.scaleX);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int set_scaleX(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.scaleX=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_scaleY(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.scaleY);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int set_scaleY(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.scaleY=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int get_scale(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.scale);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[Preserve]
	static public int set_scale(IntPtr l) {
		try {
			UnityEngine.UI.UVImage self=(UnityEngine.UI.UVImage)checkSelf(l);
			UnityEngine.Vector2 v;
			// scale is set as one Vector2 at slot 2, while SetScale takes the two components as
			// separate float arguments.
			checkType(l,2,out v);
			self.scale=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The order of calls matters: getTypeTable opens the table that every addMember writes into,
	/// and createTypeMetatable finishes it last.
	/// </summary>
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.UI.UVImage");
		// Methods are added by delegate alone, and SLua takes the Lua-visible name from the
		// method's name, so renaming a callback here also renames it for scripts.
		addMember(l,SetRotateUV);
		addMember(l,SetScale);
		addMember(l,ToRotateRelativePixel);
		addMember(l,ToRotateRelativeUV);
		// Properties pair a Lua name with getter and setter callbacks; scripts use the string, not
		// the C# property name.
		addMember(l,"cull",get_cull,set_cull,true);
		addMember(l,"color",get_color,set_color,true);
		// imageReady and imageHold are registered with a null setter, so Lua can read them but has
		// no binding to assign them.
		addMember(l,"imageReady",get_imageReady,null,true);
		addMember(l,"imageHold",get_imageHold,null,true);
		addMember(l,"texture",get_texture,set_texture,true);
		addMember(l,"imageID",get_imageID,set_imageID,true);
		addMember(l,"subRect",get_subRect,set_subRect,true);
		addMember(l,"subRectInPixel",get_subRectInPixel,set_subRectInPixel,true);
		addMember(l,"centerInPixel",get_centerInPixel,set_centerInPixel,true);
		addMember(l,"center",get_center,set_center,true);
		addMember(l,"centerX",get_centerX,set_centerX,true);
		addMember(l,"centerY",get_centerY,set_centerY,true);
		addMember(l,"orient",get_orient,set_orient,true);
		addMember(l,"scaleX",get_scaleX,set_scaleX,true);
		addMember(l,"scaleY",get_scaleY,set_scaleY,true);
		addMember(l,"scale",get_scale,set_scale,true);
		// The null argument means no constructor is bound, so scripts cannot create a UVImage by
		// calling the type. The last type makes lookups that miss here fall back to the
		// YMaskableGraphic bindings.
		createTypeMetatable(l,null, typeof(UnityEngine.UI.UVImage),typeof(UnityEngine.UI.YMaskableGraphic));
	}
}
