/*
 * Builds Unity rich-text style tags (color, size, italic, bold), turns Color values into hex
 * strings, and measures text either by bytes or by a weighted display width. The tag helpers
 * return an empty string for empty text, so they can be nested, e.g. B(Color("x", RED)).
 * StringByColor relies on ColorToString for its hex digits. GetByteLength calls GetSpecifyLenStr
 * in a loop; that helper weighs each character through IsSingleByteChar and stops once the running
 * weight would pass 40.
 */
using System;
using UnityEngine;
using System.Text;

namespace ZALBENO
{
    public class HtmlUtil
    {
        /// <summary>
        /// set color attribute to string
        /// </summary>
        /// <param name="value">show string</param>
        /// <param name="key">key.具体查表</param>
        /// <returns></returns>
        public static string Color(string value, string key)
        {
            // Empty text or an empty key gives an empty string rather than a tag with nothing in
            // it; null takes the same path.
            if (string.IsNullOrEmpty(value) || value.Length <= 0)
            {
                return string.Empty;
            }

            if (string.IsNullOrEmpty(key) || key.Length <= 0)
            {
                return string.Empty;
            }

            // The key is written as given, so it can be a # hex value such as the constants below,
            // e.g. ("ok", GREEN) gives <color=#008000>ok</color>.
            string rtn = string.Format("<color={0}>{1}</color>", key, value);

            return rtn;
        }

         public static string ColorOnly(string value, string key)
        {
            if (string.IsNullOrEmpty(value) || value.Length <= 0)
            {
                return string.Empty;
            }

            if (string.IsNullOrEmpty(key) || key.Length <= 0)
            {
                return string.Empty;
            }

            // Only the opening tag is built and value is not included; the caller supplies the
            // text and the closing </color>.
            string rtn = string.Format("<color={0}>", key);

            return rtn;
        }

        public static string StringByColor(string value, Color key)
        {
            if (string.IsNullOrEmpty(value) || value.Length <= 0)
            {
                return string.Empty;
            }

            // ColorToString has no #, so one is added here, e.g. Color.red gives
            // <color=#ff0000>...</color>.
            string rtn = string.Format(@"<color=#{0}>{1}</color>",ColorToString(key), value);

            return rtn;
        }



        /// <summary>
        /// set size attribute to string
        /// </summary>
        /// <param name="value">show string</param>
        /// <param name="size">size 具体查表</param>
        /// <returns></returns>
        public static string Size(string value, uint size)
        {
            if (string.IsNullOrEmpty(value) || value.Length <= 0)
            {
                return string.Empty;
            }

            // size is unsigned, so this only rejects 0.
            if (size <= 0)
            {
                return string.Empty;
            }

            string rtn = string.Format("<size={0}>{1}</size>", size, value);

            return rtn;
        }


        /// <summary>
        /// set string italic
        /// </summary>
        /// <param name="value">show string</param>
        /// <returns></returns>
        public static string I(string value)
        {
            if (string.IsNullOrEmpty(value) || value.Length <= 0)
            {
                return string.Empty;
            }

            string rtn = string.Format("<i>{0}</i>", value);

            return rtn;
        }


        /// <summary>
        /// set black bold
        /// </summary>
        /// <param name="value">show string</param>
        /// <returns></returns>
        public static string B(string value)
        {
            if (string.IsNullOrEmpty(value) || value.Length <= 0)
            {
                return string.Empty;
            }

            string rtn = string.Format("<b>{0}</b>", value);

            return rtn;
        }

        public static string ColorToString(Color c)
        {
            // Each channel is scaled by 255, floored rather than rounded, and written as two
            // lowercase hex digits; alpha is dropped. E.g. 0.5 gives 127, written 7f. A channel
            // above 1 gives more than two digits.
            return String.Format("{0}{1}{2}",Mathf.FloorToInt(c.r * 255f).ToString("x2"),Mathf.FloorToInt(c.g * 255f).ToString("x2"),Mathf.FloorToInt(c.b * 255f).ToString("x2"));
        }
        public static string ColorToString2(Color c)
        {
            return String.Format("#{0}{1}{2}",Mathf.FloorToInt(c.r * 255f).ToString("x2"),Mathf.FloorToInt(c.g * 255f).ToString("x2"),Mathf.FloorToInt(c.b * 255f).ToString("x2"));
        }

         public static int GetLength(string inputString)
    {
        // Counts encoded bytes, not characters, so the result depends on which encoding
        // Encoding.Default is on the running platform.
        return Encoding.Default.GetBytes(inputString).Length;
    }

        /// <summary>
        /// 计算字符显示长度，英文和数字们）
        /// </summary>
        /// <param name="inputString"></param>
        /// <returns></returns>
    public static int GetByteLength( string inputString ,int constNum = 3)
    {
        // nLen gains 1 for each chunk GetSpecifyLenStr returns. Once no chunk comes back, it gains
        // the full character count of inputString, so a 10-character string that never passes 40
        // yields 10.
        int nLen = 0;
        int nIndex = 0;
        
        while (true)
        {
            // Returns a prefix each time the running width passes 40 units and moves nIndex to
            // where it stopped; null means the rest fits.
            string chunk = GetSpecifyLenStr(inputString, ref nIndex , constNum);
            if (string.IsNullOrEmpty(chunk)) 
            {
                nLen += inputString.Length;
                break;
            } 
            else 
            {
                nLen += 1;
            }
        } 
        return nLen;
    }

    private static string GetSpecifyLenStr(string content, ref int nCurIndex , int constNum = 3) 
    {
        int nCurLen = 0; 
        int nLenTemp = 0; 
        bool bOverLen = false; 
        string chunk = null; 

        // Each double quote becomes the five characters  "0" , so quotes weigh more, and indexes
        // here point into this widened string, not into content.
        string widenedContent = content.Replace("\"", @" ""0"" ");

        // Each call starts at nCurIndex with a running width of zero.
        for (int n = nCurIndex; n < widenedContent.Length; n++) 
        { 
            string tmpc = widenedContent.Substring(n, 1); 

        if (HtmlUtil.IsSingleByteChar(tmpc) && tmpc != "\n")
        {  // 如果是半角
            nLenTemp = 1;
        }
        else
        {
            if (tmpc == "\n")
            {
                // A newline weighs 3 even though it is one byte, which is why the first test
                // leaves it out.
                nLenTemp = 3;
            } 
            else 
            {
                if (tmpc == "‘") 
                {
                 nLenTemp = 1;
                } 
                else 
                {
                    if (tmpc == "’")
                    {
                     // When not single-byte, an opening ‘ weighs 1 and a closing ’ weighs -2, so a
                     // pair adds -1 in total. Any other multibyte character weighs constNum.
                     nLenTemp = -2;
                    } 
                    else
                    {
                     nLenTemp = constNum;
                    } 
                }
            }
        }

        // A character that would take the total past 40 is not added. E.g. at 39, a weight-1
        // character fits (40), but a weight-3 one ends the scan.
        if (nCurLen + nLenTemp <= 40) 
        { // 计算总的长度
            nCurLen += nLenTemp; 
        } 
        else 
        { 
            bOverLen = true; 
        } 

        if (bOverLen) 
        {
            nCurIndex = n; 
            // The chunk runs from the start of the widened string up to n. nCurIndex moves to n,
            // so the next call resumes at the character that did not fit.
            chunk = widenedContent.Substring(0, n); 
            break; 
        } 
        } 
        return chunk; 
    } 

   private static bool IsSingleByteChar(string c)
    {
        // Tests a one-character string; the answer depends on the encoding behind
        // Encoding.Default.
        return Encoding.Default.GetByteCount(c) == 1;
    } 

        /// <summary>
        /// Each constant already includes its #, so it can be passed straight to Color as the key;
        /// both lowercase and uppercase hex appear.
        /// </summary>
        public const string WHITE = "#ffffff";

        public const string RED = "#ff0000";

        public const string YELLOW = "#ffff00";

        public const string GREEN = "#008000";

        public const string BLUE = "#0000ff";

        public const string GRAY = "#666666";

        public const string LIGHT_YELLOW = "#AD9D80";

        public const string TU_YELLOW = "#FAECB0";

    }
}
