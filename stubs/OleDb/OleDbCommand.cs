// 替身：代替 Jet/OleDb 数据库引擎（Access .mdb）的命令、参数与数据读取器，转交给 SQLite（Mono.Data.Sqlite）。
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// SQL命令
    /// </summary>
    public class OleDbCommand
    {
        private SqliteCommand sqliteCmd;

        /// <summary>
        /// A null connection throws here, whereas the OleDb constructor accepts one and lets it be
        /// set later.
        /// </summary>
        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            // Jet 的 "delete * from 表" 在 SQLite 中写作 "delete from 表"
            cmdText = Regex.Replace(cmdText, @"^\s*delete\s+\*\s+from\b", "delete from", RegexOptions.IgnoreCase);
            sqliteCmd = new SqliteCommand(cmdText, connection.SqliteCon);
            Parameters = new OleDbParameterCollection(sqliteCmd);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return sqliteCmd.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(sqliteCmd.ExecuteReader());
        }
    }

    /// <summary>
    /// 命令参数集合
    /// </summary>
    public class OleDbParameterCollection
    {
        private SqliteCommand sqliteCmd;

        internal OleDbParameterCollection(SqliteCommand cmd)
        {
            sqliteCmd = cmd;
        }

        /// <summary>
        /// OleDb 按添加顺序绑定 SQL 中的 ? ，参数名不起作用，故以无名参数交给 SQLite
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            // OleDb's AddWithValue returns the added OleDbParameter; this one returns nothing.
            SqliteParameter param = new SqliteParameter();
            param.Value = value;
            sqliteCmd.Parameters.Add(param);
        }
    }

    /// <summary>
    /// 只进数据读取器
    /// </summary>
    public class OleDbDataReader
    {
        private SqliteDataReader sqliteReader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            sqliteReader = reader;
        }

        public bool Read()
        {
            return sqliteReader.Read();
        }

        public object this[int ordinal]
        {
            get { return sqliteReader[ordinal]; }
        }
    }
}
