using System;
using System.Globalization;
using SLua;
using UnityEngine;

/// <summary>
/// Does what Unity and SLua do for the game: starts the Lua server with the list of bindings,
/// builds the demo window and hands it to the script as the global window, runs the script,
/// then steps frames of 1/30 s for the seconds asked.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- SCRIPT.lua [SECONDS]");
            return 2;
        }
        float seconds = args.Length > 1 ? float.Parse(args[1], CultureInfo.InvariantCulture) : 0;
        using (var svr = new LuaSvr())
        {
            svr.init(LuaBinder.GetBindList());
            try
            {
                svr.luaState["window"] = DemoWindow.Build(svr.luaState);
                svr.start(args[0]);
                Engine.Run(seconds);
            }
            catch (LuaException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
        return 0;
    }
}
