/*
 * Holds the current goods values in static fields shared by the whole process.
 * ReceiptHelper.AddGoods reads them to build its update-or-insert SQL for tb_Goods.
 */
namespace Avatar
{
    /// <summary>
    /// 商品的当前值(tb_Goods)
    /// </summary>
    public static class Goods
    {
        public static string GoodsNo;
        public static string GoodsName;
        public static string GoodsSpec;
        public static string GoodsVer;
        public static string GoodsUnit;
        public static decimal GoodsPrice;
        public static decimal Discount;
        public static decimal DiscountPrice;
        public static string Enterprise;
        public static string DetailRemark;
    }
}
