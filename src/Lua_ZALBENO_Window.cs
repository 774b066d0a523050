/// <summary>
/// Exposes ZALBENO.Window to Lua through SLua, one static Lua-callable function per method or
/// property. Each function reads its arguments off the Lua stack, calls the matching Window member,
/// and pushes the results back. Instance functions find the window at stack index 1 and their
/// arguments from index 2 on. The static ones have no self and read from index 1. Every function
/// pushes true before any result and counts it in the value it returns, and hands exceptions to
/// SLua.LuaObject.error. Lua cannot see any of them until reg has run on the state to build the
/// type table and its metatable.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_ZALBENO_Window : SLua.LuaObject {
	/// <summary>
	/// Wrapper for Window.Init. PreserveAttribute keeps the linker from stripping a method that has
	/// no ordinary managed caller. MonoPInvokeCallback lets ahead-of-time builds pass it to native
	/// Lua as a LuaCSFunction. It returns 1 because Init gives no value, so only the success flag
	/// goes back.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int Init(System.IntPtr l)
	{
		try {
			// checkSelf reads the object at stack index 1, so Lua has to use colon syntax, as in
			// win:Init(). If that slot holds a non-null object that is not a Window, the explicit
			// cast throws InvalidCastException, which the catch below reports.
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			self.Init();
			// The leading true is the success flag that every function in this class pushes first.
			// It is part of the count each function returns.
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			// Catching here keeps a managed exception from unwinding into native Lua code. error
			// reports the failure to Lua, and its return value becomes this function's result
			// count.
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Wrapper for SetClickCheckHandler. After self it takes a Lua table at index 2 and a callable
	/// at index 3, and returns only the success flag.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int SetClickCheckHandler(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			SLua.LuaTable a1;
			// A LuaTable argument keeps the Lua table as a reference instead of copying its
			// contents into C# values.
			SLua.LuaObject.checkType(l, 2, out a1);
			ZALBENO.Window.ClickCheckHandle a2;
			// checkDelegate turns the Lua value at index 3 into a Window.ClickCheckHandle
			// delegate. Both arguments are then passed in the order they were read.
			SLua.LuaDelegation.checkDelegate(l, 3, out a2);
			self.SetClickCheckHandler(a1, a2);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Wrapper for TryGetCloseButton. It takes no arguments besides self and returns two values to
	/// Lua: the flag and the YButton.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int TryGetCloseButton(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			UnityEngine.UI.YButton v = self.TryGetCloseButton();
			SLua.LuaObject.pushValue(l, true);
			// v is pushed unchanged, so whatever TryGetCloseButton returned is exactly what Lua
			// receives as the second value.
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Same shape as TryGetCloseButton: no arguments after self, and the YButton from
	/// TryGetReturnButton comes back as the second value.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int TryGetReturnButton(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			UnityEngine.UI.YButton v = self.TryGetReturnButton();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Same shape again, forwarding TryGetShadowButton and returning its YButton after the flag.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int TryGetShadowButton(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			UnityEngine.UI.YButton v = self.TryGetShadowButton();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Wrapper for GetScrollListLoop. It reads one string from index 2 and returns the YScrollList
	/// the window gives for it. Most lookup wrappers below share this form: one string in, one
	/// object out, two values returned.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetScrollListLoop(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			// Index 2 is the first argument after self. The string is handed on to the Window call
			// without any check here.
			SLua.LuaObject.checkType(l, 2, out a1);
			ZALBENO.YScrollList v = self.GetScrollListLoop(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key from index 2 to GetYScrollView and pushes the YScrollView it returns.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetYScrollView(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			ZALBENO.YScrollView v = self.GetYScrollView(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Wrapper for AddChild. It takes a GameObject at index 2 and returns only the flag.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int AddChild(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			UnityEngine.GameObject a1;
			// The generic checkType<GameObject> overload reads a Unity object reference from the
			// stack instead of a plain Lua value.
			SLua.LuaObject.checkType<UnityEngine.GameObject>(l, 2, out a1);
			self.AddChild(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string from index 2 to TryGetChild and returns the GameObject it yields as the
	/// second value.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int TryGetChild(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.GameObject v = self.TryGetChild(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Same argument and result shape as TryGetChild, but calls GetChild. Any difference between
	/// the two lies in Window itself.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetChild(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.GameObject v = self.GetChild(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Wrapper for SetChildText. It takes two strings and returns only the flag.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int SetChildText(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			// The string at index 2 becomes the first argument of SetChildText.
			SLua.LuaObject.checkType(l, 2, out a1);
			System.String a2;
			// The string at index 3 becomes the second argument. Swapping the two reads would swap
			// their roles in the call.
			SLua.LuaObject.checkType(l, 3, out a2);
			self.SetChildText(a1, a2);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Wrapper for TryGetUI. Lua passes a System.Type at index 2 and a string at index 3. The
	/// result is typed as Component, so Lua gets the object as a Component reference.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int TryGetUI(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.Type a1;
			// The Type comes from the Lua side as a value, which lets one wrapper serve every
			// component type instead of one function per type.
			SLua.LuaObject.checkType(l, 2, out a1);
			System.String a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			UnityEngine.Component v = self.TryGetUI(a1, a2);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Same arguments and result as TryGetUI, but forwarded to GetUI.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetUI(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.Type a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			System.String a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			UnityEngine.Component v = self.GetUI(a1, a2);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetPanel. The result is an Image, the same type that GetImage
	/// returns below.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetPanel(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.Image v = self.GetPanel(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key from index 2 to GetButton and returns the UnityEngine.UI.Button it
	/// yields.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetButton(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.Button v = self.GetButton(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetImage and pushes back the Image result after the flag.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetImage(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.Image v = self.GetImage(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetText and returns the UnityEngine.UI.Text as the second value.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetText(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.Text v = self.GetText(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// String key in, RawImage out, with the same flag-then-value return as the other lookups.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetRawImage(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.RawImage v = self.GetRawImage(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetSlider and pushes the Slider it returns.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetSlider(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.Slider v = self.GetSlider(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetScrollbar and returns the Scrollbar as the second value.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetScrollbar(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.Scrollbar v = self.GetScrollbar(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetToggle and pushes back the Toggle result.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetToggle(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.Toggle v = self.GetToggle(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetInputField and returns the InputField after the flag.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetInputField(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.InputField v = self.GetInputField(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetCanvasGroup. The result is a UnityEngine.CanvasGroup, not a
	/// UI-namespace component.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetCanvasGroup(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.CanvasGroup v = self.GetCanvasGroup(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Wrapper for LoadWidget. It reads a string at index 2 and a GameObject at index 3, then
	/// returns the GameObject that LoadWidget gives back.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int LoadWidget(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.GameObject a2;
			// The GameObject at index 3 is read with the generic Unity-object overload, like the
			// argument of AddChild.
			SLua.LuaObject.checkType<UnityEngine.GameObject>(l, 3, out a2);
			UnityEngine.GameObject v = self.LoadWidget(a1, a2);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Wrapper for UpdateSkin. It takes no arguments after self and returns only the flag.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int UpdateSkin(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			self.UpdateSkin();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetRectTransform and returns the RectTransform as the second value.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetRectTransform(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.RectTransform v = self.GetRectTransform(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// String key in, YLabel out. The Y-prefixed getters from here on return types from
	/// UnityEngine.UI that are declared elsewhere.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetYLabel(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.YLabel v = self.GetYLabel(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetYRichLabel and pushes the YRichLabel it returns.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetYRichLabel(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.YRichLabel v = self.GetYRichLabel(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetYMuchLabel and pushes the YMuchLabel it returns.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetYMuchLabel(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.YMuchLabel v = self.GetYMuchLabel(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetYImage and returns the YImage after the flag.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetYImage(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.YImage v = self.GetYImage(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetYButton. This returns the same YButton type as the TryGet button
	/// wrappers above.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetYButton(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.YButton v = self.GetYButton(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetYToggle and returns the YToggle result.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetYToggle(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.YToggle v = self.GetYToggle(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetYToggleGroup and returns the YToggleGroup result.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetYToggleGroup(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.YToggleGroup v = self.GetYToggleGroup(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetYInputField and returns the YInputField result.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetYInputField(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.YInputField v = self.GetYInputField(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetYDropList and returns the YDropList result.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetYDropList(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.YDropList v = self.GetYDropList(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetYFrameTV and returns the YFrameTV result.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetYFrameTV(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.YFrameTV v = self.GetYFrameTV(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetEmpty4Raycast and returns the Empty4Raycast component.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetEmpty4Raycast(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.Empty4Raycast v = self.GetEmpty4Raycast(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards a string key to GetMask and returns the UnityEngine.UI.Mask.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetMask(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			UnityEngine.UI.Mask v = self.GetMask(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Wrapper for GetWidget. Unlike the component getters, its result is a SLua.LuaTable, which is
	/// pushed back to Lua as a table.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int GetWidget(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			SLua.LuaTable v = self.GetWidget(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Wrapper for ClearChildren. It takes no arguments after self and returns only the flag.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int ClearChildren(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			self.ClearChildren();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Wrapper for BindGuis. It takes a Lua array of strings and returns an object array.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int BindGuis(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String[] a1;
			// checkArray reads the Lua value at index 2 into a managed string[] before the call.
			SLua.LuaObject.checkArray(l, 2, out a1);
			System.Object[] v = self.BindGuis(a1);
			SLua.LuaObject.pushValue(l, true);
			// The object[] is pushed as a single value, so Lua receives one result for the whole
			// array, not one result per element.
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Wrapper for CheckAllImageLoaded. It pushes the bool result after the success flag, so Lua
	/// sees two booleans: the flag first, then the answer.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int CheckAllImageLoaded(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.Boolean v = self.CheckAllImageLoaded();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Wrapper for the static Window.sGetWindowName. It has no checkSelf, so its GameObject
	/// argument sits at stack index 1, not 2.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int sGetWindowName_s(System.IntPtr l)
	{
		try {
			UnityEngine.GameObject a1;
			// Index 1 is used because a static call puts no window object ahead of the arguments
			// on the stack.
			SLua.LuaObject.checkType<UnityEngine.GameObject>(l, 1, out a1);
			System.String v = ZALBENO.Window.sGetWindowName(a1);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, v);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for the static LayerStart. No instance is read, and reg registers it read-only and
	/// non-instance.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_LayerStart(System.IntPtr l)
	{
		try {
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ZALBENO.Window.LayerStart);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Static getter for LayerEnd, built the same way as LayerStart, with no self and a two-value
	/// return.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_LayerEnd(System.IntPtr l)
	{
		try {
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ZALBENO.Window.LayerEnd);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Static getter for LayerCount, registered read-only like the other two layer values.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_LayerCount(System.IntPtr l)
	{
		try {
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ZALBENO.Window.LayerCount);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Instance getter for the m_IsFullScreen field. It pushes the bool after the flag.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_m_IsFullScreen(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.m_IsFullScreen);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for m_IsFullScreen. Lua's assigned value arrives at index 2, after self, and only the
	/// flag is returned.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_m_IsFullScreen(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			// checkType with a bool out parameter reads the new value from index 2.
			SLua.LuaObject.checkType(l, 2, out v);
			self.m_IsFullScreen = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for m_Layer. The enum is pushed as its int value, so Lua sees a plain number.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_m_Layer(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// pushEnum takes an int, hence the cast. Lua code compares against numbers, not enum
			// names.
			SLua.LuaObject.pushEnum(l, (int)self.m_Layer);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for m_Layer. It turns the number from Lua back into a WindowLayer and assigns it.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_m_Layer(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			ZALBENO.WindowLayer v;
			// checkEnum<WindowLayer> reverses the int conversion done by the getter.
			SLua.LuaObject.checkEnum<ZALBENO.WindowLayer>(l, 2, out v);
			self.m_Layer = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for skin. It exposes the WindowSkin enum to Lua as an integer, like m_Layer.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_skin(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushEnum(l, (int)self.skin);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for skin. It reads a WindowSkin from index 2 and assigns it to the field, returning
	/// only the flag.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_skin(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			ZALBENO.WindowSkin v;
			SLua.LuaObject.checkEnum<ZALBENO.WindowSkin>(l, 2, out v);
			self.skin = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for _Title. This is a separate member from the lowercase title wrapped further below.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get__Title(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self._Title);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for _Title. It reads a string from index 2 and assigns it.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set__Title(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l, 2, out v);
			self._Title = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for winCanvas. It pushes the IWinCanvas reference.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_winCanvas(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.winCanvas);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for winCanvas. Because the target is an interface, the generic
	/// checkType&lt;IWinCanvas&gt; is used to read the object at index 2.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_winCanvas(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			ZALBENO.IWinCanvas v;
			SLua.LuaObject.checkType<ZALBENO.IWinCanvas>(l, 2, out v);
			self.winCanvas = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for Root. reg passes null as its setter, so Lua can read it but cannot assign it.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_Root(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.Root);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Read-only getter for RootUI, registered without a setter like Root.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_RootUI(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.RootUI);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Read-only getter for RootButton, also registered without a setter.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_RootButton(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.RootButton);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for Layer. Like m_Layer it is a WindowLayer pushed as an int, but it is a distinct
	/// member of Window.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_Layer(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushEnum(l, (int)self.Layer);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for Layer. It converts the Lua number back with checkEnum&lt;WindowLayer&gt; and
	/// assigns it.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_Layer(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			ZALBENO.WindowLayer v;
			SLua.LuaObject.checkEnum<ZALBENO.WindowLayer>(l, 2, out v);
			self.Layer = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for CloseButtonVisible. It pushes the bool after the flag.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_CloseButtonVisible(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.CloseButtonVisible);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for CloseButtonVisible. It reads a bool from index 2 and assigns it, returning only
	/// the flag.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_CloseButtonVisible(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.CloseButtonVisible = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for CloseButtonExist. It is read-only from Lua because reg gives it no setter.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_CloseButtonExist(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.CloseButtonExist);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for Name. It is read-only from Lua and pushes the string after the flag.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_Name(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.Name);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for Visible. It pushes the bool after the flag.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_Visible(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.Visible);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for Visible. It reads a bool from index 2 and assigns it to the property.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_Visible(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.Visible = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for the lowercase title. It is exposed separately from _Title.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_title(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.title);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for title. It reads a string from index 2 and assigns it.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_title(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.title = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for openSound. It pushes the ZALBENO.ResID value to Lua.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_openSound(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.openSound);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for openSound. ResID is read with checkValueType, which suggests it is a value type
	/// and not a reference object.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_openSound(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			ZALBENO.ResID v;
			// checkValueType<ResID> fills v from index 2, and v is then assigned to the field.
			SLua.LuaObject.checkValueType<ZALBENO.ResID >(l, 2, out v);
			self.openSound = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Getter for closeSound. It pushes the ResID the same way as openSound.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_closeSound(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, self.closeSound);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Setter for closeSound. It reads a ResID with checkValueType and assigns it.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_closeSound(System.IntPtr l)
	{
		try {
			ZALBENO.Window self = (ZALBENO.Window)SLua.LuaObject.checkSelf(l);
			ZALBENO.ResID v;
			SLua.LuaObject.checkValueType<ZALBENO.ResID >(l, 2, out v);
			self.closeSound = v;
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Registers every wrapper above with the Lua state. Until this runs, Lua has no entry for
	/// ZALBENO.Window.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(System.IntPtr l) {
		// getTypeTable opens the table for the named type. The addMember calls that follow fill
		// it, and createTypeMetatable at the end closes it.
		getTypeTable(l,"ZALBENO.Window");
		// Passing a method group registers the function under that method's name.
		addMember(l,Init);
		addMember(l,SetClickCheckHandler);
		addMember(l,TryGetCloseButton);
		addMember(l,TryGetReturnButton);
		addMember(l,TryGetShadowButton);
		addMember(l,GetScrollListLoop);
		addMember(l,GetYScrollView);
		addMember(l,AddChild);
		addMember(l,TryGetChild);
		addMember(l,GetChild);
		addMember(l,SetChildText);
		addMember(l,TryGetUI);
		addMember(l,GetUI);
		addMember(l,GetPanel);
		addMember(l,GetButton);
		addMember(l,GetImage);
		addMember(l,GetText);
		addMember(l,GetRawImage);
		addMember(l,GetSlider);
		addMember(l,GetScrollbar);
		addMember(l,GetToggle);
		addMember(l,GetInputField);
		addMember(l,GetCanvasGroup);
		addMember(l,LoadWidget);
		addMember(l,UpdateSkin);
		addMember(l,GetRectTransform);
		addMember(l,GetYLabel);
		addMember(l,GetYRichLabel);
		addMember(l,GetYMuchLabel);
		addMember(l,GetYImage);
		addMember(l,GetYButton);
		addMember(l,GetYToggle);
		addMember(l,GetYToggleGroup);
		addMember(l,GetYInputField);
		addMember(l,GetYDropList);
		addMember(l,GetYFrameTV);
		addMember(l,GetEmpty4Raycast);
		addMember(l,GetMask);
		addMember(l,GetWidget);
		addMember(l,ClearChildren);
		addMember(l,BindGuis);
		addMember(l,CheckAllImageLoaded);
		// The static wrapper is added with the same call as the instance methods. Its static
		// nature only shows in its reading the argument from index 1.
		addMember(l,sGetWindowName_s);
		// The name, getter, null setter and false flag make LayerStart a read-only static
		// property. The false marks it as not tied to an instance.
		addMember(l,"LayerStart",get_LayerStart,null,false);
		addMember(l,"LayerEnd",get_LayerEnd,null,false);
		addMember(l,"LayerCount",get_LayerCount,null,false);
		// The true flag registers an instance property. Both a getter and a setter are given, so
		// Lua can read and assign it.
		addMember(l,"m_IsFullScreen",get_m_IsFullScreen,set_m_IsFullScreen,true);
		addMember(l,"m_Layer",get_m_Layer,set_m_Layer,true);
		addMember(l,"skin",get_skin,set_skin,true);
		addMember(l,"_Title",get__Title,set__Title,true);
		addMember(l,"winCanvas",get_winCanvas,set_winCanvas,true);
		// A null setter with the instance flag gives a read-only instance property. Root, RootUI,
		// RootButton, CloseButtonExist and Name are registered this way.
		addMember(l,"Root",get_Root,null,true);
		addMember(l,"RootUI",get_RootUI,null,true);
		addMember(l,"RootButton",get_RootButton,null,true);
		addMember(l,"Layer",get_Layer,set_Layer,true);
		addMember(l,"CloseButtonVisible",get_CloseButtonVisible,set_CloseButtonVisible,true);
		addMember(l,"CloseButtonExist",get_CloseButtonExist,null,true);
		addMember(l,"Name",get_Name,null,true);
		addMember(l,"Visible",get_Visible,set_Visible,true);
		addMember(l,"title",get_title,set_title,true);
		addMember(l,"openSound",get_openSound,set_openSound,true);
		addMember(l,"closeSound",get_closeSound,set_closeSound,true);
		// createTypeMetatable comes after every addMember, so the collected members go into the
		// metatable. It binds the table to typeof(Window) with MonoBehaviour as the parent, which
		// makes inherited MonoBehaviour members reachable from Lua.
		createTypeMetatable(l,null, typeof(ZALBENO.Window),typeof(UnityEngine.MonoBehaviour));
	}
}
