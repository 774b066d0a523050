/*
 * Exposes the ZALBENO.UYFont type to Lua through SLua as a set of native callbacks. Most members
 * are read-only constants that hand Lua a font style, a point size, a text anchor or a wrap mode.
 * Three instance properties (size, color, style) can be read and written, and there is one static
 * defaultFont getter. Each getter returns a leading true followed by the value; each setter
 * returns only true. reg must run once against a Lua state: it opens the type table, attaches
 * every getter and setter by name, and then builds the metatable.
 */
using System;
using SLua;
using UnityEngine.Scripting;
/// <summary>
/// Keeps the class from being removed by Unity's code stripping, because its methods are reached
/// only through the delegates that reg passes to SLua.
/// </summary>
[Preserve]
public class Lua_ZALBENO_UYFont : LuaObject {
	public Lua_ZALBENO_UYFont() {
	}

	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua code as a LuaCSFunction
	/// under AOT compilation; every callback in the class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_StyleNormal(IntPtr l) {
		try {
			// The leading true is the success slot, so the real value is the second of the two
			// results that the return count announces.
			pushValue(l, true);
			// Lua receives the plain integer value of Unity's FontStyle.Normal, so scripts compare
			// it as a number rather than as an enum object.
			pushEnum(l, (int)UnityEngine.FontStyle.Normal);
			return 2;
		}
		catch(Exception e) {
			// Turns the exception into a Lua-side error result so it never unwinds through the
			// native caller.
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_StyleBold(IntPtr l) {
		try {
			pushValue(l, true);
			pushEnum(l, (int)UnityEngine.FontStyle.Bold);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_StyleItalic(IntPtr l) {
		try {
			pushValue(l, true);
			pushEnum(l, (int)UnityEngine.FontStyle.Italic);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_StyleBoldAndItalic(IntPtr l) {
		try {
			pushValue(l, true);
			pushEnum(l, (int)UnityEngine.FontStyle.BoldAndItalic);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SizeLittle(IntPtr l) {
		try {
			pushValue(l, true);
			// The size is a literal pushed by the binding, not read from a UYFont member, so Lua
			// sees 14 even if the C# type changes its own value; the same holds for 16, 18, 20, 22
			// and 26 below.
			pushValue(l, 14);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_SizeSmall(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, 16);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_SizeNormal(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, 18);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SizeBig(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, 20);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SizeLarge(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, 22);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_SizeTitle(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, 26);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_UpperLeft(IntPtr l) {
		try {
			pushValue(l, true);
			// Anchors go to Lua as TextAnchor integers, so a script can store one and pass it back
			// to anything that takes a TextAnchor.
			pushEnum(l, (int)UnityEngine.TextAnchor.UpperLeft);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_UpperRight(IntPtr l) {
		try {
			pushValue(l, true);
			pushEnum(l, (int)UnityEngine.TextAnchor.UpperRight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_UpperCenter(IntPtr l) {
		try {
			pushValue(l, true);
			pushEnum(l, (int)UnityEngine.TextAnchor.UpperCenter);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_MiddleLeft(IntPtr l) {
		try {
			pushValue(l, true);
			pushEnum(l, (int)UnityEngine.TextAnchor.MiddleLeft);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_MiddleRight(IntPtr l) {
		try {
			pushValue(l, true);
			pushEnum(l, (int)UnityEngine.TextAnchor.MiddleRight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_MiddleCenter(IntPtr l) {
		try {
			pushValue(l, true);
			pushEnum(l, (int)UnityEngine.TextAnchor.MiddleCenter);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LowerLeft(IntPtr l) {
		try {
			pushValue(l, true);
			pushEnum(l, (int)UnityEngine.TextAnchor.LowerLeft);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LowerRight(IntPtr l) {
		try {
			pushValue(l, true);
			pushEnum(l, (int)UnityEngine.TextAnchor.LowerRight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_LowerCenter(IntPtr l) {
		try {
			pushValue(l, true);
			pushEnum(l, (int)UnityEngine.TextAnchor.LowerCenter);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_HorzWrap(IntPtr l) {
		try {
			pushValue(l, true);
			// Horizontal and vertical wrap modes are separate Unity enums, so HorzOverflow and
			// VertOverflow may share an integer while meaning different settings.
			pushEnum(l, (int)UnityEngine.HorizontalWrapMode.Wrap);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_HorzOverflow(IntPtr l) {
		try {
			pushValue(l, true);
			pushEnum(l, (int)UnityEngine.HorizontalWrapMode.Overflow);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_VertTruncate(IntPtr l) {
		try {
			pushValue(l, true);
			pushEnum(l, (int)UnityEngine.VerticalWrapMode.Truncate);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_VertOverflow(IntPtr l) {
		try {
			pushValue(l, true);
			pushEnum(l, (int)UnityEngine.VerticalWrapMode.Overflow);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_size(IntPtr l) {
		try {
			// checkSelf reads the UYFont instance from stack slot 1; a non-UYFont value fails
			// there and is reported through the catch.
			ZALBENO.UYFont self=(ZALBENO.UYFont)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.size);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int set_size(IntPtr l) {
		try {
			ZALBENO.UYFont self=(ZALBENO.UYFont)checkSelf(l);
			System.Int32 v;
			// The new value comes from stack slot 2, after self; checkType throws when it cannot
			// be read as an Int32, so size is left unchanged.
			checkType(l,2,out v);
			self.size=v;
			pushValue(l,true);
			// A setter returns only the success flag, with no value after it.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_color(IntPtr l) {
		try {
			ZALBENO.UYFont self=(ZALBENO.UYFont)checkSelf(l);
			pushValue(l,true);
			// Color is a struct, so Lua gets a snapshot. Changing its fields in Lua does not alter
			// self.color until it is assigned back through set_color.
			pushValue(l,self.color);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_color(IntPtr l) {
		try {
			ZALBENO.UYFont self=(ZALBENO.UYFont)checkSelf(l);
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

	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_style(IntPtr l) {
		try {
			ZALBENO.UYFont self=(ZALBENO.UYFont)checkSelf(l);
			pushValue(l,true);
			// The style travels as its integer value, which matches the Style* constants above, so
			// a script can compare the two directly.
			pushEnum(l,(int)self.style);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_style(IntPtr l) {
		try {
			ZALBENO.UYFont self=(ZALBENO.UYFont)checkSelf(l);
			UnityEngine.FontStyle v;
			// checkEnum converts the Lua value in slot 2 into a FontStyle before the assignment,
			// mirroring how get_style sends it out as an integer.
			checkEnum(l,2,out v);
			self.style=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_defaultFont(IntPtr l) {
		try {
			pushValue(l, true);
			// The cast to object picks the general object overload of pushValue, so Lua gets the
			// default font as a wrapped object and not through a typed overload.
			pushValue(l,(object)ZALBENO.UYFont.defaultFont);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		// Opens the type table that the following addMember calls fill in; createTypeMetatable at
		// the end completes it, so the calls must stay in this order.
		getTypeTable(l,"ZALBENO.UYFont");
		// A null setter makes the member read-only from Lua, and false registers it on the type
		// itself rather than on instances.
		addMember(l,"StyleNormal",get_StyleNormal,null,false);
		addMember(l,"StyleBold",get_StyleBold,null,false);
		addMember(l,"StyleItalic",get_StyleItalic,null,false);
		addMember(l,"StyleBoldAndItalic",get_StyleBoldAndItalic,null,false);
		addMember(l,"SizeLittle",get_SizeLittle,null,false);
		addMember(l,"SizeSmall",get_SizeSmall,null,false);
		addMember(l,"SizeNormal",get_SizeNormal,null,false);
		addMember(l,"SizeBig",get_SizeBig,null,false);
		addMember(l,"SizeLarge",get_SizeLarge,null,false);
		addMember(l,"SizeTitle",get_SizeTitle,null,false);
		addMember(l,"UpperLeft",get_UpperLeft,null,false);
		addMember(l,"UpperRight",get_UpperRight,null,false);
		addMember(l,"UpperCenter",get_UpperCenter,null,false);
		addMember(l,"MiddleLeft",get_MiddleLeft,null,false);
		addMember(l,"MiddleRight",get_MiddleRight,null,false);
		addMember(l,"MiddleCenter",get_MiddleCenter,null,false);
		addMember(l,"LowerLeft",get_LowerLeft,null,false);
		addMember(l,"LowerRight",get_LowerRight,null,false);
		addMember(l,"LowerCenter",get_LowerCenter,null,false);
		addMember(l,"HorzWrap",get_HorzWrap,null,false);
		addMember(l,"HorzOverflow",get_HorzOverflow,null,false);
		addMember(l,"VertTruncate",get_VertTruncate,null,false);
		addMember(l,"VertOverflow",get_VertOverflow,null,false);
		// true attaches the pair to instances, so a script reads and assigns size on a UYFont
		// object that it holds.
		addMember(l,"size",get_size,set_size,true);
		addMember(l,"color",get_color,set_color,true);
		addMember(l,"style",get_style,set_style,true);
		// defaultFont is a static getter like the constants, so it has no setter and is not an
		// instance member.
		addMember(l,"defaultFont",get_defaultFont,null,false);
		// No constructor function is passed here, only the C# type the metatable describes.
		createTypeMetatable(l,null, typeof(ZALBENO.UYFont));
	}
}
