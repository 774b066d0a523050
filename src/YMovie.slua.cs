/*
 * Exposes the YMovie component to Lua through SLua. Each instance wrapper takes the component from
 * stack slot 1 with checkSelf, reads any further arguments from the next slots, and calls the
 * matching method or property. It reports success by pushing true before any return value.
 * Exceptions are caught and passed to error, so a failed call reaches Lua as an error instead of
 * escaping into native code. reg binds the wrappers into the type table as methods or named
 * properties and passes MonoBehaviour as the parent type.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_YMovie : LuaObject
{
	
	/// <summary>
	/// Slot 2 must convert to a boolean, which goes straight to Play. A value checkType cannot
	/// convert throws and is reported through error.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Play(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			bool a1;
			checkType(l, 2, out a1);
			self.Play(a1);
			// Returning 1 tells Lua that only the success flag was pushed, because Play gives
			// nothing back.
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Same shape as Play: slot 2 is read as a boolean and passed to Stop.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Stop(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			bool a1;
			checkType(l, 2, out a1);
			self.Stop(a1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Reads nothing past the component in slot 1, so any extra Lua arguments are ignored.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Close(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			self.Close();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Like Close, this reads only slot 1 before calling Clear.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Clear(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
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
	/// Reads only the component. Whatever size SetNativeSize applies is decided inside YMovie.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetNativeSize(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			self.SetNativeSize();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Reads only the component from slot 1 and calls UpdateInEditor.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int UpdateInEditor(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			self.UpdateInEditor();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Picks one of the two SetMoviePlayOverHandler overloads by the raw stack size, and that size
	/// counts the component in slot 1.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetMoviePlayOverHandler(IntPtr l)
	{
		try
		{
			// lua_gettop gives the number of values on the stack. For example,
			// obj:SetMoviePlayOverHandler(t, f) gives 3, and adding a third argument gives 4.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
				SLua.LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<SLua.LuaTable, UnityEngine.UI.YMovie, SLua.LuaTable> a2;
				// checkDelegate turns the Lua function in slot 3 into an Action that takes a
				// table, the YMovie and a table.
				LuaDelegation.checkDelegate(l,3,out a2);
				self.SetMoviePlayOverHandler(a1, a2);
				pushValue(l, true);
				return 1;
			}
			else if(argc==4){
				UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
				SLua.LuaTable a1;
				checkType(l, 2, out a1);
				System.Action<SLua.LuaTable, UnityEngine.UI.YMovie, SLua.LuaTable> a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				SLua.LuaTable a3;
				// The 4-slot form also reads a second table from slot 4 and passes it as the third
				// argument.
				checkType(l, 4, out a3);
				self.SetMoviePlayOverHandler(a1, a2, a3);
				pushValue(l, true);
				return 1;
			}
			// Any other count, such as 2 when the callback is left out, does not throw. The
			// wrapper returns false plus a message string, so the caller gets two results instead
			// of an error.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Calls ClearLuaHandler on the component and takes no other arguments.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ClearLuaHandler(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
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
	/// This setter is registered with a null getter, so Lua can assign playOverHandler but cannot
	/// read it.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playOverHandler(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			System.Action<UnityEngine.UI.YMovie>	v;
			// checkDelegate reports how v is to be combined. 0 replaces the whole invocation list,
			// 1 appends v with +=, and 2 removes it with -=. Any other value leaves the handler
			// unchanged but still pushes true.
			int op = LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.playOverHandler = v;
			else if(op==1) self.playOverHandler += v;
			else if(op==2) self.playOverHandler -= v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Getters push true and then the value, and return 2 so Lua receives the flag followed by the
	/// property value.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_video(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.video);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Slot 2 is read as a string and assigned to video.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_video(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			System.String v;
			checkType(l, 2, out v);
			self.video = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Pushes the success flag, then the autoClose boolean.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_autoClose(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.autoClose);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Slot 2 is read as a boolean, and a non-boolean value goes to the catch.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_autoClose(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			self.autoClose = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Returns two values, the flag and autoLoad.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_autoLoad(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.autoLoad);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Reads a boolean from slot 2 into autoLoad.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_autoLoad(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			self.autoLoad = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Returns two values, the flag and autoPlay.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_autoPlay(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.autoPlay);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Reads a boolean from slot 2 into autoPlay.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_autoPlay(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			self.autoPlay = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Returns two values, the flag and keepAspectRatio.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_keepAspectRatio(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.keepAspectRatio);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Reads a boolean from slot 2 into keepAspectRatio.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_keepAspectRatio(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			self.keepAspectRatio = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Returns two values, the flag and loop.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_loop(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.loop);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Reads a boolean from slot 2 into loop.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_loop(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			self.loop = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Pushes volume as a number after the success flag.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_volume(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.volume);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Slot 2 is converted to a Single. A Lua number such as 0.5 arrives as 0.5f, and no range
	/// check happens in this wrapper.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_volume(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			System.Single v;
			checkType(l, 2, out v);
			self.volume = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Returns two values, the flag and mute.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_mute(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.mute);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Reads a boolean from slot 2 into mute.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_mute(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			self.mute = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// There is no matching setter, so playing is read-only from Lua.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playing(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.playing);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Returns two values, the flag and debugInEditor.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_debugInEditor(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.debugInEditor);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Reads a boolean from slot 2 into debugInEditor.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_debugInEditor(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			self.debugInEditor = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Read-only. The texture object is pushed as-is, after the flag.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_currentTexture(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.currentTexture);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Read-only width value, pushed after the flag.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_videoWidth(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.videoWidth);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Read-only height value, pushed after the flag.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_videoHeight(IntPtr l)
	{
		try
		{
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.videoHeight);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// getTypeTable opens the table that each following addMember call fills, and
	/// createTypeMetatable ends the sequence, so new members must be added between them.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(System.IntPtr l)
	{
		LuaObject.getTypeTable(l, "UnityEngine.UI.YMovie");
		LuaObject.addMember(l, Play);
		LuaObject.addMember(l, Stop);
		LuaObject.addMember(l, Close);
		LuaObject.addMember(l, Clear);
		LuaObject.addMember(l, SetNativeSize);
		LuaObject.addMember(l, UpdateInEditor);
		LuaObject.addMember(l, SetMoviePlayOverHandler);
		LuaObject.addMember(l, ClearLuaHandler);		
		// The trailing true marks the property as an instance member. The null getter leaves
		// playOverHandler write-only.
		LuaObject.addMember(l,"playOverHandler",null,set_playOverHandler,true);
		LuaObject.addMember(l, "video", get_video, set_video, true);
		LuaObject.addMember(l, "autoClose", get_autoClose, set_autoClose, true);
		LuaObject.addMember(l, "autoLoad", get_autoLoad, set_autoLoad, true);
		LuaObject.addMember(l, "autoPlay", get_autoPlay, set_autoPlay, true);
		LuaObject.addMember(l, "keepAspectRatio", get_keepAspectRatio, set_keepAspectRatio, true);
		LuaObject.addMember(l, "loop", get_loop, set_loop, true);
		LuaObject.addMember(l, "volume", get_volume, set_volume, true);
		LuaObject.addMember(l, "mute", get_mute, set_mute, true);
		// playing, currentTexture, videoWidth and videoHeight pass null as setter, so Lua can only
		// read them.
		LuaObject.addMember(l, "playing", get_playing, null, true);
		LuaObject.addMember(l, "debugInEditor", get_debugInEditor, set_debugInEditor, true);
		LuaObject.addMember(l, "currentTexture", get_currentTexture, null, true);
		LuaObject.addMember(l, "videoWidth", get_videoWidth, null, true);
		LuaObject.addMember(l, "videoHeight", get_videoHeight, null, true);
		// The null LuaCSFunction means no constructor wrapper is registered, and MonoBehaviour is
		// given as the parent type.
		LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.UI.YMovie), typeof(UnityEngine.MonoBehaviour));
	}
}
