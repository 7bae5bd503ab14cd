/*
 * Converts text to and from hex byte strings in a chosen encoding, and to and from decimal
 * character references written as "#n" or "&#n;". Convert encodes text with the encoding picked by
 * HasCode and writes each byte as two hex digits; get_Hextext reverses this by parsing digit pairs
 * back into bytes and decoding them. ISO_GBConverter is the entry for the reference form: a radio
 * button chooses between GB, which uses IsHtm or IsText to find references and replaces them with
 * characters, and ISOConvert, which writes references. A check box picks the "&#n;" or "#n" form
 * in both directions.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Utility
{
    //一些常用的enmu状态，包括字符编码方式。等等
    public enum HasCode 
    { 
        ASCII, 
        UNICODE, 
        UTF_8, 
        UTF_7, 
        /// <summary>
        /// Neither Convert nor get_Hextext has a case for default_code or Iso_8859_1, so both
        /// return null for these two values.
        /// </summary>
        default_code, 
        Iso_8859_1 
    }; 

   //转换类
    public class CharConvert
    {
     
        /// <summary>
        /// 转换字符串为其它编码字符串
        /// </summary>
        /// <param name="inputText"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public string Convert(string inputText, HasCode code)
        {
            // A null input, or a code with no case below, falls through to the null at the end.
            if (inputText != null) 
            { 
                switch (code) 
                { 
                    case HasCode.ASCII: 
                        { 
                            var temp = new StringBuilder(); 
                            // Encoding.Default depends on the platform and its settings, so the
                            // ASCII result for non-ASCII text can differ between machines; "A"
                            // gives "41".
                            byte[] buffer = Encoding.Default.GetBytes(inputText); 
                            for (int i = 0; i < buffer.Length; i++) 
                            { 
                                // X2 pads each byte to two uppercase digits, so 0x0A gives "0A"
                                // and the output is always twice the byte count, which is the
                                // pairing get_Hextext expects.
                                temp = temp.Append(buffer[i].ToString("X2")); 
                            } 
                            return temp.ToString(); 
                        } 
                    case HasCode.UNICODE: 
                        { 
                            var temp = new StringBuilder(); 
                            // Encoding.Unicode is little-endian UTF-16, so "A" gives "4100" and
                            // '中' (U+4E2D) gives "2D4E".
                            byte[] buffer = Encoding.Unicode.GetBytes(inputText); 
                            for (int i = 0; i < buffer.Length; i++) 
                            { 
                                temp = temp.Append(buffer[i].ToString("X2")); 
                            } //转换为Unicode字符串
                            return temp.ToString(); 
                        } 
                    case HasCode.UTF_8: 
                        { 
                            var temp = new StringBuilder(); 
                            // UTF-8 uses one to four bytes per character, so '中' gives the three
                            // bytes "E4B8AD".
                            byte[] buffer = Encoding.UTF8.GetBytes(inputText); 
                            for (int i = 0; i < buffer.Length; i++) 
                            { 
                                temp = temp.Append(buffer[i].ToString("X2")); 
                            } 
                            return temp.ToString(); 
                        } 
                    case HasCode.UTF_7: 
                        { 
                            var temp = new StringBuilder(); 
                            byte[] buffer = Encoding.UTF7.GetBytes(inputText); 
                            for (int i = 0; i < buffer.Length; i++) 
                            { 
                                temp = temp.Append(buffer[i].ToString("X2"));
                            } 
                            return temp.ToString(); 
                        } 
                } 
            } 
            return null; 
        }

        /// <summary>
        /// 将&#序数;或#序数形式的编码还原为字符
        /// </summary>
        /// <param name="s"></param>
        /// <returns>还原后的字符串</returns>
        private string GB(string s,CheckBox checkBox2)
        {
            // A checked box searches only for the "&#n;" form; an unchecked box searches for "#n".
            if(checkBox2.Checked)
            {
                string html;
                // Each match is replaced everywhere in s, so the loop ends once IsHtm finds no
                // more references.
                while((html=this.IsHtm(s))!="no")
                {
                    // This strips the "&#" prefix and the ";" suffix, so "&#20013;" gives 20013.
                    // The four bytes are in machine byte order, which Encoding.UTF32 reads as
                    // little-endian UTF-32, so a value above 65535 gives its code point.
                    byte[] bytHtm=BitConverter.GetBytes(int.Parse(html.Substring(2,html.Length-3)));
                    s=s.Replace(html,System.Text.Encoding.UTF32.GetString(bytHtm));
                }
            }
            else
            {
                string htt;		//htt为要转换的数字
                while((htt=this.IsText(s))!="no")
                {
                    // Substring(1) drops the "#", so "#20013" gives 20013, which is then read as
                    // UTF-32 as in the other branch.
                    byte[] bytText=BitConverter.GetBytes(int.Parse(htt.Substring(1,htt.Length-1)));
                    // Replace rewrites every copy of the same reference, so each pass of the loop
                    // moves on to a different one.
                    s=s.Replace(htt,System.Text.Encoding.UTF32.GetString(bytText));
                }
            }
            return s;
        }

        /// <summary>
        /// 将Unicode、ascii、utf-8等转成字符串
        /// </summary>
        /// <param name="code"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public string get_Hextext(HasCode code, string text) 
        { 
            if (text!=null) 
            { 
                //验证用户输入的字符是不是16进制数字组成的，这个正则表达式正则匹配所有不是字母和or数字的字符
                string pattern1 = @"[^a-fA-F0-9]"; 
                var r1 = new Regex(pattern1); 
                // The pattern finds any character that is not a hex digit, so the body runs only
                // when there is none; an empty string passes and decodes to an empty string.
                if (!r1.Match(text).Success) 
                { 
                    // The array size is taken before any trimming, but half the original length
                    // rounded down equals half the trimmed length, so it fits.
                    var bytes = new Byte[text.Length / 2]; 
                    int length = text.Length; 
                    // A trailing odd digit is dropped, so "414" decodes the same as "41".
                    if (length%2 == 1)
                    {
                        length--; 
                        text = text.Substring(0, length); 
                    } 
                    length = length/2; 
                    for (int i = 0; i < length; i++) 
                    {
                        // Digits at positions i*2 and i*2+1 form byte i, so "2D4E" gives bytes
                        // 0x2D and 0x4E.
                        bytes[i] = Byte.Parse(text.Substring(i*2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);    //AllowHexSpecifier是必要的
                    } 
                    switch (code) 
                    {
                        case HasCode.ASCII: 
                            {
                                return Encoding.Default.GetString(bytes, 0, length);
                            } //认为用户输入的是ANSCII的16进制编码
                        case HasCode.UNICODE: 
                            {
                                // Bytes 0x2D, 0x4E decode under little-endian UTF-16 to '中',
                                // undoing Convert's UNICODE output.
                                return Encoding.Unicode.GetString(bytes, 0, length);
                            }
                        case HasCode.UTF_8: 
                            {
                                return Encoding.UTF8.GetString(bytes, 0, length);
                            }
                        case HasCode.UTF_7: 
                            {
                                return Encoding.UTF7.GetString(bytes, 0, length);
                            }
                    } 
                } 
                else 
                    //验证用户输入的字符是不是16进制数字组成的
                    return null; 
            } 
            // Null input and codes with no case in the switch end here.
            return null; 
        }
        /// <summary>
        ///  查找字符串中的html序数编码（&#序数;），没有则返回"no"
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string IsHtm(string s)
        {
            // A match needs 3 to 5 digits between "&#" and ";", so "&#65;" is left as it is.
            string pattern="^*&#\\d{3,5};$*";
            // Only the first match is returned; GB calls this again after each replacement to find
            // the rest.
            Match m=new Regex(pattern).Match(s);
            if(m.Success)
            {
                return m.ToString();
            }
            else
            {
                // "no" is the value GB compares against to end its loop.
                return "no";
            }
        }
        /// <summary>
        /// 在字符与序数编码之间转换
        /// </summary>
        /// <param name="rd"></param>
        /// <param name="str"></param>
        /// <param name="chk"></param>
        /// <returns></returns>
        public string ISO_GBConverter(RadioButton rd,string str,CheckBox chk)
        {
            // An empty string returns null instead of an empty result.
            if (str=="")
            {
                return null;
            }
            // A checked radio button turns references back into characters; otherwise characters
            // are turned into references.
            if(rd.Checked)
            {
                return this.GB(str,chk);
            }
            else
            {
                return this.ISOConvert(str,chk);
            }
        }

        /// <summary>
        /// 将字符串中的非ASCII字符转换为序数编码
        /// </summary>
        /// <param name="s"></param>
        /// <param name="checkBox2"></param>
        /// <returns></returns>
        private string ISOConvert(string s,CheckBox checkBox2)
        {
            StringBuilder hexstr=new StringBuilder();
            int length = s.Length;
            for(int i = 0; i < length; i++)
            {
                string temp = s[i].ToString ();
                // A character is kept when the system code page gives one byte for it. Otherwise
                // it is written as its UTF-16 code unit in decimal, so '中' becomes "#20013" or
                // "&#20013;".
                if (Encoding.Default.GetBytes(temp).Length == temp.Length)
                {
                    hexstr.Append(temp);
                }
                else
                {
                    // An unchecked box writes "#n", which IsText reads back; a checked box writes
                    // "&#n;", which IsHtm reads back, so decoding needs the same box state as
                    // encoding.
                    if (!checkBox2.Checked )
                        hexstr.Append ("#" + BitConverter.ToUInt16(Encoding.Unicode.GetBytes(temp),0) );
                    else
                      hexstr.Append("&#" + BitConverter.ToUInt16(Encoding.Unicode.GetBytes(temp),0) + ";" );
                }
            }
            // Characters kept as they are and written references appear in the same order as in
            // the input.
            return hexstr.ToString ();
        }

      
        /// <summary>
        /// 查找字符串中#后面跟序数的编码，没有则返回"no"
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string IsText(string s)
        {
            // As in IsHtm, a match needs 3 to 5 digits after "#", but here no closing ";" is
            // required.
            string pattern="^*#\\d{3,5}$*";
            Match m=new Regex(pattern).Match(s);
            if(m.Success)
            {
                return m.ToString();
            }
            else
            {
                return "no";
            }
        }
        
    
    }

    /// <summary>
    /// Holds one HasCode value behind a property marked internal, so only code in the same assembly
    /// can read or set it.
    /// </summary>
    public class Tocode
    {
        private HasCode hasCode;
        internal HasCode HasCode
        {
            get { return hasCode; }
            set { hasCode = value; }
        }
    }

}
