// 替身：代替 Jet/OleDb 数据库引擎（Access .mdb）。Mono 下没有 Jet 驱动，
// 这里只提供程序调用到的 System.Data.OleDb 类与成员，转交给 SQLite（Mono.Data.Sqlite）；
// ScanInfoDB.mdb 是构建时由 ScanInfoDB.sql 生成的 SQLite 文件。
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// 数据库连接：读取 Jet 连接串中的 Data Source，打开同一文件的 SQLite 连接
    /// </summary>
    public class OleDbConnection
    {
        internal SqliteConnection SqliteCon;

        /// <summary>
        /// 连接串形如 "Provider=Microsoft.Jet.OLEDB.4.0;Data Source= C:\dir\ScanInfoDB.mdb"
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            string dataSource = "";
            foreach (string part in connectionString.Split(';'))
            {
                int pos = part.IndexOf('=');
                if (pos > 0 && part.Substring(0, pos).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    dataSource = part.Substring(pos + 1).Trim().Replace('\\', '/');
                }
            }
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = dataSource;
            // Jet 打开不存在的文件会失败，SQLite 默认会新建空文件
            builder.FailIfMissing = true;
            SqliteCon = new SqliteConnection(builder.ToString());
        }

        public void Open()
        {
            SqliteCon.Open();
        }

        public void Close()
        {
            SqliteCon.Close();
        }

        public ConnectionState State
        {
            get { return SqliteCon.State; }
        }
    }
}
