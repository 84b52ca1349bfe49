// 替身：代替 Excel（Microsoft.Office.Interop.Excel 的 COM 对象）。
// 只含 HistoryDevice.ImportExcel 调用的成员：打开工作簿即读取导出写出的文件
// （GB2312 编码、制表符分隔、每行一条记录），作为唯一的工作表。
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Excel 应用程序
    /// </summary>
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>
        /// 退出：这里没有另起的 Excel 进程，无事可做
        /// </summary>
        public void Quit()
        {
        }
    }

    /// <summary>
    /// 工作簿集合
    /// </summary>
    public class Workbooks
    {
        /// <summary>
        /// 打开文件；除文件名外的参数同 Excel 一样可传 Missing.Value，这里不用
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            List<string[]> rows = new List<string[]>();
            // Whatever the file's format, this stub reads it as GB2312 text split on tabs and
            // ignores every other argument, unlike Excel, which opens workbooks in their own
            // formats.
            foreach (string line in File.ReadAllLines(Filename, Encoding.GetEncoding("gb2312")))
            {
                rows.Add(line.Split('\t'));
            }
            // 末尾的空行不算已用区域
            while (rows.Count > 0 && rows[rows.Count - 1].Length == 1 && rows[rows.Count - 1][0] == "")
            {
                rows.RemoveAt(rows.Count - 1);
            }
            return new Workbook(new Worksheet(rows));
        }
    }

    /// <summary>
    /// 工作簿
    /// </summary>
    public class Workbook
    {
        internal Workbook(Worksheet sheet)
        {
            Worksheets = new Sheets(sheet);
        }

        public Sheets Worksheets { get; private set; }

        /// <summary>
        /// 关闭：打开时已读完文件、未占着它，无事可做；参数同 Excel，这里不用
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }
    }

    /// <summary>
    /// 工作表集合，下标从1开始
    /// </summary>
    public class Sheets
    {
        private Worksheet sheet;

        internal Sheets(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public int Count
        {
            get { return 1; }
        }

        public object this[object Index]
        {
            get
            {
                // Only sheet 1 exists here and only an integer index is accepted; Excel also takes
                // a sheet name, which this cast rejects with an exception.
                if ((int)Index != 1)
                {
                    throw new System.ArgumentOutOfRangeException("Index");
                }
                return sheet;
            }
        }
    }

    /// <summary>
    /// 工作表
    /// </summary>
    public class Worksheet
    {
        private List<string[]> rows;

        internal Worksheet(List<string[]> rows)
        {
            this.rows = rows;
            int columnCount = 0;
            foreach (string[] row in rows)
            {
                columnCount = System.Math.Max(columnCount, row.Length);
            }
            UsedRange = new Range(null, rows.Count, columnCount);
            Cells = new Range(this, rows.Count, columnCount);
        }

        /// <summary>
        /// 已用区域（从第1行第1列起）
        /// </summary>
        public Range UsedRange { get; private set; }

        /// <summary>
        /// 全部单元格，Cells[行, 列]，下标从1开始
        /// </summary>
        public Range Cells { get; private set; }

        /// <summary>
        /// 单元格的值：空单元格为 null
        /// </summary>
        internal object GetValue(int row, int column)
        {
            if (row < 1 || row > rows.Count || column < 1 || column > rows[row - 1].Length || rows[row - 1][column - 1] == "")
            {
                return null;
            }
            return rows[row - 1][column - 1];
        }
    }

    /// <summary>
    /// 单元格区域
    /// </summary>
    public class Range
    {
        private Worksheet sheet;
        private int rowCount;
        private int columnCount;
        private object value2;

        internal Range(Worksheet sheet, int rowCount, int columnCount)
        {
            this.sheet = sheet;
            this.rowCount = rowCount;
            this.columnCount = columnCount;
        }

        public Range Rows
        {
            get { return new Range(null, rowCount, 1); }
        }

        public Range Columns
        {
            get { return new Range(null, 1, columnCount); }
        }

        public int Count
        {
            get { return rowCount * columnCount; }
        }

        /// <summary>
        /// Cells[行, 列] 得到一个单元格
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                Range cell = new Range(null, 1, 1);
                cell.value2 = sheet.GetValue((int)RowIndex, (int)ColumnIndex);
                return cell;
            }
        }

        /// <summary>
        /// 单元格的值
        /// </summary>
        public object Value2
        {
            // Values here are always strings or null, unlike Excel, whose Value2 gives numeric
            // cells as double.
            get { return value2; }
        }
    }
}
