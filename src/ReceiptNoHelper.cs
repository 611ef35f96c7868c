/*
 * Works out the next receipt number from the highest one already saved in tb_ReceiptMain. It uses
 * the NumLong and OverAgain settings from Avatar.ini and keeps the result and its parts in the
 * shared ReceiptNo fields. CreateNewReceiptNo only formats what CurrDay, CurrNum and NumLong hold,
 * and GetReceiptNo sets those first. ExistsReceiptNo checks a candidate against saved receipts
 * through a bound parameter.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace Avatar
{
    /// <summary>
    /// 单据编号：OverAgain 时为 yyyyMMdd + 流水号，否则只有流水号；流水号补足 NumLong 位
    /// </summary>
    public static class ReceiptNoHelper
    {
        #region GetReceiptNo 取得下一个单据编号
        /// <summary>
        /// 由已保存的最大编号算出下一个编号；只算不存，显示了但没有保存的编号不会被占用
        /// </summary>
        public static string GetReceiptNo()
        {
            // The digit count and the date-prefix switch are read again on every call, so changes
            // to the ini apply to the next number.
            ReceiptNo.NumLong = IniHelper.GetInt("Main", "NumLong", 4);
            ReceiptNo.OverAgain = IniHelper.GetBoolean("Main", "OverAgain", false);
            int today = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));

            // A number with a date in front is longer than 8 digits; a plain serial number is
            // not. Only numbers of the current kind count, so switching OverAgain starts afresh.
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select ReceiptNo      ");
            SQL.Append(" from   tb_ReceiptMain ");
            if (ReceiptNo.OverAgain)
            {
                SQL.Append(" where  length(ReceiptNo) > 8 ");
                // The date prefix sorts as text and the serial as an integer, so a serial that
                // grew past NumLong digits, such as 10000 after 9999, still ranks highest.
                SQL.Append(" order  by substr(ReceiptNo, 1, 8) desc, cast(substr(ReceiptNo, 9) as integer) desc ");
            }
            else
            {
                SQL.Append(" where  length(ReceiptNo) <= 8 ");
                // The integer cast keeps 10000 above 9999, which plain text order would reverse.
                SQL.Append(" order  by cast(ReceiptNo as integer) desc ");
            }
            SQL.Append(" limit  1 ");

            ReceiptNo.CurrNum = 0;
            // With no saved number of the current kind, CurrNum stays 0 and becomes serial 1 for
            // today.
            ReceiptNo.CurrDay = today;
            using (DataTable dt = DBHelper.GetDataTable(SQL))
            {
                if (dt.Rows.Count > 0)
                {
                    string last = dt.Rows[0]["ReceiptNo"].ToString();
                    if (ReceiptNo.OverAgain)
                    {
                        ReceiptNo.CurrDay = Convert.ToInt32(last.Substring(0, 8));
                        ReceiptNo.CurrNum = Convert.ToInt32(last.Substring(8));
                    }
                    else
                        ReceiptNo.CurrNum = Convert.ToInt32(last);
                }
            }

            // The same step as FrmBatchCreate takes for its later rows.
            if (ReceiptNo.CurrNum.ToString().Length > ReceiptNo.NumLong) ReceiptNo.NumLong++;
            // When the number carries a date, a new day restarts the serial at 1. Otherwise the
            // serial keeps counting: with NumLong 4 and 0009 the last saved number, CurrNum
            // becomes 10 and the number is 0010.
            if (ReceiptNo.OverAgain && ReceiptNo.CurrDay < today)
                ReceiptNo.CurrNum = 1;
            else
                ReceiptNo.CurrNum++;
            // The stored day is replaced by today, so the prefix always shows the current date.
            ReceiptNo.CurrDay = today;

            CreateNewReceiptNo();
            return ReceiptNo.NewReceiptNo;
        }
        #endregion

        #region CreateNewReceiptNo 按当前状态组成编号
        /// <summary>
        /// 由 CurrDay、CurrNum、NumLong、OverAgain 组成 NewReceiptNo
        /// </summary>
        public static void CreateNewReceiptNo()
        {
            // PadLeft never cuts, so a serial longer than NumLong is written in full.
            ReceiptNo.NewReceiptNo = (ReceiptNo.OverAgain ? ReceiptNo.CurrDay.ToString() : "")
                + ReceiptNo.CurrNum.ToString().PadLeft(ReceiptNo.NumLong, '0');
        }
        #endregion

        #region ExistsReceiptNo 编号是否已被保存的单据使用
        public static bool ExistsReceiptNo(string receiptNo)
        {
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select count(*) from tb_ReceiptMain where ReceiptNo = @ReceiptNo ");
            using (DataTable dt = DBHelper.GetDataTable(SQL, new SQLiteParameter("@ReceiptNo", receiptNo)))
            {
                // count(*) always returns exactly one row, so Rows[0] is always there.
                return Convert.ToInt32(dt.Rows[0][0]) > 0;
            }
        }
        #endregion
    }
}
