/*
 * Works with the SQLite file Avatar.db in the program directory and opens a new connection for
 * each call. CreateDatabase builds the tables from Schema.sql when the file is absent. Queries
 * come back as a filled DataTable. Insert and Update both run a whole batch of statements in one
 * transaction and report the result as a bool instead of throwing.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Text;

namespace Avatar
{
    /// <summary>
    /// 程序目录下的 SQLite 数据库；文件不存在时由 Schema.sql 建立
    /// </summary>
    public static class DBHelper
    {
        public static string DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Avatar.db");

        private static SQLiteConnection Open()
        {
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + DbPath);
            conn.Open();
            return conn;
        }

        #region CreateDatabase 建立数据库
        public static void CreateDatabase()
        {
            // An existing file is never checked or rebuilt.
            if (File.Exists(DbPath)) return;

            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql"), Encoding.UTF8);
            // Opening the connection creates an empty file. A failed script would leave that file
            // behind and make the next start skip creation, so the file is deleted before
            // throwing.
            if (!Execute(new StringBuilder(schema)))
            {
                File.Delete(DbPath);
                throw new InvalidOperationException("Cannot create the database " + DbPath);
            }
        }
        #endregion

        #region GetDataTable 查询
        public static DataTable GetDataTable(StringBuilder sb, params SQLiteParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = new SQLiteCommand(sb.ToString(), conn))
            {
                cmd.Parameters.AddRange(parameters);
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                    da.Fill(dt);
            }
            return dt;
        }
        #endregion

        #region Insert / Update 在一个事务里执行整批语句
        public static bool Insert(StringBuilder sb, params SQLiteParameter[] parameters)
        {
            return Execute(sb, parameters);
        }

        public static bool Update(StringBuilder sb, params SQLiteParameter[] parameters)
        {
            return Execute(sb, parameters);
        }

        private static bool Execute(StringBuilder sb, params SQLiteParameter[] parameters)
        {
            try
            {
                using (SQLiteConnection conn = Open())
                using (SQLiteTransaction tran = conn.BeginTransaction())
                using (SQLiteCommand cmd = new SQLiteCommand(sb.ToString(), conn, tran))
                {
                    cmd.Parameters.AddRange(parameters);
                    // If any statement in the batch fails, Commit is never reached, and disposing
                    // the transaction rolls back the statements that already ran.
                    cmd.ExecuteNonQuery();
                    tran.Commit();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Only the exception message is passed on and the failure becomes false, so
                // callers must check the result to know whether anything was written.
                MT.Error(ex.Message);
                return false;
            }
        }
        #endregion
    }
}
