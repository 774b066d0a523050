/// <summary>
/// Exposes the YInputField component to Lua scripts through SLua, with one static function per
/// wrapped method and per property accessor. Each function takes the raw Lua state, reads the
/// target component from stack slot 1 and any arguments from the slots after it, and forwards the
/// call. On success it pushes true, then any result, and returns the number of values it pushed.
/// Exceptions are caught and handed to SLua.LuaObject.error so they do not escape into native code.
/// The reg method links everything: it fills the type table, then builds the metatable with
/// YSelectable as the parent type, so it has to run before Lua code can reach these members.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_UI_YInputField : SLua.LuaObject {
    /// <summary>
    /// The class keeps no instance state; every binding is static and gets everything it needs from
    /// the Lua state pointer it is given.
    /// </summary>
    public Lua_UnityEngine_UI_YInputField() {
    }
    /// <summary>
    /// Lua calls this as obj:MoveTextEnd(flag), so the stack holds the component at slot 1 and the
    /// boolean at slot 2. The attribute pair on each binding keeps it from being stripped by
    /// Unity's linker and marks it as a native-callable SLua.LuaCSFunction.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int MoveTextEnd(System.IntPtr l) {
        try {
            // checkSelf returns the object bound to slot 1. The cast throws if Lua passed some
            // other type, and the catch below turns that into a Lua-side error instead of a crash.
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            bool arg0;
            // Converts slot 2 to a bool. If the value cannot be converted, this throws and control
            // goes to the catch block before the component is touched.
            SLua.LuaObject.checkType(l, 2, out arg0);
            self.MoveTextEnd(arg0);
            // The leading true is the success flag that SLua's calling side expects first. The
            // return of 1 counts only that flag, because the wrapped method returns nothing.
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            // error pushes the failure details for the exception, and its return value becomes
            // this function's count of Lua results.
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Mirrors MoveTextEnd. The boolean is at slot 2, and success yields only the true flag.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int MoveTextStart(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            bool arg0;
            // The boolean is read before the component is called, so a bad argument leaves the
            // text position unchanged.
            SLua.LuaObject.checkType(l, 2, out arg0);
            self.MoveTextStart(arg0);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Forwards a begin-drag event from Lua. Slot 2 must hold a PointerEventData object, not a
    /// table or primitive.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int OnBeginDrag(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.EventSystems.PointerEventData arg0;
            // The generic checkType overload handles class-typed arguments. A Lua value of the
            // wrong type makes it throw, so the drag handler is never reached.
            SLua.LuaObject.checkType<UnityEngine.EventSystems.PointerEventData>(l, 2, out arg0);
            self.OnBeginDrag(arg0);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Same shape as OnBeginDrag. It reads one PointerEventData from slot 2 and returns only the
    /// success flag.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int OnDrag(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.EventSystems.PointerEventData arg0;
            // The event data is passed through as given. This binding neither builds nor changes
            // it.
            SLua.LuaObject.checkType<UnityEngine.EventSystems.PointerEventData>(l, 2, out arg0);
            self.OnDrag(arg0);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Forwards an end-drag event. The layout matches OnBeginDrag and OnDrag, so a Lua caller can
    /// replay a full drag with the same event object.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int OnEndDrag(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.EventSystems.PointerEventData arg0;
            SLua.LuaObject.checkType<UnityEngine.EventSystems.PointerEventData>(l, 2, out arg0);
            self.OnEndDrag(arg0);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Forwards a pointer-down event. Slot 2 must be a PointerEventData.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int OnPointerDown(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.EventSystems.PointerEventData arg0;
            SLua.LuaObject.checkType<UnityEngine.EventSystems.PointerEventData>(l, 2, out arg0);
            self.OnPointerDown(arg0);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Unlike the pointer handlers, this takes a UnityEngine.Event (an IMGUI event), so Lua must
    /// pass that type at slot 2.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int ProcessEvent(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.Event arg0;
            // A PointerEventData at slot 2 would fail this check, because Event and
            // PointerEventData are unrelated types.
            SLua.LuaObject.checkType<UnityEngine.Event>(l, 2, out arg0);
            self.ProcessEvent(arg0);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Takes the broader BaseEventData type at slot 2, so any event-system data object the
    /// component accepts can be passed.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int OnUpdateSelected(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.EventSystems.BaseEventData arg0;
            SLua.LuaObject.checkType<UnityEngine.EventSystems.BaseEventData>(l, 2, out arg0);
            self.OnUpdateSelected(arg0);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Takes no arguments. Values beyond slot 1 are never read, so extra Lua arguments are ignored.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int ForceLabelUpdate(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            self.ForceLabelUpdate();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Calls the component's canvas rebuild for one update stage, given as a CanvasUpdate value at
    /// slot 2.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Rebuild(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.UI.CanvasUpdate arg0;
            // checkEnum converts the Lua value at slot 2 into the CanvasUpdate enum. A value that
            // cannot be converted throws before Rebuild runs.
            SLua.LuaObject.checkEnum(l, 2, out arg0);
            self.Rebuild(arg0);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Takes no arguments beyond the component itself and returns only the success flag.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int ActivateInputField(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            self.ActivateInputField();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Forwards a select notification. Slot 2 must hold BaseEventData.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int OnSelect(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.EventSystems.BaseEventData arg0;
            SLua.LuaObject.checkType<UnityEngine.EventSystems.BaseEventData>(l, 2, out arg0);
            self.OnSelect(arg0);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Forwards a click. It needs PointerEventData at slot 2, which is narrower than the
    /// BaseEventData taken by OnSelect.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int OnPointerClick(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.EventSystems.PointerEventData arg0;
            SLua.LuaObject.checkType<UnityEngine.EventSystems.PointerEventData>(l, 2, out arg0);
            self.OnPointerClick(arg0);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Counterpart of ActivateInputField. It takes no arguments and reads only slot 1.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int DeactivateInputField(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            self.DeactivateInputField();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Forwards a deselect notification with BaseEventData at slot 2.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int OnDeselect(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.EventSystems.BaseEventData arg0;
            SLua.LuaObject.checkType<UnityEngine.EventSystems.BaseEventData>(l, 2, out arg0);
            self.OnDeselect(arg0);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Forwards a submit notification with BaseEventData at slot 2. This binding makes no check of
    /// its own on the component's state.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int OnSubmit(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.EventSystems.BaseEventData arg0;
            SLua.LuaObject.checkType<UnityEngine.EventSystems.BaseEventData>(l, 2, out arg0);
            self.OnSubmit(arg0);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Takes no arguments. It lets Lua invoke the component's layout-complete callback directly.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int LayoutComplete(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            self.LayoutComplete();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Takes no arguments. It mirrors LayoutComplete for the graphic update step.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int GraphicUpdateComplete(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            self.GraphicUpdateComplete();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Takes two arguments: a Lua table at slot 2, and a Lua function at slot 3 that is wrapped as
    /// Action&lt;LuaTable, YInputField&gt;. Both are handed to the component unchanged.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int SetReturnHandler(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaTable arg0;
            // Slot 2 is read as a LuaTable. A non-table value throws here, so the handler is not
            // installed.
            SLua.LuaObject.checkType(l, 2, out arg0);
            System.Action<SLua.LuaTable, UnityEngine.UI.YInputField> arg1;
            // checkDelegate wraps the Lua function at slot 3 in a C# Action. Its int return (the
            // assign/add/remove mode used by set_onValidateInput) is discarded here, so the
            // delegate is passed straight on.
            SLua.LuaDelegation.checkDelegate(l, 3, out arg1);
            self.SetReturnHandler(arg0, arg1);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Same layout as SetReturnHandler, with a table at slot 2 and a function at slot 3. The
    /// delegate here has an extra string parameter: Action&lt;LuaTable, YInputField, string&gt;.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int SetSubmitHandler(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaTable arg0;
            SLua.LuaObject.checkType(l, 2, out arg0);
            System.Action<SLua.LuaTable, UnityEngine.UI.YInputField, string> arg1;
            // The Lua function must accept the table, the component and a string in that order,
            // because that is the Action signature it is wrapped as.
            SLua.LuaDelegation.checkDelegate(l, 3, out arg1);
            self.SetSubmitHandler(arg0, arg1);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Uses the same table-plus-function layout and the same three-parameter delegate shape as
    /// SetSubmitHandler.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int BeforeEditHanler(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaTable arg0;
            SLua.LuaObject.checkType(l, 2, out arg0);
            System.Action<SLua.LuaTable, UnityEngine.UI.YInputField, string> arg1;
            SLua.LuaDelegation.checkDelegate(l, 3, out arg1);
            self.BeforeEditHanler(arg0, arg1);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Registers a Lua handler whose delegate receives the table, a string and an int:
    /// Action&lt;LuaTable, string, int&gt;. Unlike SetReturnHandler, it does not receive the
    /// component itself.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int ValueChangeHandle(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaTable arg0;
            SLua.LuaObject.checkType(l, 2, out arg0);
            System.Action<SLua.LuaTable, string, int> arg1;
            // Slot 3 is wrapped with the string-int signature. A Lua function that expects the
            // component as its second argument would receive the string in that position instead.
            SLua.LuaDelegation.checkDelegate(l, 3, out arg1);
            self.ValueChangeHandle(arg0, arg1);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Same delegate shape as ValueChangeHandle: the table, a string and an int.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int EndEditHandle(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaTable arg0;
            SLua.LuaObject.checkType(l, 2, out arg0);
            System.Action<SLua.LuaTable, string, int> arg1;
            SLua.LuaDelegation.checkDelegate(l, 3, out arg1);
            self.EndEditHandle(arg0, arg1);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Dispatches between two overloads by counting the arguments on the Lua stack. Self, a table
    /// and a function select the two-argument overload; adding a trailing table selects the
    /// three-argument one.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int DisSelectHandle(System.IntPtr l) {
        try {
            // lua_gettop counts every value on the stack, including self. For example,
            // obj:DisSelectHandle(t, fn) gives 3, and obj:DisSelectHandle(t, fn, extra) gives 4.
            int argc = SLua.LuaDLL.lua_gettop(l);
            if (argc == 3) {
                UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable arg0;
                SLua.LuaObject.checkType(l, 2, out arg0);
                System.Action<SLua.LuaTable, SLua.LuaTable> arg1;
                // The delegate here takes two tables, Action<LuaTable, LuaTable>, unlike the other
                // handler setters that pass the component or strings.
                SLua.LuaDelegation.checkDelegate(l, 3, out arg1);
                self.DisSelectHandle(arg0, arg1);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            else if (argc == 4) {
                // The four-value case repeats the three-value reads, then also reads a table from
                // slot 4 and passes it as the overload's third argument.
                UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
                SLua.LuaTable arg0;
                SLua.LuaObject.checkType(l, 2, out arg0);
                System.Action<SLua.LuaTable, SLua.LuaTable> arg1;
                SLua.LuaDelegation.checkDelegate(l, 3, out arg1);
                SLua.LuaTable arg2;
                // Slot 4 must be a table. Any other value throws and nothing is registered.
                SLua.LuaObject.checkType(l, 4, out arg2);
                self.DisSelectHandle(arg0, arg1, arg2);
                SLua.LuaObject.pushValue(l, true);
                return 1;
            }
            // Any other count falls through to here without touching the component. It pushes
            // false and a message and returns 2. For example, obj:DisSelectHandle(t) has a count
            // of 2 and lands here.
            SLua.LuaObject.pushValue(l, false);
            SLua.LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Takes no arguments and returns only the success flag.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int ClearLuaHandler(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            self.ClearLuaHandler();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Getters push the success flag and then the value, so they return 2. This one pushes the bool
    /// property.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int get_shouldHideMobileInput(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // The value is read when the getter runs, so Lua sees the component's current setting
            // and not a cached copy.
            SLua.LuaObject.pushValue(l, self.shouldHideMobileInput);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Property setters read the new value from slot 2, after the component at slot 1, and return
    /// only the success flag.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int set_shouldHideMobileInput(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            bool v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.shouldHideMobileInput = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Pushes the current text as a Lua string, after the success flag.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int get_text(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.text);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Converts slot 2 to a C# string and assigns it to the text property. Any handling the
    /// property's setter performs happens inside the component.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int set_text(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            string v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.text = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Read-only from Lua: reg registers this property with a null setter, so there is no
    /// set_isFocused binding.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int get_isFocused(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.isFocused);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Pushes the float blink rate.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int get_caretBlinkRate(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.caretBlinkRate);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Slot 2 is converted to float. A Lua number such as 0.85 is passed through as the float
    /// nearest to it.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int set_caretBlinkRate(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            float v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.caretBlinkRate = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Pushes the integer caret width.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int get_caretWidth(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.caretWidth);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Slot 2 is converted to int for the caretWidth property.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int set_caretWidth(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.caretWidth = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// The cast to UnityEngine.Object makes the compiler pick the pushValue overload for Unity
    /// objects, so Lua receives the label as a bound Unity object.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int get_textComponent(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, (UnityEngine.Object)self.textComponent);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// The setter requires a YLabel at slot 2. The getter, in contrast, pushes the value typed only
    /// as UnityEngine.Object.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int set_textComponent(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.UI.YLabel v;
            SLua.LuaObject.checkType<UnityEngine.UI.YLabel>(l, 2, out v);
            self.textComponent = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Like get_textComponent, the cast to UnityEngine.Object selects the Unity-object push for the
    /// placeholder graphic.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int get_placeholder(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, (UnityEngine.Object)self.placeholder);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Accepts any UnityEngine.UI.Graphic at slot 2, which is a wider type than the YLabel required
    /// for textComponent.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int set_placeholder(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.UI.Graphic v;
            SLua.LuaObject.checkType<UnityEngine.UI.Graphic>(l, 2, out v);
            self.placeholder = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Pushes the caret Color value.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int get_caretColor(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.caretColor);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Reads a Color from slot 2. Because Color is a struct, the property receives its own value.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int set_caretColor(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.Color v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.caretColor = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Pushes the bool that reg exposes as customCaretColor.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int get_customCaretColor(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.customCaretColor);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Reads a bool from slot 2 and assigns it to customCaretColor.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int set_customCaretColor(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            bool v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.customCaretColor = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Pushes the selection highlight Color.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int get_selectionColor(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.selectionColor);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Reads a Color from slot 2, in the same way as set_caretColor.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int set_selectionColor(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.Color v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.selectionColor = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// The cast to object selects the general object push, so Lua receives the SubmitEvent instance
    /// itself rather than a converted copy.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int get_onEndEdit(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, (object)self.onEndEdit);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Replaces the whole SubmitEvent with the instance at slot 2. Listeners held by the previous
    /// instance can no longer be reached through this property.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int set_onEndEdit(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.UI.YInputField.SubmitEvent v;
            SLua.LuaObject.checkType<UnityEngine.UI.YInputField.SubmitEvent>(l, 2, out v);
            self.onEndEdit = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Like get_onEndEdit, this pushes the OnChangeEvent instance as an object reference.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int get_onValueChanged(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, (object)self.onValueChanged);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Replaces the OnChangeEvent with the instance at slot 2. Slot 2 must be that exact event
    /// type.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int set_onValueChanged(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.UI.YInputField.OnChangeEvent v;
            SLua.LuaObject.checkType<UnityEngine.UI.YInputField.OnChangeEvent>(l, 2, out v);
            self.onValueChanged = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Write-only from Lua: reg gives this property a null getter. The Lua function at slot 2 is
    /// wrapped as the OnValidateInput delegate.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int set_onValidateInput(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.UI.YInputField.OnValidateInput v;
            // op tells how the delegate is applied. 0 replaces the existing delegate, 1 adds to it
            // and 2 removes from it. Any other value leaves onValidateInput as it was but still
            // returns the success flag.
            int op = SLua.LuaDelegation.checkDelegate(l, 2, out v);
            if (op == 0) self.onValidateInput = v;
            else if (op == 1) self.onValidateInput += v;
            else if (op == 2) self.onValidateInput -= v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Pushes the integer character limit.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int get_characterLimit(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.characterLimit);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Reads an int from slot 2 and assigns it to characterLimit.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int set_characterLimit(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.characterLimit = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// pushEnum is given the enum cast to int, so Lua sees the numeric value of ContentType rather
    /// than its name.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int get_contentType(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushEnum(l, (int)self.contentType);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// checkEnum converts slot 2 back into ContentType. A Lua script can therefore pass the same
    /// number it read through get_contentType.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int set_contentType(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.UI.YInputField.ContentType v;
            SLua.LuaObject.checkEnum<UnityEngine.UI.YInputField.ContentType>(l, 2, out v);
            self.contentType = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Pushes LineType as its underlying int, in the same way as get_contentType.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int get_lineType(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushEnum(l, (int)self.lineType);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Converts slot 2 into the nested LineType enum.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int set_lineType(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.UI.YInputField.LineType v;
            SLua.LuaObject.checkEnum<UnityEngine.UI.YInputField.LineType>(l, 2, out v);
            self.lineType = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Pushes InputType as its underlying int.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int get_inputType(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushEnum(l, (int)self.inputType);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Converts slot 2 into the nested InputType enum.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int set_inputType(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.UI.YInputField.InputType v;
            SLua.LuaObject.checkEnum<UnityEngine.UI.YInputField.InputType>(l, 2, out v);
            self.inputType = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Pushes Unity's TouchScreenKeyboardType as its underlying int.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int get_keyboardType(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushEnum(l, (int)self.keyboardType);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Converts slot 2 into UnityEngine.TouchScreenKeyboardType, which is Unity's own enum and not
    /// one nested in YInputField.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int set_keyboardType(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.TouchScreenKeyboardType v;
            SLua.LuaObject.checkEnum<UnityEngine.TouchScreenKeyboardType>(l, 2, out v);
            self.keyboardType = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Pushes CharacterValidation as its underlying int.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int get_characterValidation(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushEnum(l, (int)self.characterValidation);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Converts slot 2 into the nested CharacterValidation enum.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int set_characterValidation(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            UnityEngine.UI.YInputField.CharacterValidation v;
            SLua.LuaObject.checkEnum<UnityEngine.UI.YInputField.CharacterValidation>(l, 2, out v);
            self.characterValidation = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Pushes the readOnly flag.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int get_readOnly(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.readOnly);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Reads a bool from slot 2 and assigns it to readOnly.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int set_readOnly(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            bool v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.readOnly = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Read-only from Lua: reg gives multiLine a null setter, so Lua cannot assign this flag
    /// directly.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int get_multiLine(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.multiLine);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Pushes the masking character as a C# char through SLua's char conversion.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int get_asteriskChar(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.asteriskChar);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Slot 2 is converted to a char. A value that cannot be converted throws before assignment.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int set_asteriskChar(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            char v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.asteriskChar = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Read-only from Lua: there is no set_wasCanceled, and reg passes null for its setter.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int get_wasCanceled(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.wasCanceled);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Pushes the integer caret position.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int get_caretPosition(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.caretPosition);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Reads an int from slot 2 and assigns it to caretPosition. Any clamping to the text length
    /// happens in the component's setter, not here.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int set_caretPosition(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.caretPosition = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Pushes the integer selection anchor position.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int get_selectionAnchorPosition(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.selectionAnchorPosition);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Reads an int from slot 2 and assigns it to selectionAnchorPosition.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int set_selectionAnchorPosition(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.selectionAnchorPosition = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Pushes the integer selection focus position.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    public static int get_selectionFocusPosition(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.selectionFocusPosition);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Reads an int from slot 2 and assigns it to selectionFocusPosition.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int set_selectionFocusPosition(System.IntPtr l) {
        try {
            UnityEngine.UI.YInputField self = (UnityEngine.UI.YInputField)SLua.LuaObject.checkSelf(l);
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.selectionFocusPosition = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Registers every binding in this class under the type name, then builds the metatable. All
    /// the addMember calls must come before createTypeMetatable, because they fill the table that
    /// call uses.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    public static void reg(System.IntPtr l) {
        // Opens the table for "UnityEngine.UI.YInputField" on the Lua stack. The following
        // addMember calls add their entries to it.
        SLua.LuaObject.getTypeTable(l, "UnityEngine.UI.YInputField");
        // Method rows pass only the function, without a name string, unlike the property rows
        // further down.
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(MoveTextEnd));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(MoveTextStart));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(OnBeginDrag));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(OnDrag));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(OnEndDrag));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(OnPointerDown));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(ProcessEvent));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(OnUpdateSelected));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(ForceLabelUpdate));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(Rebuild));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(ActivateInputField));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(OnSelect));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(OnPointerClick));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(DeactivateInputField));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(OnDeselect));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(OnSubmit));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(LayoutComplete));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(GraphicUpdateComplete));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(SetReturnHandler));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(SetSubmitHandler));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(BeforeEditHanler));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(ValueChangeHandle));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(EndEditHandle));
        // A single entry covers both DisSelectHandle overloads, because the binding itself picks
        // between them by argument count.
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(DisSelectHandle));
        SLua.LuaObject.addMember(l, new SLua.LuaCSFunction(ClearLuaHandler));
        // Property rows give the Lua name, the getter and the setter, plus a trailing true. A null
        // in either accessor position leaves that direction unavailable from Lua.
        SLua.LuaObject.addMember(l, "shouldHideMobileInput", new SLua.LuaCSFunction(get_shouldHideMobileInput), new SLua.LuaCSFunction(set_shouldHideMobileInput), true);
        SLua.LuaObject.addMember(l, "text", new SLua.LuaCSFunction(get_text), new SLua.LuaCSFunction(set_text), true);
        // A null setter makes isFocused read-only from Lua. multiLine and wasCanceled are
        // registered the same way below.
        SLua.LuaObject.addMember(l, "isFocused", new SLua.LuaCSFunction(get_isFocused), null, true);
        SLua.LuaObject.addMember(l, "caretBlinkRate", new SLua.LuaCSFunction(get_caretBlinkRate), new SLua.LuaCSFunction(set_caretBlinkRate), true);
        SLua.LuaObject.addMember(l, "caretWidth", new SLua.LuaCSFunction(get_caretWidth), new SLua.LuaCSFunction(set_caretWidth), true);
        SLua.LuaObject.addMember(l, "textComponent", new SLua.LuaCSFunction(get_textComponent), new SLua.LuaCSFunction(set_textComponent), true);
        SLua.LuaObject.addMember(l, "placeholder", new SLua.LuaCSFunction(get_placeholder), new SLua.LuaCSFunction(set_placeholder), true);
        SLua.LuaObject.addMember(l, "caretColor", new SLua.LuaCSFunction(get_caretColor), new SLua.LuaCSFunction(set_caretColor), true);
        SLua.LuaObject.addMember(l, "customCaretColor", new SLua.LuaCSFunction(get_customCaretColor), new SLua.LuaCSFunction(set_customCaretColor), true);
        SLua.LuaObject.addMember(l, "selectionColor", new SLua.LuaCSFunction(get_selectionColor), new SLua.LuaCSFunction(set_selectionColor), true);
        SLua.LuaObject.addMember(l, "onEndEdit", new SLua.LuaCSFunction(get_onEndEdit), new SLua.LuaCSFunction(set_onEndEdit), true);
        SLua.LuaObject.addMember(l, "onValueChanged", new SLua.LuaCSFunction(get_onValueChanged), new SLua.LuaCSFunction(set_onValueChanged), true);
        // A null getter makes onValidateInput write-only. Lua can assign to it, add to it or
        // remove from it, but cannot read it back.
        SLua.LuaObject.addMember(l, "onValidateInput", null, new SLua.LuaCSFunction(set_onValidateInput), true);
        SLua.LuaObject.addMember(l, "characterLimit", new SLua.LuaCSFunction(get_characterLimit), new SLua.LuaCSFunction(set_characterLimit), true);
        SLua.LuaObject.addMember(l, "contentType", new SLua.LuaCSFunction(get_contentType), new SLua.LuaCSFunction(set_contentType), true);
        SLua.LuaObject.addMember(l, "lineType", new SLua.LuaCSFunction(get_lineType), new SLua.LuaCSFunction(set_lineType), true);
        SLua.LuaObject.addMember(l, "inputType", new SLua.LuaCSFunction(get_inputType), new SLua.LuaCSFunction(set_inputType), true);
        SLua.LuaObject.addMember(l, "keyboardType", new SLua.LuaCSFunction(get_keyboardType), new SLua.LuaCSFunction(set_keyboardType), true);
        SLua.LuaObject.addMember(l, "characterValidation", new SLua.LuaCSFunction(get_characterValidation), new SLua.LuaCSFunction(set_characterValidation), true);
        SLua.LuaObject.addMember(l, "readOnly", new SLua.LuaCSFunction(get_readOnly), new SLua.LuaCSFunction(set_readOnly), true);
        SLua.LuaObject.addMember(l, "multiLine", new SLua.LuaCSFunction(get_multiLine), null, true);
        SLua.LuaObject.addMember(l, "asteriskChar", new SLua.LuaCSFunction(get_asteriskChar), new SLua.LuaCSFunction(set_asteriskChar), true);
        SLua.LuaObject.addMember(l, "wasCanceled", new SLua.LuaCSFunction(get_wasCanceled), null, true);
        SLua.LuaObject.addMember(l, "caretPosition", new SLua.LuaCSFunction(get_caretPosition), new SLua.LuaCSFunction(set_caretPosition), true);
        SLua.LuaObject.addMember(l, "selectionAnchorPosition", new SLua.LuaCSFunction(get_selectionAnchorPosition), new SLua.LuaCSFunction(set_selectionAnchorPosition), true);
        SLua.LuaObject.addMember(l, "selectionFocusPosition", new SLua.LuaCSFunction(get_selectionFocusPosition), new SLua.LuaCSFunction(set_selectionFocusPosition), true);
        // No constructor is passed, so this registration gives Lua no way to create a YInputField.
        // Naming YSelectable as the parent type links this metatable to that type's registration,
        // so members not found here are looked up there.
        SLua.LuaObject.createTypeMetatable(l, null, typeof(UnityEngine.UI.YInputField), typeof(UnityEngine.UI.YSelectable));
    }
}
