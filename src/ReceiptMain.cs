/*
 * Holds the current receipt header in static fields shared by the whole process, so each receipt
 * that is loaded or saved overwrites the one before.
 */
namespace Avatar
{
    /// <summary>
    /// 收据主表的当前值(tb_ReceiptMain)。Id 保存带引号的主键，或以逗号连接的多个主键。
    /// </summary>
    public static class ReceiptMain
    {
        /// <summary>
        /// Id is pasted straight into SQL, after "Id =" in ReceiptHelper and inside "in (...)" in
        /// ReportHelper, so it must already carry its quotes.
        /// </summary>
        public static string Id;
        public static string ReceiptNo;
        public static string ReceiptDate;
        public static string Payee;
        public static string Creator;
        public static string CreateDate;
        public static string Paytype;
        public static string MainRemark;
        public static string Status;
        public static string DataLastEditor;
        public static string DataLastEditTime;

        // 统计的日期范围
        public static string BeginDate;
        public static string EndDate;

        /// <summary>
        /// Total and ActualTotal each come with Big text and fifteen numbered string fields, the
        /// same layout as ReceiptDetail.
        /// </summary>
        public static decimal Total;
        public static string TotalBig;
        public static string Total12, Total11, Total10, Total9, Total8, Total7, Total6, Total5, Total4, Total3, Total2, Total1, Total_1, Total_2, Total_3;

        public static decimal ActualTotal;
        public static string ActualTotalBig;
        public static string ActualTotal12, ActualTotal11, ActualTotal10, ActualTotal9, ActualTotal8, ActualTotal7, ActualTotal6, ActualTotal5, ActualTotal4, ActualTotal3, ActualTotal2, ActualTotal1, ActualTotal_1, ActualTotal_2, ActualTotal_3;
    }
}
