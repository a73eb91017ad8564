using System;
using System.Configuration;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace SystemHelpLibrary.BLL
{
    /// <summary>
    /// Opens the SQLite database named by the appSettings value DbPath, relative to the exe's
    /// folder. Values are passed as the parameters @p0, @p1, ... in order.
    /// </summary>
    internal static class DbHelper
    {
        public static SqliteConnection Open()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DbPath"]);
            SqliteConnection conn = new SqliteConnection("Data Source=" + path);
            conn.Open();
            return conn;
        }

        static SqliteCommand Command(SqliteConnection conn, string sql, object[] values)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return cmd;
        }

        public static DataTable Query(string sql, params object[] values)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, values))
            {
                DataTable dt = new DataTable();
                new SqliteDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        public static int Execute(string sql, params object[] values)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
