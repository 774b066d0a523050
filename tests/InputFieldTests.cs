/*
 * Checks an input field driven by Lua handlers and by synthesized key and drag events. It covers
 * content types that filter or mask the text, a character limit, submit, end-edit and deselect
 * callbacks, keyboard editing with selection, clipboard and cancel, custom validation, and drag
 * selection. Keys are fed as KeyDown events.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class InputFieldTests : LuaTest
{
    readonly YInputField input;
    readonly YLabel label;

    /// <summary>
    /// xUnit makes a new instance per test, so each test gets its own field with a child label as
    /// its text component.
    /// </summary>
    public InputFieldTests()
    {
        var go = new GameObject("input", typeof(RectTransform));
        input = go.AddComponent<YInputField>();
        var labelGo = new GameObject("label", typeof(RectTransform));
        labelGo.transform.SetParent(go.transform, false);
        label = labelGo.AddComponent<YLabel>();
        input.textComponent = label;
        lua["input"] = input;
        lua["label"] = label;
    }

    static Event Key(KeyCode key, char c = '\0', EventModifiers modifiers = EventModifiers.None)
    {
        return new Event { type = EventType.KeyDown, keyCode = key, character = c, modifiers = modifiers };
    }

    /// <summary>
    /// Each character goes in as its own KeyDown event with no key code, as typed text.
    /// </summary>
    void Type(string s)
    {
        foreach (char c in s)
            input.ProcessEvent(Key(KeyCode.None, c));
    }

    [Fact]
    public void TextIsKeptValidAndHandlersGetIt()
    {
        // contentType 2 keeps only the digits of 'a1b2', and the limit of 3 cuts 'abcdef' to
        // 'abc'. The changed handler gets the text and its length, and type 7 shows '***' in the
        // label and single-line mode.
        Run(@"
            input:ValueChangeHandle({}, function(t, s, n) print('changed', s, n) end)
            input:SetSubmitHandler({}, function(t, f, s) print('submit', f == input, s) end)
            input.contentType = 2
            input.text = 'a1b2'
            input.contentType = 0
            input.characterLimit = 3
            input.text = 'abcdef'
            input:OnSubmit(nil)
            input.contentType = 7
            print(input.text, input.multiLine)
            print(input:DisSelectHandle({}))");
        Assert.Equal("changed\t12\t2\nchanged\tabc\t3\nsubmit\ttrue\tabc\nabc\tfalse\n"
            + "false\tNo matched override function to call\n", printed);
        Assert.Equal("***", label.text);
    }

    [Fact]
    public void KeysEditTheText()
    {
        string submitted = null;
        input.onEndEdit.AddListener(s => submitted = s);
        input.ActivateInputField();
        Type("hello");
        // Backspace removes the last character. Two shifted left arrows keep the anchor at 4 and
        // move focus to 2, so typing y replaces 'll' and gives 'hey'.
        input.ProcessEvent(Key(KeyCode.Backspace));
        Assert.Equal("hell", input.text);
        input.ProcessEvent(Key(KeyCode.LeftArrow, '\0', EventModifiers.Shift));
        input.ProcessEvent(Key(KeyCode.LeftArrow, '\0', EventModifiers.Shift));
        Assert.Equal(4, input.selectionAnchorPosition);
        Assert.Equal(2, input.selectionFocusPosition);
        Type("y");
        Assert.Equal("hey", input.text);
        // Ctrl+A selects all and Ctrl+X cuts it, leaving the field empty; two pastes then give
        // 'heyhey'.
        input.ProcessEvent(Key(KeyCode.A, 'a', EventModifiers.Control));
        input.ProcessEvent(Key(KeyCode.X, 'x', EventModifiers.Control));
        input.ProcessEvent(Key(KeyCode.V, 'v', EventModifiers.Control));
        input.ProcessEvent(Key(KeyCode.V, 'v', EventModifiers.Control));
        Assert.Equal("heyhey", input.text);
        // Return submits through onEndEdit and drops focus.
        input.ProcessEvent(Key(KeyCode.Return, '\n'));
        Assert.Equal("heyhey", submitted);
        Assert.False(input.isFocused);

        input.ActivateInputField();
        Type(" there");
        // Escape cancels the edit, putting back the text from before activation in both the field
        // and its label.
        input.ProcessEvent(Key(KeyCode.Escape));
        Assert.True(input.wasCanceled);
        Assert.Equal("heyhey", input.text);
        Assert.Equal("heyhey", label.text);
    }

    [Fact]
    public void ReturnEndsTheEditOnce()
    {
        Run(@"
            input:EndEditHandle({}, function(t, s, n) print('end', s, n) end)
            input:DisSelectHandle({}, function(t, a) print('deselect') end)
            input:ActivateInputField()");
        // Return ends the edit, so the later OnDeselect only calls the deselect handler and end
        // prints once.
        Type("abc");
        input.ProcessEvent(Key(KeyCode.Return, '\n'));
        input.OnDeselect(null);
        Assert.Equal("end\tabc\t3\ndeselect\n", printed);
    }

    [Fact]
    public void ValidationRulesFilterTheText()
    {
        // DecimalNumber drops the second point and the letter. Name trims, collapses spaces,
        // capitalizes each word and drops the second apostrophe. EmailAddress drops the doubled
        // dot, the doubled @ and the space. A custom onValidateInput under Standard uppercases
        // each character.
        input.contentType = YInputField.ContentType.DecimalNumber;
        input.text = "-1.5.2x";
        Assert.Equal("-1.52", input.text);
        input.contentType = YInputField.ContentType.Name;
        input.text = " john  o'neil's";
        Assert.Equal("John O'neils", input.text);
        input.contentType = YInputField.ContentType.EmailAddress;
        input.text = "a..b@@c d.e";
        Assert.Equal("a.b@cd.e", input.text);
        input.contentType = YInputField.ContentType.Standard;
        input.onValidateInput = (t, i, c) => char.ToUpperInvariant(c);
        input.text = "abc";
        Assert.Equal("ABC", input.text);
    }

    [Fact]
    public void DragSelectsBetweenCharacters()
    {
        ((RectTransform)label.transform).sizeDelta = new Vector2(200, 20);
        label.fontSize = 20;
        input.text = "abcdef";
        input.ActivateInputField();
        // pressPosition sets the selection anchor and position sets the focus; dragging past the
        // last character clamps focus to the text length, 6.
        var drag = new UnityEngine.EventSystems.PointerEventData(null) { pressPosition = new Vector2(-88, 0), position = new Vector2(-58, 0) };
        input.OnBeginDrag(drag);
        Assert.Equal(1, input.selectionAnchorPosition);
        Assert.Equal(4, input.selectionFocusPosition);
        drag.position = new Vector2(90, 0);
        input.OnDrag(drag);
        Assert.Equal(6, input.selectionFocusPosition);
    }
}
