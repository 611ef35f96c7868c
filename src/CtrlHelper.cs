using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Avatar
{
    /// <summary>
    /// 控件的统一样式
    /// </summary>
    public static class CtrlHelper
    {
        #region SetLayoutControl 布局控件
        /// <summary>
        /// The layout is fixed at run time: no customization menu.
        /// </summary>
        public static void SetLayoutControl(LayoutControl lc)
        {
            lc.AllowCustomizationMenu = false;
        }
        #endregion

        #region InitDateEditStyle 日期控件
        /// <summary>
        /// The date is shown and edited with its time: yyyy-MM-dd HH:mm:ss.
        /// </summary>
        public static void InitDateEditStyle(DateEdit de)
        {
            de.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            de.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            de.Properties.EditFormat.FormatType = FormatType.DateTime;
            de.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
        }
        #endregion
    }
}
