namespace Avatar
{
    /// <summary>
    /// 单据编号的当前状态：CurrDay(yyyyMMdd，仅 OverAgain 时用) + CurrNum(补足 NumLong 位)
    /// </summary>
    public static class ReceiptNo
    {
        public static int CurrNum;
        public static int NumLong;
        public static int CurrDay;
        public static bool OverAgain;
        public static string NewReceiptNo;
    }
}
