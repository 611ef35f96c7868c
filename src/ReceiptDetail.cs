/*
 * Holds one receipt detail row in static fields shared by the whole process, so each fill
 * overwrites the last. Subtotal and ActualSubTotal each come with fifteen string fields, numbered
 * 12 down to 1 and then _1 to _3.
 */
namespace Avatar
{
    /// <summary>
    /// 收据明细的当前值(tb_ReceiptDetail)
    /// </summary>
    public static class ReceiptDetail
    {
        public static int Index;

        public static decimal Num;
        public static string NumBig;

        public static decimal SubTotal;
        public static string SubTotal12, SubTotal11, SubTotal10, SubTotal9, SubTotal8, SubTotal7, SubTotal6, SubTotal5, SubTotal4, SubTotal3, SubTotal2, SubTotal1, SubTotal_1, SubTotal_2, SubTotal_3;

        public static decimal ActualSubTotal;
        public static string ActualSubTotal12, ActualSubTotal11, ActualSubTotal10, ActualSubTotal9, ActualSubTotal8, ActualSubTotal7, ActualSubTotal6, ActualSubTotal5, ActualSubTotal4, ActualSubTotal3, ActualSubTotal2, ActualSubTotal1, ActualSubTotal_1, ActualSubTotal_2, ActualSubTotal_3;
    }
}
