/*
 * Keeps its own text plus a selection, as anchor and focus caret indices, and shows the text
 * through a YLabel. Passwords are masked with asteriskChar, and the placeholder shows only while
 * the text is empty. Focus comes from select, pointer down or click, which save the original text.
 * While focused, OnUpdateSelected drains queued keyboard events through ProcessEvent to edit, move
 * the caret, copy, paste, submit or cancel. Each edit passes validation and characterLimit, then
 * fires onValueChanged and the Lua value handler. Losing focus fires onEndEdit and the end-edit
 * and deselect handlers.
 */
using System;
using SLua;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// The game's text input: Unity's InputField made for a YLabel as its textComponent, with
    /// Lua handlers for the start and end of editing, changes, submit and return.
    /// </summary>
    public class YInputField : YSelectable, IUpdateSelectedHandler, IBeginDragHandler, IDragHandler, IEndDragHandler,
        IPointerClickHandler, ISubmitHandler, ICanvasElement
    {
        public enum ContentType
        {
            Standard,
            Autocorrected,
            IntegerNumber,
            DecimalNumber,
            Alphanumeric,
            Name,
            EmailAddress,
            Password,
            Pin,
            Custom,
        }

        public enum LineType
        {
            SingleLine,
            MultiLineSubmit,
            MultiLineNewline,
        }

        public enum InputType
        {
            Standard,
            AutoCorrect,
            Password,
        }

        public enum CharacterValidation
        {
            None,
            Integer,
            Decimal,
            Alphanumeric,
            Name,
            EmailAddress,
        }

        [Serializable]
        public class SubmitEvent : UnityEvent<string>
        {
        }

        [Serializable]
        public class OnChangeEvent : UnityEvent<string>
        {
        }

        public delegate char OnValidateInput(string text, int charIndex, char addedChar);

        /// <summary>
        /// Besides letters, digits, one '@' and dots, these are the only characters email
        /// validation lets in.
        /// </summary>
        const string EmailSpecialCharacters = "!#$%&'*+-/=?^_`{|}~";

        [SerializeField] YLabel _TextComponent;
        [SerializeField] Graphic _Placeholder;
        [SerializeField] ContentType _ContentType = ContentType.Standard;
        [SerializeField] InputType _InputType = InputType.Standard;
        [SerializeField] LineType _LineType = LineType.SingleLine;
        [SerializeField] TouchScreenKeyboardType _KeyboardType = TouchScreenKeyboardType.Default;
        [SerializeField] CharacterValidation _CharacterValidation = CharacterValidation.None;
        [SerializeField] int _CharacterLimit;
        [SerializeField] bool _ReadOnly;
        [SerializeField] char _AsteriskChar = '*';
        [SerializeField] bool _ShouldHideMobileInput;
        [SerializeField] float _CaretBlinkRate = 0.85f;
        [SerializeField] int _CaretWidth = 1;
        [SerializeField] Color _CaretColor = new Color(50f / 255f, 50f / 255f, 50f / 255f, 1f);
        [SerializeField] bool _CustomCaretColor;
        [SerializeField] Color _SelectionColor = new Color(168f / 255f, 206f / 255f, 255f / 255f, 192f / 255f);
        [SerializeField] string _Text = string.Empty;
        [SerializeField] SubmitEvent _OnEndEdit = new SubmitEvent();
        [SerializeField] OnChangeEvent _OnValueChanged = new OnChangeEvent();

        /// <summary>
        /// _Anchor is where the selection started and _Focus is the caret. When they are equal
        /// there is no selection, and both stay within 0 to the text length.
        /// </summary>
        int _Anchor;
        int _Focus;
        bool _Focused;
        bool _WasCanceled;
        /// <summary>
        /// Saved on activation so that Escape can restore it.
        /// </summary>
        string _OriginalText = string.Empty;
        /// <summary>
        /// One Event object is reused and refilled by Event.PopEvent.
        /// </summary>
        Event _ProcessingEvent = new Event();

        /// <summary>
        /// Each Lua handler is paired with the table that is passed back to it as its first
        /// argument.
        /// </summary>
        LuaTable _ReturnTable;
        Action<LuaTable, YInputField> _ReturnHandler;
        LuaTable _SubmitTable;
        Action<LuaTable, YInputField, string> _SubmitHandler;
        LuaTable _BeforeEditTable;
        Action<LuaTable, YInputField, string> _BeforeEditHandler;
        LuaTable _ValueChangeTable;
        Action<LuaTable, string, int> _ValueChangeHandler;
        LuaTable _EndEditTable;
        Action<LuaTable, string, int> _EndEditHandler;
        LuaTable _DisSelectTable;
        Action<LuaTable, LuaTable> _DisSelectHandler;
        LuaTable _DisSelectArgs;

        /// <summary>
        /// When set, this delegate replaces the built-in validation entirely; see ValidateChar.
        /// </summary>
        public OnValidateInput onValidateInput;

        #region properties

        public YLabel textComponent { get { return _TextComponent; } set { _TextComponent = value; UpdateLabel(); } }
        public Graphic placeholder { get { return _Placeholder; } set { _Placeholder = value; UpdateLabel(); } }
        public SubmitEvent onEndEdit { get { return _OnEndEdit; } set { _OnEndEdit = value; } }
        public OnChangeEvent onValueChanged { get { return _OnValueChanged; } set { _OnValueChanged = value; } }
        public bool shouldHideMobileInput { get { return _ShouldHideMobileInput; } set { _ShouldHideMobileInput = value; } }
        public float caretBlinkRate { get { return _CaretBlinkRate; } set { _CaretBlinkRate = value; } }
        public int caretWidth { get { return _CaretWidth; } set { _CaretWidth = value; } }
        public Color caretColor { get { return _CaretColor; } set { _CaretColor = value; } }
        public bool customCaretColor { get { return _CustomCaretColor; } set { _CustomCaretColor = value; } }
        public Color selectionColor { get { return _SelectionColor; } set { _SelectionColor = value; } }
        public bool readOnly { get { return _ReadOnly; } set { _ReadOnly = value; } }
        public char asteriskChar { get { return _AsteriskChar; } set { _AsteriskChar = value; UpdateLabel(); } }
        public bool isFocused { get { return _Focused; } }
        public bool wasCanceled { get { return _WasCanceled; } }
        public bool multiLine { get { return _LineType != LineType.SingleLine; } }

        public int characterLimit
        {
            get { return _CharacterLimit; }
            set
            {
                // A negative limit becomes 0, which means no limit. Lowering the limit below the
                // current length trims the text through the text setter, which fires the change
                // events.
                _CharacterLimit = Math.Max(0, value);
                if (_CharacterLimit > 0 && _Text.Length > _CharacterLimit)
                    text = _Text.Substring(0, _CharacterLimit);
            }
        }

        public ContentType contentType
        {
            get { return _ContentType; }
            set
            {
                // A preset overwrites line type, input type, keyboard and validation. Custom
                // leaves them as they are.
                _ContentType = value;
                EnforceContentType();
            }
        }

        /// <summary>
        /// Setting any of these four directly marks the content type as Custom, so that
        /// EnforceContentType in OnEnable keeps the manual values.
        /// </summary>
        public LineType lineType { get { return _LineType; } set { _LineType = value; SetToCustom(); } }
        public InputType inputType { get { return _InputType; } set { _InputType = value; SetToCustom(); } }
        public TouchScreenKeyboardType keyboardType { get { return _KeyboardType; } set { _KeyboardType = value; SetToCustom(); } }
        public CharacterValidation characterValidation { get { return _CharacterValidation; } set { _CharacterValidation = value; SetToCustom(); } }

        public string text
        {
            get { return _Text; }
            set
            {
                value = value ?? string.Empty;
                // Characters are checked one by one, as if typed at the end of the text accepted
                // so far. With Integer validation, "-12-3" becomes "-123": the second '-' is not
                // at position 0.
                if (onValidateInput != null || _CharacterValidation != CharacterValidation.None)
                {
                    string valid = string.Empty;
                    foreach (char c in value)
                    {
                        char v = ValidateChar(valid, valid.Length, c);
                        if (v != 0)
                            valid += v;
                    }
                    value = valid;
                }
                // The limit is applied after validation, so refused characters do not count toward
                // it.
                if (_CharacterLimit > 0 && value.Length > _CharacterLimit)
                    value = value.Substring(0, _CharacterLimit);
                // An unchanged result fires no events and leaves the caret alone.
                if (_Text == value)
                    return;
                _Text = value;
                // Clamping keeps the caret and anchor valid when the new text is shorter.
                _Anchor = Mathf.Clamp(_Anchor, 0, _Text.Length);
                _Focus = Mathf.Clamp(_Focus, 0, _Text.Length);
                SendOnValueChanged();
                UpdateLabel();
            }
        }

        public int caretPosition
        {
            get { return _Focus; }
            set
            {
                // Sets both ends, which clears any selection.
                _Focus = Mathf.Clamp(value, 0, _Text.Length);
                _Anchor = _Focus;
            }
        }

        public int selectionAnchorPosition { get { return _Anchor; } set { _Anchor = Mathf.Clamp(value, 0, _Text.Length); } }
        public int selectionFocusPosition { get { return _Focus; } set { _Focus = Mathf.Clamp(value, 0, _Text.Length); } }

        bool hasSelection { get { return _Anchor != _Focus; } }
        bool isPassword { get { return _InputType == InputType.Password; } }

        #endregion

        #region content type

        void SetToCustom()
        {
            _ContentType = ContentType.Custom;
        }

        void EnforceContentType()
        {
            switch (_ContentType)
            {
                case ContentType.Standard:
                    // Standard and Autocorrected keep the current line type; every other preset
                    // forces a single line.
                    SetSettings(_LineType, InputType.Standard, TouchScreenKeyboardType.Default, CharacterValidation.None);
                    break;
                case ContentType.Autocorrected:
                    SetSettings(_LineType, InputType.AutoCorrect, TouchScreenKeyboardType.Default, CharacterValidation.None);
                    break;
                case ContentType.IntegerNumber:
                    SetSettings(LineType.SingleLine, InputType.Standard, TouchScreenKeyboardType.NumberPad, CharacterValidation.Integer);
                    break;
                case ContentType.DecimalNumber:
                    SetSettings(LineType.SingleLine, InputType.Standard, TouchScreenKeyboardType.NumbersAndPunctuation, CharacterValidation.Decimal);
                    break;
                case ContentType.Alphanumeric:
                    SetSettings(LineType.SingleLine, InputType.Standard, TouchScreenKeyboardType.ASCIICapable, CharacterValidation.Alphanumeric);
                    break;
                case ContentType.Name:
                    SetSettings(LineType.SingleLine, InputType.Standard, TouchScreenKeyboardType.NamePhonePad, CharacterValidation.Name);
                    break;
                case ContentType.EmailAddress:
                    SetSettings(LineType.SingleLine, InputType.Standard, TouchScreenKeyboardType.EmailAddress, CharacterValidation.EmailAddress);
                    break;
                case ContentType.Password:
                    SetSettings(LineType.SingleLine, InputType.Password, TouchScreenKeyboardType.Default, CharacterValidation.None);
                    break;
                case ContentType.Pin:
                    SetSettings(LineType.SingleLine, InputType.Password, TouchScreenKeyboardType.NumberPad, CharacterValidation.Integer);
                    break;
            }
            // The label is refreshed because the input type, and with it password masking, may
            // have changed.
            UpdateLabel();
        }

        void SetSettings(LineType line, InputType input, TouchScreenKeyboardType keyboard, CharacterValidation validation)
        {
            _LineType = line;
            _InputType = input;
            _KeyboardType = keyboard;
            _CharacterValidation = validation;
        }

        #endregion

        #region validation

        char ValidateChar(string current, int pos, char c)
        {
            if (onValidateInput != null)
                return onValidateInput(current, pos, c);
            return Validate(current, pos, c);
        }

        /// <summary>
        /// The character as the validation lets it in at pos, or 0 when it is refused.
        /// </summary>
        char Validate(string current, int pos, char c)
        {
            bool digit = c >= '0' && c <= '9';
            bool letter = (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');
            // At the start of the text the previous character counts as a space, so Name
            // validation capitalizes the first letter.
            char prev = pos > 0 ? current[pos - 1] : ' ';
            switch (_CharacterValidation)
            {
                case CharacterValidation.None:
                    return c;
                case CharacterValidation.Integer:
                case CharacterValidation.Decimal:
                    // A digit is refused at position 0 when the text already starts with '-', so
                    // nothing can go in front of the sign. '-' is allowed only at position 0 and
                    // only once, and '.' only once and only for Decimal.
                    if (digit)
                        return pos == 0 && current.StartsWith("-") ? (char)0 : c;
                    if (c == '-' && pos == 0 && !current.StartsWith("-"))
                        return c;
                    if (c == '.' && _CharacterValidation == CharacterValidation.Decimal && !current.Contains("."))
                        return c;
                    return (char)0;
                case CharacterValidation.Alphanumeric:
                    return digit || letter ? c : (char)0;
                case CharacterValidation.Name:
                    // Typing "joHN smith" gives "John Smith": a letter after a space is raised and
                    // any other letter is lowered. A space may not open the text or follow a space
                    // or an apostrophe. A single apostrophe may not open the text or follow a
                    // space.
                    if (letter)
                        return prev == ' ' ? char.ToUpperInvariant(c) : char.ToLowerInvariant(c);
                    if (c == ' ' && pos > 0 && prev != ' ' && prev != '\'')
                        return c;
                    if (c == '\'' && pos > 0 && prev != ' ' && !current.Contains("'"))
                        return c;
                    return (char)0;
                case CharacterValidation.EmailAddress:
                    if (digit || letter)
                        return c;
                    if (c == '@' && !current.Contains("@"))
                        return c;
                    // '.' may not open the text or follow another '.'. A second '@' is refused.
                    if (c == '.' && pos > 0 && prev != '.')
                        return c;
                    return EmailSpecialCharacters.IndexOf(c) >= 0 ? c : (char)0;
            }
            return c;
        }

        #endregion

        #region editing

        void SendOnValueChanged()
        {
            // The Unity event fires first, then the Lua handler receives the text and its length.
            _OnValueChanged.Invoke(_Text);
            if (_ValueChangeHandler != null)
                _ValueChangeHandler(_ValueChangeTable, _Text, _Text.Length);
        }

        void DeleteSelection()
        {
            int start = Math.Min(_Anchor, _Focus);
            // Removes the selected span and puts both carets at its start.
            _Text = _Text.Remove(start, Math.Abs(_Anchor - _Focus));
            _Anchor = _Focus = start;
        }

        void Changed()
        {
            SendOnValueChanged();
            UpdateLabel();
        }

        void Backspace()
        {
            if (_ReadOnly)
                return;
            if (hasSelection)
                DeleteSelection();
            else if (_Focus > 0)
            {
                // For "abc" with the caret at 2, the result is "ac" with the caret at 1.
                _Text = _Text.Remove(_Focus - 1, 1);
                _Anchor = --_Focus;
            }
            else
                return;
            Changed();
        }

        void ForwardSpace()
        {
            if (_ReadOnly)
                return;
            if (hasSelection)
                DeleteSelection();
            else if (_Focus < _Text.Length)
                _Text = _Text.Remove(_Focus, 1);
            else
                return;
            Changed();
        }

        void Append(string input)
        {
            foreach (char c in input)
                Append(c);
        }

        void Append(char c)
        {
            // Character 0 is how validation reports a refusal, so it is never inserted. Newlines
            // are dropped unless multi-line.
            if (_ReadOnly || c == 0)
                return;
            if (!multiLine && (c == '\n' || c == '\r'))
                return;
            int start = Math.Min(_Anchor, _Focus);
            // Validation and the limit are judged against the text with the selection already
            // removed. With limit 5 and "cd" selected in "abcde", rest is "abe", so a character
            // can still replace the selection.
            string rest = hasSelection ? _Text.Remove(start, Math.Abs(_Anchor - _Focus)) : _Text;
            c = ValidateChar(rest, start, c);
            // A refused character leaves the text and the selection untouched, because _Text is
            // only assigned after these checks.
            if (c == 0 || (_CharacterLimit > 0 && rest.Length >= _CharacterLimit))
                return;
            _Text = rest.Insert(start, c.ToString());
            _Anchor = _Focus = start + 1;
            Changed();
        }

        string SelectedText()
        {
            // A password field copies nothing.
            if (!hasSelection || isPassword)
                return string.Empty;
            int start = Math.Min(_Anchor, _Focus);
            return _Text.Substring(start, Math.Abs(_Anchor - _Focus));
        }

        void MoveLeft(bool shift)
        {
            // Without shift, an existing selection collapses to its left end instead of moving one
            // step.
            if (hasSelection && !shift)
                _Focus = Math.Min(_Anchor, _Focus);
            else if (_Focus > 0)
                _Focus--;
            if (!shift)
                _Anchor = _Focus;
        }

        void MoveRight(bool shift)
        {
            if (hasSelection && !shift)
                _Focus = Math.Max(_Anchor, _Focus);
            else if (_Focus < _Text.Length)
                _Focus++;
            if (!shift)
                _Anchor = _Focus;
        }

        public void MoveTextStart(bool shift)
        {
            _Focus = 0;
            if (!shift)
                _Anchor = 0;
        }

        public void MoveTextEnd(bool shift)
        {
            _Focus = _Text.Length;
            if (!shift)
                _Anchor = _Focus;
        }

        /// <summary>
        /// One keyboard event while editing, as the EventSystem hands it on.
        /// </summary>
        public void ProcessEvent(Event e)
        {
            // Only KeyDown events count, and only while focused.
            if (!_Focused || e.type != EventType.KeyDown)
                return;
            // Command is treated like Control, so the shortcuts work on both keyboards.
            bool ctrl = (e.modifiers & (EventModifiers.Control | EventModifiers.Command)) != 0;
            bool shift = (e.modifiers & EventModifiers.Shift) != 0;
            switch (e.keyCode)
            {
                case KeyCode.Backspace:
                    Backspace();
                    return;
                case KeyCode.Delete:
                    ForwardSpace();
                    return;
                case KeyCode.Home:
                    MoveTextStart(shift);
                    return;
                case KeyCode.End:
                    MoveTextEnd(shift);
                    return;
                case KeyCode.LeftArrow:
                    MoveLeft(shift);
                    return;
                case KeyCode.RightArrow:
                    MoveRight(shift);
                    return;
                case KeyCode.Escape:
                    _WasCanceled = true;
                    // The original text goes back through the setter, which re-validates and fires
                    // change events if it differs. Deactivating then fires the end-edit handlers
                    // with the restored text, with wasCanceled set.
                    text = _OriginalText;
                    DeactivateInputField();
                    return;
                case KeyCode.Return:
                case KeyCode.KeypadEnter:
                    // MultiLineNewline inserts a line break. The other two modes submit: the
                    // return handler runs only for SingleLine, then the submit handler runs, and
                    // deactivation fires onEndEdit.
                    if (_LineType == LineType.MultiLineNewline)
                    {
                        Append('\n');
                        return;
                    }
                    if (_LineType == LineType.SingleLine && _ReturnHandler != null)
                        _ReturnHandler(_ReturnTable, this);
                    if (_SubmitHandler != null)
                        _SubmitHandler(_SubmitTable, this, _Text);
                    DeactivateInputField();
                    return;
            }
            // Control combinations other than A, C, V and X are swallowed.
            if (ctrl)
            {
                if (e.keyCode == KeyCode.A)
                {
                    _Anchor = 0;
                    _Focus = _Text.Length;
                }
                else if (e.keyCode == KeyCode.C)
                    GUIUtility.systemCopyBuffer = SelectedText();
                else if (e.keyCode == KeyCode.V)
                    Append(GUIUtility.systemCopyBuffer ?? string.Empty);
                else if (e.keyCode == KeyCode.X && !_ReadOnly)
                {
                    GUIUtility.systemCopyBuffer = SelectedText();
                    if (hasSelection)
                    {
                        DeleteSelection();
                        Changed();
                    }
                }
                return;
            }
            // A tab is dropped in single-line mode. Other characters reach Append, which ignores
            // character 0.
            if (e.character == '\t' && !multiLine)
                return;
            Append(e.character);
        }

        public void OnUpdateSelected(BaseEventData eventData)
        {
            if (!_Focused)
                return;
            // Rechecking _Focused stops the loop as soon as a key ends editing, and this field
            // reads no later queued events.
            while (_Focused && Event.PopEvent(_ProcessingEvent))
                ProcessEvent(_ProcessingEvent);
            eventData.Use();
        }

        #endregion

        #region focus

        public void ActivateInputField()
        {
            // Pointer down and click both activate, but only the first call counts. A repeat would
            // overwrite the saved original text.
            if (_Focused)
                return;
            _Focused = true;
            _WasCanceled = false;
            _OriginalText = _Text;
            // Editing starts with the caret at the end and nothing selected.
            MoveTextEnd(false);
            if (_BeforeEditHandler != null)
                _BeforeEditHandler(_BeforeEditTable, this, _Text);
            UpdateLabel();
        }

        public void DeactivateInputField()
        {
            if (!_Focused)
                return;
            _Focused = false;
            // Any selection collapses to the caret.
            _Anchor = _Focus;
            UpdateLabel();
            _OnEndEdit.Invoke(_Text);
            if (_EndEditHandler != null)
                _EndEditHandler(_EndEditTable, _Text, _Text.Length);
            if (_DisSelectHandler != null)
                _DisSelectHandler(_DisSelectTable, _DisSelectArgs);
        }

        /// <summary>
        /// A Submit event fires onEndEdit and the submit handler but, unlike Return in
        /// ProcessEvent, keeps focus.
        /// </summary>
        void Submit()
        {
            _OnEndEdit.Invoke(_Text);
            if (_SubmitHandler != null)
                _SubmitHandler(_SubmitTable, this, _Text);
        }

        public override void OnSelect(BaseEventData eventData)
        {
            base.OnSelect(eventData);
            ActivateInputField();
        }

        public override void OnDeselect(BaseEventData eventData)
        {
            DeactivateInputField();
            base.OnDeselect(eventData);
        }

        public void OnSubmit(BaseEventData eventData)
        {
            if (IsActive() && IsInteractable())
                Submit();
        }

        public override void OnPointerDown(PointerEventData eventData)
        {
            base.OnPointerDown(eventData);
            ActivateInputField();
            // Activation put the caret at the end. Pointer down then moves it to the character
            // that was clicked.
            caretPosition = CharIndexAt(eventData.position);
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            ActivateInputField();
        }

        #endregion

        #region drag

        /// <summary>
        /// The caret position nearest to a point, through the label's text layout.
        /// </summary>
        int CharIndexAt(Vector2 point)
        {
            // The label's generator is refilled with the label's current text at its rect size.
            // Password masking keeps the same length, so the indices still match the real text.
            if (_TextComponent == null || _Text.Length == 0)
                return _Text.Length;
            var gen = _TextComponent.cachedTextGenerator;
            gen.Populate(_TextComponent.text, _TextComponent.GetGenerationSettings(_TextComponent.rectTransform.rect.size));
            Vector3 local = _TextComponent.rectTransform.InverseTransformPoint(point);
            var lines = gen.lines;
            int line = lines.Count - 1;
            for (int i = 0; i < lines.Count; i++)
            {
                // Picks the first line whose bottom (topY minus height) lies below the point. A
                // point below every line falls to the last line.
                if (local.y > lines[i].topY - lines[i].height)
                {
                    line = i;
                    break;
                }
            }
            int start = lines[line].startCharIdx;
            int end = line + 1 < lines.Count ? lines[line + 1].startCharIdx : _Text.Length;
            var verts = gen.verts;
            for (int i = start; i < end && i * 4 + 1 < verts.Count; i++)
            {
                // Each character has four vertices. The caret goes before character i when the
                // point lies left of the midpoint between the x of its first two vertices.
                if (local.x < (verts[i * 4].position.x + verts[i * 4 + 1].position.x) / 2)
                    return i;
            }
            // Past the last character, a line other than the last returns end - 1, which keeps the
            // caret on that line rather than at the start of the next.
            return end > start && line + 1 < lines.Count ? end - 1 : end;
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            if (!_Focused)
                return;
            // The anchor comes from where the press began and the focus from the current pointer,
            // so dragging selects the span between them.
            _Anchor = CharIndexAt(eventData.pressPosition);
            _Focus = CharIndexAt(eventData.position);
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (_Focused)
                _Focus = CharIndexAt(eventData.position);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            OnDrag(eventData);
        }

        #endregion

        #region display

        void UpdateLabel()
        {
            if (_TextComponent != null)
                _TextComponent.text = isPassword ? new string(_AsteriskChar, _Text.Length) : _Text;
            if (_Placeholder != null)
                _Placeholder.enabled = string.IsNullOrEmpty(_Text);
        }

        public void ForceLabelUpdate()
        {
            UpdateLabel();
        }

        public void Rebuild(CanvasUpdate update)
        {
            // Only the LatePreRender pass refreshes the label.
            if (update == CanvasUpdate.LatePreRender)
                UpdateLabel();
        }

        public void LayoutComplete()
        {
        }

        public void GraphicUpdateComplete()
        {
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // Re-applies the content-type preset on enable, overwriting the four settings unless
            // the type is Custom.
            EnforceContentType();
        }

        #endregion

        #region lua handlers

        public void SetReturnHandler(LuaTable table, Action<LuaTable, YInputField> handler)
        {
            _ReturnTable = table;
            _ReturnHandler = handler;
        }

        public void SetSubmitHandler(LuaTable table, Action<LuaTable, YInputField, string> handler)
        {
            _SubmitTable = table;
            _SubmitHandler = handler;
        }

        public void BeforeEditHanler(LuaTable table, Action<LuaTable, YInputField, string> handler)
        {
            _BeforeEditTable = table;
            _BeforeEditHandler = handler;
        }

        public void ValueChangeHandle(LuaTable table, Action<LuaTable, string, int> handler)
        {
            _ValueChangeTable = table;
            _ValueChangeHandler = handler;
        }

        public void EndEditHandle(LuaTable table, Action<LuaTable, string, int> handler)
        {
            _EndEditTable = table;
            _EndEditHandler = handler;
        }

        public void DisSelectHandle(LuaTable table, Action<LuaTable, LuaTable> handler, LuaTable args = null)
        {
            _DisSelectTable = table;
            _DisSelectHandler = handler;
            _DisSelectArgs = args;
        }

        public void ClearLuaHandler()
        {
            _ReturnHandler = null;
            _SubmitHandler = null;
            _BeforeEditHandler = null;
            _ValueChangeHandler = null;
            _EndEditHandler = null;
            _DisSelectHandler = null;
            // The tables and args are released together with the handlers.
            _ReturnTable = _SubmitTable = _BeforeEditTable = _ValueChangeTable = _EndEditTable = _DisSelectTable = _DisSelectArgs = null;
        }

        #endregion
    }
}
