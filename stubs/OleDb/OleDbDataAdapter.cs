// 替身：代替 Jet/OleDb 数据库引擎（Access .mdb）的数据适配器与命令构造器，转交给 SQLite（Mono.Data.Sqlite）。
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// 数据适配器
    /// </summary>
    public class OleDbDataAdapter
    {
        internal SqliteDataAdapter SqliteADP;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SqliteADP = new SqliteDataAdapter(selectCommandText, selectConnection.SqliteCon);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return SqliteADP.Fill(dataSet, srcTable);
        }

        public int Fill(DataTable dataTable)
        {
            return SqliteADP.Fill(dataTable);
        }

        public int Update(DataSet dataSet, string srcTable)
        {
            return SqliteADP.Update(dataSet, srcTable);
        }

        /// <summary>
        /// Unlike the library's OleDbDataAdapter, this stub class does not implement IDisposable,
        /// so a using statement cannot hold it.
        /// </summary>
        public void Dispose()
        {
            SqliteADP.Dispose();
        }
    }

    /// <summary>
    /// 命令构造器：为适配器的 Update 生成 INSERT/UPDATE/DELETE 命令
    /// </summary>
    public class OleDbCommandBuilder
    {
        private SqliteCommandBuilder sqliteBuild;

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            sqliteBuild = new SqliteCommandBuilder(adapter.SqliteADP);
        }
    }
}
