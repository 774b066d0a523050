/*
 * Turns a bracket-markup string into rich text for the base label, plus child labels that float
 * over runs of blank characters reserved in that text. Setting muchText, or Awake with serialized
 * markup, runs AnalyzeMuchText. ProcessMuchText splits the markup, and DoRichTransfer either
 * changes the running font and outline state or appends wrapped text. AddTextLabel reserves blanks
 * and records one YMuchLabelInfo per lbl command. CalcLabelOffset lays the text out once, maps
 * each label to a line and gives lines vertical offsets so taller labels get room, and
 * CreateLabels attaches a YRichLabel to each entry. OnPopulateMesh later places the labels on
 * their blanks and shifts each line's vertices by its offset.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SLua;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using ZALBENO;
using UYUI;

namespace UnityEngine.UI
{
    /// <summary>
    /// Per-label lists (_MuchLabelInfoList, _BlankWidthLabelList, _BlankHeightLabelList) are
    /// appended together and share indices; per-line lists (_Lines, _ExtraHeightLabelList) are
    /// indexed by line of the last layout.
    /// </summary>
    [AddComponentMenu("YUI/YMuchLabel", 10)]
    [CustomLuaClass]
    [Serializable]
    public class YMuchLabel : YLabel, IClearable
    {
        #region private var

        /// <summary>
        /// Markup source, serialized so Awake can parse it; plain text sits between bracketed
        /// commands whose name and parameter RichTextUtil.SpliteTransfer separates.
        /// </summary>
        [SerializeField] private string _MuchText = string.Empty;

        /// <summary>
        /// Snapshot of the label's fontSize, color and fontStyle taken at each analysis; reset
        /// commands restore values from it.
        /// </summary>
        private UYFont _DefaultFont;
        /// <summary>
        /// Running style that commands change and that wraps every text run and is copied into each
        /// new label.
        /// </summary>
        private UYFont _TmpFont;
        /// <summary>
        /// Running outline state copied into each label as it is added. AnalyzeMuchText does not
        /// reset these three, so they carry into the next parse; only a reset command clears
        /// _ShowOutline.
        /// </summary>
        private float _OutlineSize = 1;
        private bool _ShowOutline = false;
        private Color _OutlineColor;
        /// <summary>
        /// Filler reserved in the text where a label sits; it is a full-width space, so the run
        /// shows as empty room whose size is measured per label.
        /// </summary>
        private char _BlankChar = '　';

        /// <summary>
        /// Per label: width of the whole blank run and height of one blank, both divided by
        /// pixelsPerUnit.
        /// </summary>
        private List<float> _BlankWidthLabelList = new List<float>();
        private List<float> _BlankHeightLabelList = new List<float>();
        /// <summary>
        /// Per line: height a label needs beyond one blank, 0 for lines without a label.
        /// </summary>
        private List<float> _ExtraHeightLabelList = new List<float>();
        /// <summary>
        /// Character range and vertical offset of each line from the last layout in
        /// CalcLabelOffset.
        /// </summary>
        private List<YLabelLineInfo> _Lines = new List<YLabelLineInfo>();
        /// <summary>
        /// Indices of lines that hold at least one label.
        /// </summary>
        private HashSet<int> _MuchLabelLines = new HashSet<int>();
        private List<YMuchLabelInfo> _MuchLabelInfoList = new List<YMuchLabelInfo>();

        /// <summary>
        /// Output buffer shared by all instances; AnalyzeMuchText empties it and AddTextLabel
        /// measures its current content, so two parses must not interleave.
        /// </summary>
        private static readonly StringBuilder s_TextBuilder = new StringBuilder();
        /// <summary>
        /// Height the line offsets add to the layout; preferredHeight adds it whenever labels
        /// exist.
        /// </summary>
        public float totalOffset;

        #endregion

        #region event

        /// <summary>
        /// Table handed back to the Lua delegate at the end of each mesh rebuild.
        /// </summary>
        private LuaTable _OnPopulateMeshLua;
        private System.Action<LuaTable> _LuaOnPopulateMesh;

        #endregion

        #region public property

        public string muchText
        {
            set
            {
                // Only a changed value triggers a parse, so assigning the same string again after
                // a resize or font change does not redo the layout.
                if (_MuchText != value)
                {
                    this._MuchText = value;
                    text = AnalyzeMuchText();
                }
            }
            get { return this._MuchText; }
        }

        public override float preferredHeight
        {
            get
            {
                // Labels push lines apart, so the extra height from CalcLabelOffset is included
                // only when there is at least one label.
                if (_MuchLabelInfoList.Count > 0)
                {
                    return base.preferredHeight + totalOffset;
                }
                return base.preferredHeight;
            }
        }

        /// <summary>
        /// Counts lines from the last layout done by CalcLabelOffset.
        /// </summary>
        public int lineCount
        {
            get { return _Lines == null ? 0 : _Lines.Count; }
        }

        #endregion

        #region lua callBack

        /// <summary>
        /// Both values must be set for OnPopulateMesh to call back; ClearLuaHandler and Clear drop
        /// them.
        /// </summary>
        public void SetLuaOnPopulateMeshCallBack(LuaTable lua, System.Action<LuaTable> callBack)
        {
            _OnPopulateMeshLua = lua;
            _LuaOnPopulateMesh = callBack;
        }

        public void ClearLuaHandler()
        {
            this._OnPopulateMeshLua = null;
            _LuaOnPopulateMesh = null;
        }

        #endregion

        #region pool

        /// <summary>
        /// Label objects parked during AnalyzeMuchText for CreateLabels to reuse. It is static but
        /// cleared at the start and end of each analysis, so during one call it holds only this
        /// instance's objects.
        /// </summary>
        private static Queue<GameObject> s_ReuseableLabelQueue = new Queue<GameObject>();

        #endregion

        #region YLabel Logic

        /// <summary>
        /// Unity writes serialized fields without running the muchText setter, so stored markup is
        /// parsed here.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();
            if (_MuchText != null && _MuchText != string.Empty)
            {
                text = AnalyzeMuchText();
            }
        }

        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            base.OnPopulateMesh(toFill);
            //偏移
            UIVertex vert = new UIVertex();
            for (var index = 0; index < _MuchLabelInfoList.Count; index++)
            {
                //修正标签位置
                YMuchLabelInfo label = _MuchLabelInfoList[index];
                // Four vertices per character; a label whose first blank lies beyond the generated
                // mesh keeps its last position.
                int vertIdx = label.index * 4;
                if (vertIdx >= toFill.currentVertCount)
                {
                    continue;
                }
                toFill.PopulateUIVertex(ref vert, label.index * 4);
                Vector2 labelPosition = new Vector2(vert.position.x, vert.position.y);
                //居中
                labelPosition.x += _BlankWidthLabelList[index] / 2;
                labelPosition.y -= _BlankHeightLabelList[index] / 2;
                //偏移
                int line = _MuchLabelInfoList[index].line;
                if (line != -1)
                {
                    YLabelLineInfo lineInfo = _Lines[line];
                    labelPosition.y += lineInfo.offset;
                }

                label.labelPosition = labelPosition;
                if (label.labelRtt)
                {
                    label.labelRtt.anchoredPosition = labelPosition;
                }
            }

            //根据文本偏移修正mesh
            for (var index = 0; index < _Lines.Count; index++)
            {
                // Every vertex of the line's characters, startCharIdx*4 through endCharIdx*4+3,
                // moves by the line's offset in y; lines with offset 0 are skipped.
                var item = _Lines[index];
                if (item.offset == 0)
                    continue;
                int start = item.startCharIdx * 4;
                int end = item.endCharIdx * 4 + 3;
                for (int i = start; i <= end; i++)
                {
                    UIVertex vertex = new UIVertex();
                    toFill.PopulateUIVertex(ref vertex, i);
                    vertex.position = new Vector3(vertex.position.x, vertex.position.y + item.offset, vertex.position.z);
                    toFill.SetUIVertex(vertex, i);
                }
            }

            // Runs after both passes so the Lua side sees the final vertices and label positions.
            if (_LuaOnPopulateMesh != null && _OnPopulateMeshLua != null)
            {
                _LuaOnPopulateMesh.Invoke(_OnPopulateMeshLua);
            }
        }

        [DoNotToLua]
        public override void SetVerticesDirty()
        {
            // Labels are re-anchored to the parent's centre before every rebuild, matching
            // CreateLabels, because OnPopulateMesh sets anchoredPosition relative to that anchor.
            for (int i = 0; i < _MuchLabelInfoList.Count; i++)
            {
                YMuchLabelInfo labelInfo = _MuchLabelInfoList[i];
                //修正行间距被撑开导致标签错位的问题
                if (labelInfo.labelRtt != null)
                {
                    labelInfo.labelRtt.anchorMax = labelInfo.labelRtt.anchorMin = new Vector2(0.5f, 0.5f);
                }
            }

            base.SetVerticesDirty();
        }

        #endregion

        #region parse x text （基础文本解析）

        /// <summary>
        /// Returns the index of the line whose character range contains labelIndex, or -1; index
        /// selects the label in the per-label lists used for its extra height.
        /// </summary>
        private int CheckLabelLine(int labelIndex,int index)
        {
            //先根据头尾索引在文中找到对应的行数
            int line = -1;
            for (int j = 0; j < _Lines.Count; j++)
            {
                var lineInfo = _Lines[j];
                if (lineInfo.startCharIdx <= labelIndex && labelIndex <= lineInfo.endCharIdx)
                {
                    line = j;
                    if (!_MuchLabelLines.Contains(j))
                    {
                        _MuchLabelLines.Add(j);
                        float extraHeight = _MuchLabelInfoList[index].sizeDelta.y - _BlankHeightLabelList[index];
                        // Only the first label found on a line sets that line's entry here; later
                        // labels on the same line add no height. Extra height is the label height
                        // beyond one blank's height, clamped at 0: a label 30 high over blanks 24
                        // high gives 6.
                        _ExtraHeightLabelList[j] = extraHeight > 0 ? extraHeight : 0;
                    }
                }
            }

            return line;
        }

        /// <summary>
        /// Rebuilds _Lines from one layout, then derives each line's offset and totalOffset from
        /// the extra heights according to the vertical part of alignment.
        /// </summary>
        private void CalcLabelOffset(TextGenerator textGen)
        {
            totalOffset = 0;
            _MuchLabelLines.Clear();
            var lines = textGen.lines;
            _Lines.Clear();

            for (int i = 0; i < lines.Count; i++)
            {
                YLabelLineInfo lineInfo = new YLabelLineInfo();
                lineInfo.height = lines[i].height;
                lineInfo.startCharIdx = lines[i].startCharIdx;
                // A line ends one character before the next starts; the last line ends at
                // characterCount - 2.
                if ((i + 1) >= lines.Count)
                {
                    lineInfo.endCharIdx = textGen.characterCount - 2;
                }
                else
                {
                    lineInfo.endCharIdx = lines[i + 1].startCharIdx - 1;
                }

                _Lines.Add(lineInfo);
                // One zero slot per line so CheckLabelLine can write by line index;
                // AnalyzeMuchText clears this list first, keeping indices aligned.
                _ExtraHeightLabelList.Add(0);
            }

            // Labels are visited in text order, so the first label on a line decides that line's
            // extra height.
            for (var index = 0; index < _MuchLabelInfoList.Count; index++)
            {
                //修正标签位置
                var label = _MuchLabelInfoList[index];
                //再根据字符序列label在其中找到对应的行数
                var line = CheckLabelLine(label.index, index);
                label.line = line;
            }

            //针对不同对齐方式计算偏移
            if (alignment == TextAnchor.LowerLeft ||
                alignment == TextAnchor.LowerCenter ||
                alignment == TextAnchor.LowerRight)
            {
                //往上为正
                for (int i = 0; i < _Lines.Count; i++)
                {
                    var lineInfo = _Lines[i];
                    //看上一行是否有特性化行
                    if (i > 0 && _MuchLabelLines.Contains(i - 1))
                    {
                        totalOffset -= _ExtraHeightLabelList[i - 1] / 2;
                    }
                    
                    if (_MuchLabelLines.Contains(i))
                    {
                        totalOffset -= _ExtraHeightLabelList[i] / 2;
                    }

                    lineInfo.offset = totalOffset;
                    _Lines[i] = lineInfo;
                }

                // The running sum is negative here; negating it gives the positive added height, 6
                // in that example.
                totalOffset = -totalOffset;
            }
            else if (alignment == TextAnchor.UpperLeft ||
                     alignment == TextAnchor.UpperCenter ||
                     alignment == TextAnchor.UpperRight)
            {
                //往下为正
                for (var index = _Lines.Count - 1; index >= 0; index--)
                {
                    var lineInfo = _Lines[index];
                    //看下一行是否有特性化行
                    if (index < _Lines.Count - 1 && _MuchLabelLines.Contains(index + 1))
                    {
                        totalOffset += _ExtraHeightLabelList[index + 1] / 2;
                    }

                    if (_MuchLabelLines.Contains(index))
                    {
                        totalOffset += _ExtraHeightLabelList[index] / 2;
                    }

                    lineInfo.offset = totalOffset;
                    _Lines[index] = lineInfo;
                }
            }
            else if (alignment == TextAnchor.MiddleLeft ||
                     alignment == TextAnchor.MiddleCenter ||
                     alignment == TextAnchor.MiddleRight)
            {
                // Lines from half = Count / 2 downward move down and lines above move up, each
                // half starting at 0. The checks on index > half and i < half - 1 stop lines half
                // - 1 and half from pushing each other.
                int half = _Lines.Count / 2;
                float offset = 0;
                //先往下
                for (var index = half; index < _Lines.Count; index++)
                {
                    var lineInfo = _Lines[index];
                    //看上一行是否有特性化行
                    if (index > half && _MuchLabelLines.Contains(index - 1))
                    {
                        offset -= _ExtraHeightLabelList[index - 1] / 2;
                    }

                    if (_MuchLabelLines.Contains(index))
                    {
                        offset -= _ExtraHeightLabelList[index] / 2;
                    }

                    lineInfo.offset = offset;
                    _Lines[index] = lineInfo;
                }

                totalOffset = -offset;
                
                offset = 0;
                for (int i = half - 1; i >= 0; i--)
                {
                    var lineInfo = _Lines[i];
                    
                    //看下一行是否有特性化行
                    if (i < half - 1 && _MuchLabelLines.Contains(i + 1))
                    {
                        offset += _ExtraHeightLabelList[i + 1] / 2;
                    }

                    if (_MuchLabelLines.Contains(i))
                    {
                        offset += _ExtraHeightLabelList[i] / 2;
                    }

                    lineInfo.offset = offset;
                    _Lines[i] = lineInfo;
                }
                
                // Adds the upward shift of the first line to the downward shift of the last; with
                // one line the upper loop does nothing.
                totalOffset += offset;
            }
        }

        #endregion

        #region parse label

        /// <summary>
        /// Gives each label entry a YRichLabel object, reusing parked objects before creating new
        /// ones.
        /// </summary>
        private void CreateLabels()
        {
            for (var index = 0; index < _MuchLabelInfoList.Count; index++)
            {
                var markInfo = _MuchLabelInfoList[index];
                if (markInfo.labelRtt != null)
                {
                    continue;
                }

                GameObject labelObj = null;
                YRichLabel label = null;
                // Parked objects were created under this transform by an earlier parse, so only
                // new objects are parented and scaled.
                if (s_ReuseableLabelQueue.Count > 0)
                {
                    labelObj = s_ReuseableLabelQueue.Dequeue();
                    label = labelObj.GetComponent<YRichLabel>();
                }
                else
                {
                    labelObj = new GameObject("inlineLabel");
                    labelObj.transform.SetParent(this.transform);
                    labelObj.transform.localScale = Vector3.one;
                    label = labelObj.AddComponent<YRichLabel>();
                }

                var labelRtt = labelObj.GetComponent<RectTransform>();
                labelRtt.sizeDelta = markInfo.sizeDelta;
                // Centre anchors and pivot make the anchoredPosition set in OnPopulateMesh measure
                // the label's centre from the parent's centre.
                labelRtt.anchorMax = labelRtt.anchorMin = new Vector2(0.5f, 0.5f);
                labelRtt.pivot = new Vector2(0.5f, 0.5f);
                markInfo.labelRtt = labelRtt;

                label.richText = markInfo.content;
                label.fontSize = markInfo.size;
                label.normalColor = markInfo.color;
                label.shwoOutline = markInfo.showOutline;
                // Outline distance and colour are written only when the outline is on.
                if (markInfo.showOutline)
                {
                    label.outlineEffectDistance = new Vector2(markInfo.outlineSize, markInfo.outlineSize);
                    label.outlineEffectColor = markInfo.outlineColor;
                    label.outlineStyle = YLabel.OutlineStyle.OutLine8;
                }
            }
        }

        /// <summary>
        /// Parks old label objects, resets all parse state, builds the text, lays it out at the
        /// current rect size, then places labels and destroys any object no longer needed.
        /// </summary>
        private string AnalyzeMuchText()
        {
            // Cleared first so only this instance's objects are reused.
            s_ReuseableLabelQueue.Clear();
            for (var index = 0; index < _MuchLabelInfoList.Count; index++)
            {
                var markInfo = _MuchLabelInfoList[index];
                if (markInfo.labelRtt != null)
                {
                    s_ReuseableLabelQueue.Enqueue(markInfo.labelRtt.gameObject);
                }

                _MuchLabelInfoList[index] = null;
            }

            _MuchLabelInfoList.Clear();

            totalOffset = 0;
            _DefaultFont = new UYFont();
            _TmpFont = new UYFont();
            // Defaults come from the current fontSize, color and fontStyle, so those must be set
            // before muchText to act as defaults.
            _DefaultFont.Set(fontSize, color, fontStyle);
            _TmpFont.Set(_DefaultFont.size, _DefaultFont.color, _DefaultFont.style);
            s_TextBuilder.Length = 0;
            _MuchLabelLines.Clear();
            _ExtraHeightLabelList.Clear();
            _BlankWidthLabelList.Clear();
            _BlankHeightLabelList.Clear();
            _Lines.Clear();

            ProcessMuchText(_MuchText);
            string content = s_TextBuilder.ToString();

            // Line breaks, and therefore each label's line, depend on the rect width at this
            // moment.
            TextGenerator textGen = new TextGenerator();
            TextGenerationSettings tgs = GetGenerationSettings(rectTransform.rect.size);
            textGen.Populate(content, tgs);

            CalcLabelOffset(textGen);
            if (_MuchLabelInfoList.Count > 0)
                CreateLabels();

            // Objects left when the new text has fewer labels than the old one.
            while (s_ReuseableLabelQueue.Count > 0)
            {
                U3DUtil.DestroyGameObject(s_ReuseableLabelQueue.Dequeue());
            }

            s_ReuseableLabelQueue.Clear();

            return content;
        }

        /// <summary>
        /// Alternates between searching for '[' and ']': text before a '[' is emitted in the
        /// current style, and text between the brackets is split into command and parameter. Empty
        /// brackets and anything SpliteTransfer rejects are dropped.
        /// </summary>
        private void ProcessMuchText(string muchText)
        {
            // 处理富文本
            int lastPos = 0;
            char preChar = '[';
            while (lastPos < muchText.Length)
            {
                int index = muchText.IndexOf(preChar, lastPos);		// 找出下一个目标符号的下标
                if (index == -1) break;									// 下标为-1的话表示找不到了
                if (preChar == '[')
                {
                    // 解析标签开头
                    if (index > lastPos) DoRichTransfer(null, muchText.Substring(lastPos, index - lastPos));
                    // 跳过富文本符 标记下个需要捕获的目标符号
                    lastPos = index + 1;
                    preChar = ']';
                }
                else
                {
                    // 捕获中间段落
                    // 解析捕获到的类型
                    string transfer; string param;
                    if (index > lastPos && RichTextUtil.SpliteTransfer(muchText.Substring(lastPos, index - lastPos), out transfer, out param))
                    {
                        DoRichTransfer(transfer, param);
                    }
                    // 跳过富文本符 标记下个需要捕获的目标符号
                    lastPos = index + 1;
                    preChar = '[';
                }
            }
            // Appends text after the last ']', or the whole string when it contains no '['.
            if (lastPos < muchText.Length && preChar == '[') //对于标签后面存在的非标签文字需要手动加入文本中
            {
                if (lastPos == 0)
                {
                    DoRichTransfer(null, muchText);
                }
                else
                {
                    DoRichTransfer(null, muchText.Substring(lastPos));
                }

            }

        }

        /// <summary>
        /// A null transfer means plain text; every other value is a command that changes running
        /// state or adds a label.
        /// </summary>
        private void DoRichTransfer(string transfer, string paramStr)
        {
            if (transfer == null)
            {
                s_TextBuilder.Append(RichTextUtil.Wrap2Html(_TmpFont, paramStr));
            }
            else if (transfer == "color")
            {
                _TmpFont.color = MathUtil.ParseColor(paramStr);
            }
            else if (transfer == "size")
            {
                _TmpFont.size = MathUtil.ParseInt(paramStr);
            }
            else if (transfer == "style")
            {
                if (paramStr == "bold") _TmpFont.style = FontStyle.Bold;
                else if (paramStr == "italic") _TmpFont.style = FontStyle.Italic;
                else if (paramStr == "all") _TmpFont.style = FontStyle.BoldAndItalic;
            }
            else if (transfer == "reset")
            {
                if (paramStr == "color") _TmpFont.color = _DefaultFont.color;
                else if (paramStr == "size") _TmpFont.size = _DefaultFont.size;
                else if (paramStr == "style") _TmpFont.style = FontStyle.Normal;
                else if (paramStr == "all") _TmpFont.Set(_DefaultFont.size, _DefaultFont.color, _DefaultFont.style);
                // Any reset command also turns the outline off, whatever its parameter.
                _ShowOutline = false;
            }
            else if (transfer == "lbl")
            {
                AddTextLabel(paramStr);
            }
            else if (transfer == "so")
            {
                _ShowOutline = MathUtil.ParseInt(paramStr) == 1;
            }
            else if (transfer == "oc")
            {
                _OutlineColor = MathUtil.ParseColor(paramStr);
            }
            else if (transfer == "os")
            {
                _OutlineSize = MathUtil.ParseFloat(paramStr);
            }
            else
            {
                // An unknown command is emitted as literal bracketed text in the current style;
                // its parameter is not included.
                s_TextBuilder.Append(RichTextUtil.Wrap2Html(_TmpFont, "[" + transfer + "]"));
            }
        }

        /// <summary>
        /// Reserves room for one label by appending blanks to s_TextBuilder and records the label's
        /// content, size and style.
        /// </summary>
        private void AddTextLabel(string text)
        {
            /*
            * 计算出文本需要的字符块数, 并插入对应的空白字符
            * 记录插入空白字符的位置和占位大小
            * 重新构建的字符串需要重新分析获取新的位置
            */
            StringBuilder newString = new StringBuilder(s_TextBuilder.ToString());
            // Line count of the text before the blanks, compared after adding them.
            TextGenerator textGen = new TextGenerator(s_TextBuilder.Length);
            textGen.Populate(newString.ToString(), GetGenerationSettings(rectTransform.rect.size));
            int linecount = textGen.lineCount;

            // Size of one blank under the label's own generation settings.
            float blankWidth = cachedTextGeneratorForLayout.GetPreferredWidth(_BlankChar.ToString(), GetGenerationSettings(rectTransform.rect.size)) / pixelsPerUnit;
            float blankHeight = cachedTextGeneratorForLayout.GetPreferredHeight(_BlankChar.ToString(), GetGenerationSettings(rectTransform.rect.size)) / pixelsPerUnit;

            TextGenerationSettings tgs = GetGenerationSettings(new Vector2(rectTransform.rect.size.x, 0));
            tgs.fontSize = _TmpFont.size;
            // Label text is measured at the running _TmpFont size within the rect width, then
            // rounded up to whole units.
            float width = Mathf.CeilToInt(cachedTextGeneratorForLayout.GetPreferredWidth(text, tgs) / pixelsPerUnit);
            float height = Mathf.CeilToInt(cachedTextGeneratorForLayout.GetPreferredHeight(text, tgs) / pixelsPerUnit);
            // A label 50 wide over blanks 24 wide needs ceil(50/24) = 3 blanks and records a run
            // width of 72; an empty or narrow label still gets one blank.
            int blankCount = Mathf.CeilToInt(width / blankWidth);

            blankCount = blankCount <= 1 ? 1 : blankCount;
            float recordHeight = blankHeight;
            float recordWidth = blankWidth * blankCount;
            for (int i = 0; i < blankCount; i++)
            {
                newString.Append(_BlankChar);
            }

            textGen.Populate(newString.ToString(), GetGenerationSettings(rectTransform.rect.size));
            int newLinecount = textGen.lineCount;
            // If the blanks would wrap, a line break goes in first so the run begins at the start
            // of the next line instead of being split at the wrap point.
            if (newLinecount > linecount)
            {
                s_TextBuilder.Append('\n');
            }

            for (int i = 0; i < blankCount; i++)
            {
                s_TextBuilder.Append(_BlankChar);
            }

            // The index is the first blank's position in s_TextBuilder, counting any markup
            // Wrap2Html added before it.
            YMuchLabelInfo addMarkInfo =
                new YMuchLabelInfo(s_TextBuilder.Length - blankCount, text, new Vector2(width, height));
            addMarkInfo.color = _TmpFont.color;
            addMarkInfo.size = _TmpFont.size;
            addMarkInfo.showOutline = _ShowOutline;
            addMarkInfo.outlineColor = _OutlineColor;
            addMarkInfo.outlineSize = _OutlineSize;
            _MuchLabelInfoList.Add(addMarkInfo);
            _BlankWidthLabelList.Add(recordWidth);
            _BlankHeightLabelList.Add(recordHeight);
        }

        #endregion

        #region clearable
        /// <summary>
        /// Exposes RichTextUtil.Wrap2Html through this class.
        /// </summary>
        public static string Wrap2Html(UYFont font, string text)
        {
            // The same markup as the parser's: size, colour and style.
            return RichTextUtil.Wrap2Html(font, text);
        }

        /// <summary>
        /// Destroys every label object and empties all per-label and per-line state, the markup and
        /// the Lua handler; base text and totalOffset are left unchanged.
        /// </summary>
        public void Clear()
        {
            for (var index = 0; index < _MuchLabelInfoList.Count; index++)
            {
                _MuchLabelInfoList[index].Clear();
                _MuchLabelInfoList[index] = null;
            }

            _MuchLabelInfoList.Clear();
            _MuchLabelLines.Clear();
            _ExtraHeightLabelList.Clear();
            _BlankWidthLabelList.Clear();
            _BlankHeightLabelList.Clear();
            _Lines.Clear();
            _MuchText = string.Empty;

            ClearLuaHandler();
        }
        #endregion
    }

    /// <summary>
    /// One inline label: where its blanks start, what it shows and how, and the object that
    /// displays it.
    /// </summary>
    public class YMuchLabelInfo
    {
        /// <summary>
        /// Position of the label's first blank in the built text; OnPopulateMesh multiplies it by
        /// four to find vertices.
        /// </summary>
        public int index = 0;
        public string content;
        /// <summary>
        /// Set to -1 by the constructor until CalcLabelOffset finds the containing line.
        /// </summary>
        public int line = 0;
        public Color color;
        public int size;
        public bool showOutline;
        public Color outlineColor;
        public float outlineSize = 1;
        public Vector2 sizeDelta = new Vector2();

        /// <summary>
        /// Display object owned by this entry; Clear destroys it, while AnalyzeMuchText parks it
        /// for reuse.
        /// </summary>
        public RectTransform labelRtt;
        /// <summary>
        /// Centre position last computed in OnPopulateMesh, stored even when no display object
        /// exists.
        /// </summary>
        public Vector2 labelPosition;

        /// <summary>
        /// sizeDelta is the measured size of the label text and also becomes the display object's
        /// size.
        /// </summary>
        public YMuchLabelInfo(int index, string content, Vector2 sizeDelta)
        {
            this.index = index;
            this.content = content;
            this.sizeDelta = sizeDelta;
            this.line = -1;
            this.labelRtt = null;
        }

        /// <summary>
        /// Destroys the display object if present and forgets it, so a second call does nothing.
        /// </summary>
        public void Clear()
        {
            if (labelRtt != null)
            {
                U3DUtil.DestroyGameObject(labelRtt.gameObject);
                labelRtt = null;
            }
        }
    }
}
