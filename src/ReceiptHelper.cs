/*
 * Shared helpers for the receipt-entry forms. InitTranslate loads the Source→Target pairs from
 * tb_Translate and rewrites the form title and the captions it reaches through the form's fields.
 * The Add* methods do not touch the database. Each returns an update-then-insert SQL batch built
 * from the static Student, Course or Goods values, or an empty string when the key is blank, and
 * leaves running it to the caller. Text values go in as quoted literals with single quotes
 * doubled, and numbers are written in the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Avatar
{
    /// <summary>
    /// 开单界面共用的方法
    /// </summary>
    public static class ReceiptHelper
    {
        #region InitTranslate 界面翻译
        /// <summary>
        /// 把窗体上在 tb_Translate 中找到的标题（控件、布局项、表格列）换成译文；菜单项不译，界面按菜单标题区分其动作
        /// </summary>
        public static void InitTranslate(Form form)
        {
            // The indexer lets a later row with the same Source overwrite an earlier one instead
            // of throwing.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            using (DataTable dt = DBHelper.GetDataTable(new StringBuilder(" select Source, Target from tb_Translate ")))
            {
                foreach (DataRow row in dt.Rows)
                    dict[row["Source"].ToString()] = row["Target"].ToString();
            }
            // An empty table leaves the form untouched and skips the reflection walk.
            if (dict.Count == 0) return;

            form.Text = Translate(dict, form.Text);

            // The designer keeps every control, layout item and grid column of the form
            // in a field, so walking the fields reaches them all.
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                // A field that holds null matches none of the type tests below and is skipped.
                object value = field.GetValue(form);
                if (value is BaseLayoutItem item) item.Text = Translate(dict, item.Text);
                else if (value is GridView view)
                {
                    // Every column in the view is translated, whether or not the column also has a
                    // field of its own.
                    foreach (GridColumn gridColumn in view.Columns) gridColumn.Caption = Translate(dict, gridColumn.Caption);
                }
                else if (value is DataGridView dgv)
                {
                    foreach (DataGridViewColumn col in dgv.Columns) col.HeaderText = Translate(dict, col.HeaderText);
                }
                else if (value is Label || value is ButtonBase || value is GroupBox || value is TabPage)
                    (value as Control).Text = Translate(dict, (value as Control).Text);
            }
        }

        private static string Translate(Dictionary<string, string> dict, string text)
        {
            // The lookup is exact and case-sensitive. Null, or text with no entry, comes back
            // unchanged; for example, "Save" stays "Save" when the table has only "save".
            return text != null && dict.TryGetValue(text, out string target) ? target : text;
        }
        #endregion

        #region InitStatus 初始化单据状态
        /// <summary>
        /// 单据状态取自 tb_Status，选中上次保存的序号(Main/StatusIndex)
        /// </summary>
        public static void InitStatus(ComboBoxEdit cbb)
        {
            // The saved index is read first: filling the list may raise SelectedIndexChanged,
            // which writes the index back.
            int index = IniHelper.GetInt("Main", "StatusIndex", 0);
            // index is 0 when the ini has no StatusIndex or its value is not an integer.
            CBoxEditHelper.InitComboBoxEdit(cbb, "tb_Status", false, index);
        }
        #endregion

        #region IsCanAddReceipt 能否开单
        public static bool IsCanAddReceipt()
        {
            // Only the username is checked; a null or empty one blocks the receipt and shows an
            // error.
            if (string.IsNullOrEmpty(CurrentUser.Username))
            {
                MT.Error("请先登录后再开单！");
                return false;
            }
            return true;
        }
        #endregion

        #region AddStudent / AddCourse / AddGoods 自动保存学生、课程、商品
        /// <summary>
        /// 保存当前学生：同班级同姓名的已有就更新，没有就添加；姓名为空时不保存
        /// </summary>
        public static string AddStudent()
        {
            // With an empty string the caller can append the result without adding any statements.
            if (string.IsNullOrEmpty(Student.StudentName)) return "";

            // Grade plus StudentName identify a student, and the same where clause drives both the
            // update and the not-exists guard.
            string where = " where Grade ='" + EscapeSql(Student.Grade) + "' and StudentName ='" + EscapeSql(Student.StudentName) + "'";
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" update tb_Student set ");
            SQL.Append(" StudentPhone   ='" + EscapeSql(Student.StudentPhone) + "',");
            SQL.Append(" StudentAddress ='" + EscapeSql(Student.StudentAddress) + "'");
            // The update runs first. If the row exists it is refreshed and the insert's guard then
            // skips it; if not, the update matches nothing and the insert adds the row. So a new
            // name gives one inserted row, and a repeated name gives one updated row.
            SQL.Append(where + ";");
            SQL.Append(" insert into tb_Student (Grade, StudentName, StudentPhone, StudentAddress)");
            SQL.Append(" select '" + EscapeSql(Student.Grade) + "','" + EscapeSql(Student.StudentName) + "','" + EscapeSql(Student.StudentPhone) + "','" + EscapeSql(Student.StudentAddress) + "'");
            // insert…select…where not exists adds at most one row per batch.
            SQL.Append(" where not exists (select 1 from tb_Student" + where + ");");
            return SQL.ToString();
        }

        /// <summary>
        /// 保存当前课程：同上课内容的已有就更新，没有就添加；上课内容为空时不保存
        /// </summary>
        public static string AddCourse()
        {
            if (string.IsNullOrEmpty(Course.Major)) return "";

            // Major alone identifies a course, so two courses with the same content share one row.
            string where = " where Major ='" + EscapeSql(Course.Major) + "'";
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" update tb_Course set ");
            SQL.Append(" Teacher   ='" + EscapeSql(Course.Teacher) + "',");
            SQL.Append(" Classtime ='" + EscapeSql(Course.Classtime) + "'");
            SQL.Append(where + ";");
            SQL.Append(" insert into tb_Course (Major, Teacher, Classtime)");
            SQL.Append(" select '" + EscapeSql(Course.Major) + "','" + EscapeSql(Course.Teacher) + "','" + EscapeSql(Course.Classtime) + "'");
            SQL.Append(" where not exists (select 1 from tb_Course" + where + ");");
            return SQL.ToString();
        }

        /// <summary>
        /// 保存当前商品：同商品编号的已有就更新，没有就添加；编号或名称为空时不保存
        /// </summary>
        public static string AddGoods()
        {
            // Goods are keyed by their number, so goods without a number are not kept.
            if (string.IsNullOrEmpty(Goods.GoodsNo) || string.IsNullOrEmpty(Goods.GoodsName)) return "";

            // GoodsNo is the key, so a new GoodsName under an existing number renames that row.
            string where = " where GoodsNo ='" + EscapeSql(Goods.GoodsNo) + "'";
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" update tb_Goods set ");
            SQL.Append(" GoodsName     ='" + EscapeSql(Goods.GoodsName) + "',");
            SQL.Append(" GoodsSpec     ='" + EscapeSql(Goods.GoodsSpec) + "',");
            SQL.Append(" GoodsVer      ='" + EscapeSql(Goods.GoodsVer) + "',");
            SQL.Append(" GoodsUnit     ='" + EscapeSql(Goods.GoodsUnit) + "',");
            // Decimals go in unquoted and in the invariant culture, so 12.5 stays 12.5 rather than
            // a culture's 12,5, which would split the value list.
            SQL.Append(" GoodsPrice    =" + SqlNumber(Goods.GoodsPrice) + ",");
            SQL.Append(" Discount      =" + SqlNumber(Goods.Discount) + ",");
            SQL.Append(" DiscountPrice =" + SqlNumber(Goods.DiscountPrice) + ",");
            SQL.Append(" Enterprise    ='" + EscapeSql(Goods.Enterprise) + "',");
            SQL.Append(" DetailRemark  ='" + EscapeSql(Goods.DetailRemark) + "'");
            SQL.Append(where + ";");
            SQL.Append(" insert into tb_Goods (GoodsNo, GoodsName, GoodsSpec, GoodsVer, GoodsUnit, GoodsPrice, Discount, DiscountPrice, Enterprise, DetailRemark)");
            SQL.Append(" select '" + EscapeSql(Goods.GoodsNo) + "','" + EscapeSql(Goods.GoodsName) + "','" + EscapeSql(Goods.GoodsSpec) + "','" + EscapeSql(Goods.GoodsVer) + "','" + EscapeSql(Goods.GoodsUnit) + "',");
            SQL.Append(SqlNumber(Goods.GoodsPrice) + "," + SqlNumber(Goods.Discount) + "," + SqlNumber(Goods.DiscountPrice) + ",'" + EscapeSql(Goods.Enterprise) + "','" + EscapeSql(Goods.DetailRemark) + "'");
            SQL.Append(" where not exists (select 1 from tb_Goods" + where + ");");
            return SQL.ToString();
        }

        /// <summary>
        /// 单引号写成两个，值放进 SQL 的 '...' 中
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Null becomes an empty string, so a missing value is stored as '' rather than NULL;
            // for example, it's becomes it''s.
            return value == null ? "" : value.Replace("'", "''");
        }

        private static string SqlNumber(decimal value)
        {
            // The default decimal format keeps the value's own scale, so 3.50 is written as 3.50.
            return value.ToString(CultureInfo.InvariantCulture);
        }
        #endregion

        #region DeleteReceiptDetailForEdit 修改单据前删除原明细
        /// <summary>
        /// 删除 ReceiptMain.Id（已带引号）的全部明细
        /// </summary>
        public static string DeleteReceiptDetailForEdit()
        {
            // ReceiptMain.Id is appended as it is, so it must already hold the quoted key.
            return " delete from tb_ReceiptDetail where Id =" + ReceiptMain.Id + ";";
        }
        #endregion
    }
}
