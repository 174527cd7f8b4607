/*
 * Lists pending update versions from a SQLite Updates table and marks one version done; each call
 * opens its own connection, and a row counts as pending while Done is 0.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace EvriRen.Modules.LanraVexNews
{
    public static class DataAccess
    {
        const string ConnectionString = "Data Source=|DataDirectory|LanraVexNews.db";

        public static DataSet GetUpdatesToDo()
        {
            DataSet ds = new DataSet();
            new SqliteDataAdapter("SELECT Version FROM Updates WHERE Done = 0", ConnectionString).Fill(ds);
            // Renames the sole Version column to the text looked up for id 90.
            ds.Tables[0].Columns[0].ColumnName = StringLookup.Strings.Get(90);
            return ds;
        }

        public static void SetUpdateDone(string Version)
        {
            using (SqliteConnection conn = new SqliteConnection(ConnectionString))
            {
                conn.Open();
                SqliteCommand cmd = new SqliteCommand("UPDATE Updates SET Done = 1 WHERE Version = @Version", conn);
                // The version is bound as a parameter, not concatenated into the SQL.
                cmd.Parameters.AddWithValue("@Version", Version);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
