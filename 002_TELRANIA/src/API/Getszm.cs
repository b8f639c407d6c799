/*
 * Builds a mnemonic from a name by encoding each character in GB2312. Single-byte results are
 * kept, and two-byte ones map to a letter through the start-code table.
 */
using System;
using System.Text;

namespace TELRANIA.API
{
    /// <summary>
    /// 助记码：取名称中每个汉字拼音的首字母
    /// </summary>
    public class Getszm
    {
        //GB2312一级汉字按拼音排序，各首字母的起始区位码
        static readonly int[] areacode = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        /// <summary>
        /// Letter i covers codes from areacode[i] up to but not including areacode[i+1], so the 24
        /// bounds define 23 ranges.
        /// </summary>
        const string letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        public static string Getszmcode(string name)
        {
            StringBuilder sb = new StringBuilder();
            Encoding gb = Encoding.GetEncoding("gb2312");
            foreach (char c in name)
            {
                byte[] b = gb.GetBytes(c.ToString());
                if (b.Length < 2)
                {
                    //非汉字原样保留
                    sb.Append(c);
                    continue;
                }
                // Bytes 176 and 200 give 45256, which falls in the second range and yields B;
                // codes outside every range append nothing.
                int code = b[0] * 256 + b[1];
                for (int i = 0; i < letters.Length; i++)
                {
                    if (code >= areacode[i] && code < areacode[i + 1])
                    {
                        sb.Append(letters[i]);
                        break;
                    }
                }
            }
            return sb.ToString();
        }
    }
}
