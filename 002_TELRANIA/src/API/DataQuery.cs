/*
 * Builds compact digit strings from the local clock, either the date alone or the date followed by
 * the time, and splits a string on one character; the methods share no state and may be called in
 * any order.
 */
using System;

namespace TELRANIA.API
{
    class DataQuery
    {

        /// <summary>
        /// 指定字段以符號切分 並返回陣列
        /// </summary>
        /// <param name="strArray">指定要切分的字串</param>
        /// <param name="strSpit">指定要切分的符號</param>
        /// <returns></returns>
        public string[] ReturnArray(string strArray, char strSpit)
        {
            // Split keeps empty entries, so "a,,b" split on ',' yields three elements with an
            // empty middle one.
            string[] strTest = strArray.Split(strSpit); return strTest;
        }
        /// <summary>
        /// 返回 YYYYMMDD 格式的 Date String
        /// </summary>
        /// <returns></returns>
        public string ReturnDate()
        {
            //20150828
            string year, month, day, myDate;
            year = DateTime.Today.Year.ToString();
            // PadLeft keeps month and day at two digits, so month 8 becomes "08".
            month = DateTime.Today.Month.ToString().PadLeft(2, '0');
            day = DateTime.Today.Day.ToString().PadLeft(2, '0');
            myDate = year + month + day;
            return myDate;
        }
        /// <summary>
        /// 返回 YYYYMMDDHHMMSS 格式的 Date String
        /// </summary>
        /// <returns></returns>
        public string ReturnDate2()
        {
            //20150828093000
            string year, month, day, hour, minute, second, myDate;

            year = DateTime.Today.Year.ToString();
            month = DateTime.Today.Month.ToString().PadLeft(2, '0');
            day = DateTime.Today.Day.ToString().PadLeft(2, '0');

            // Hour, minute and second are each read from DateTime.Now, for example 9, 5 and 0
            // become "090500".
            hour = DateTime.Now.Hour.ToString().PadLeft(2, '0');
            minute = DateTime.Now.Minute.ToString().PadLeft(2, '0');
            second = DateTime.Now.Second.ToString().PadLeft(2, '0');

            myDate = year + month + day + hour + minute + second;
            return myDate;
        }
    }
}
