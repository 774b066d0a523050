// Stand-in for SLua's LuaDLL: the Lua 5.4 C API, called through P/Invoke on Debian's liblua5.4.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace SLua
{
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    public static class LuaDLL
    {
        /// <summary>
        /// Binds the plain Lua library, whereas SLua's own LuaDLL loads its native slua library,
        /// which adds luaS_ helpers not declared here.
        /// </summary>
        const string LUADLL = "lua5.4";
        public const int LUA_REGISTRYINDEX = -1000000 - 1000;
        public const int LUA_MULTRET = -1;

        [DllImport(LUADLL)] public static extern IntPtr luaL_newstate();
        [DllImport(LUADLL)] public static extern void luaL_openlibs(IntPtr l);
        [DllImport(LUADLL)] public static extern void lua_close(IntPtr l);
        [DllImport(LUADLL)] public static extern int lua_gettop(IntPtr l);
        [DllImport(LUADLL)] public static extern void lua_settop(IntPtr l, int idx);
        [DllImport(LUADLL)] public static extern int lua_absindex(IntPtr l, int idx);
        [DllImport(LUADLL)] public static extern void lua_pushvalue(IntPtr l, int idx);
        [DllImport(LUADLL)] public static extern void lua_rotate(IntPtr l, int idx, int n);
        [DllImport(LUADLL)] public static extern int lua_type(IntPtr l, int idx);
        [DllImport(LUADLL)] public static extern int lua_isinteger(IntPtr l, int idx);
        [DllImport(LUADLL)] public static extern double lua_tonumberx(IntPtr l, int idx, IntPtr isnum);
        [DllImport(LUADLL)] public static extern long lua_tointegerx(IntPtr l, int idx, IntPtr isnum);
        [DllImport(LUADLL)] public static extern int lua_toboolean(IntPtr l, int idx);
        [DllImport(LUADLL)] static extern IntPtr lua_tolstring(IntPtr l, int idx, out UIntPtr len);
        [DllImport(LUADLL)] public static extern IntPtr lua_touserdata(IntPtr l, int idx);
        [DllImport(LUADLL)] public static extern IntPtr lua_tothread(IntPtr l, int idx);
        [DllImport(LUADLL)] public static extern long lua_rawlen(IntPtr l, int idx);
        [DllImport(LUADLL)] public static extern void lua_pushnil(IntPtr l);
        [DllImport(LUADLL)] public static extern void lua_pushnumber(IntPtr l, double n);
        [DllImport(LUADLL)] public static extern void lua_pushinteger(IntPtr l, long n);
        [DllImport(LUADLL)] public static extern void lua_pushboolean(IntPtr l, int b);
        [DllImport(LUADLL)] static extern IntPtr lua_pushlstring(IntPtr l, byte[] s, UIntPtr len);
        [DllImport(LUADLL)] public static extern void lua_pushcclosure(IntPtr l, IntPtr fn, int n);
        [DllImport(LUADLL)] public static extern void lua_pushlightuserdata(IntPtr l, IntPtr p);
        [DllImport(LUADLL)] public static extern int lua_getfield(IntPtr l, int idx, string k);
        [DllImport(LUADLL)] public static extern void lua_setfield(IntPtr l, int idx, string k);
        [DllImport(LUADLL)] public static extern int lua_rawget(IntPtr l, int idx);
        [DllImport(LUADLL)] public static extern void lua_rawset(IntPtr l, int idx);
        [DllImport(LUADLL)] public static extern int lua_rawgeti(IntPtr l, int idx, long n);
        [DllImport(LUADLL)] public static extern void lua_rawseti(IntPtr l, int idx, long n);
        [DllImport(LUADLL)] public static extern void lua_createtable(IntPtr l, int narr, int nrec);
        [DllImport(LUADLL)] public static extern IntPtr lua_newuserdatauv(IntPtr l, UIntPtr size, int nuvalue);
        [DllImport(LUADLL)] public static extern int lua_getmetatable(IntPtr l, int idx);
        [DllImport(LUADLL)] public static extern int lua_setmetatable(IntPtr l, int idx);
        [DllImport(LUADLL)] public static extern int lua_getglobal(IntPtr l, string name);
        [DllImport(LUADLL)] public static extern void lua_setglobal(IntPtr l, string name);
        [DllImport(LUADLL)] public static extern int lua_next(IntPtr l, int idx);
        [DllImport(LUADLL)] public static extern int lua_rawequal(IntPtr l, int a, int b);
        [DllImport(LUADLL)] public static extern int luaL_ref(IntPtr l, int t);
        [DllImport(LUADLL)] public static extern void luaL_unref(IntPtr l, int t, int r);
        [DllImport(LUADLL)] static extern int luaL_loadbufferx(IntPtr l, byte[] buff, UIntPtr size, string name, string mode);
        [DllImport(LUADLL)] public static extern int luaL_loadfilex(IntPtr l, string filename, string mode);
        [DllImport(LUADLL)] public static extern int lua_pcallk(IntPtr l, int nargs, int nresults, int errfunc, IntPtr ctx, IntPtr k);

        public static int lua_upvalueindex(int i) { return LUA_REGISTRYINDEX - i; }

        public static void lua_pop(IntPtr l, int n) { lua_settop(l, -n - 1); }

        public static void lua_insert(IntPtr l, int idx) { lua_rotate(l, idx, 1); }

        public static int lua_pcall(IntPtr l, int nargs, int nresults, int errfunc)
        {
            return lua_pcallk(l, nargs, nresults, errfunc, IntPtr.Zero, IntPtr.Zero);
        }

        public static void lua_pushstring(IntPtr l, string s)
        {
            if (s == null) { lua_pushnil(l); return; }
            byte[] b = Encoding.UTF8.GetBytes(s);
            lua_pushlstring(l, b, (UIntPtr)b.Length);
        }

        public static string lua_tostring(IntPtr l, int idx)
        {
            UIntPtr len;
            IntPtr p = lua_tolstring(l, idx, out len);
            if (p == IntPtr.Zero) return null;
            byte[] b = new byte[(int)len];
            Marshal.Copy(p, b, 0, b.Length);
            return Encoding.UTF8.GetString(b);
        }

        public static int luaL_loadbuffer(IntPtr l, string chunk, string name)
        {
            byte[] b = Encoding.UTF8.GetBytes(chunk);
            return luaL_loadbufferx(l, b, (UIntPtr)b.Length, name, null);
        }

        /// <summary>Throws, never calls into Lua's error machinery: the wrapper's catch turns the
        /// exception into a Lua error raised on the Lua side.</summary>
        public static void luaL_checktype(IntPtr l, int p, LuaTypes t)
        {
            var got = (LuaTypes)lua_type(l, p);
            if (got != t) throw new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", p, Name(t), Name(got)));
        }

        internal static string Name(LuaTypes t)
        {
            return t == LuaTypes.LUA_TNONE ? "no value" : t.ToString().Substring(5).ToLowerInvariant();
        }
    }

    public class LuaException : Exception
    {
        public LuaException(string message) : base(message) { }
    }
}
