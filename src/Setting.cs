namespace Avatar
{
    /// <summary>
    /// 程序设置，读取 ini 文件的 Main 节
    /// </summary>
    public static class Setting
    {
        /// <summary>金额保留的小数位数</summary>
        public static int Decimals => IniHelper.GetInt("Main", "Decimals", 2);

        /// <summary>开单明细的行数</summary>
        public static int DetailRows => IniHelper.GetInt("Main", "DetailRows", 20);

        /// <summary>开单时自动保存商品</summary>
        public static bool IsAutoSaveGoods => IniHelper.GetBoolean("Main", "IsAutoSaveGoods", true);

        /// <summary>非管理员只统计自己开的单据</summary>
        public static bool IsOnlyShowOwn => IniHelper.GetBoolean("Main", "IsOnlyShowOwn", false);

        /// <summary>点击商品编号时弹出商品列表</summary>
        public static bool IsShowGoodsList => IniHelper.GetBoolean("Main", "IsShowGoodsList", true);
    }
}
