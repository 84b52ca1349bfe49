/*
 * Loads the device history records from the Access table DeviceInfoHistory into an in-memory
 * DataTable bound to an eleven-column grid, and then edits that table. Rows are added from a
 * device info structure, copied from another DataRow or imported from an Excel sheet; they can
 * also be cleared, or reordered when a search matches. The constructor supplies the grid, the
 * connection and the main form, whose promptStrList gives the header and message texts. Init must
 * run before rows are added or ExitCS is called, since it creates the adapter and fills the table
 * with its columns. All changes stay in table_History; this class writes nothing back to the
 * database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;

namespace ConfiguteTool.MainFrmClass
{
    class HistoryDevice
    {
        /// <summary>
        /// 管理记录表格
        /// </summary>
        private DataGridView grid_History;

        /// <summary>
        /// Access数据库数据处理集合
        /// </summary>
        private DataSet ds_History;

        /// <summary>
        /// DataTable
        /// </summary>
        private DataTable table_History;

        /// <summary>
        /// Access数据库连接器
        /// </summary>
        private OleDbConnection dataCon;

        /// <summary>
        /// 数据适配器
        /// </summary>
        private OleDbDataAdapter dbADP;

        /// <summary>
        /// 数据构造器
        /// </summary>
        private OleDbCommandBuilder dbBuild;

        /// <summary>
        /// 主程序窗口引用
        /// </summary>
        private MainFrm mainFrm;

        #region 构造函数部分
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public HistoryDevice()
        {


        }


        /// <summary>
        /// 有参构造函数
        /// </summary>
        /// <param name="Grid">管理记录DataGridView</param>
        public HistoryDevice(DataGridView Grid,OleDbConnection DataConnect,MainFrm FrmMain)
        {
            // Only stores references. The new table has no columns until the Fill in InitDataGrid
            // supplies them.
            mainFrm = FrmMain;
            grid_History = Grid;
            dataCon = DataConnect;
            table_History = new DataTable();
        }

        #endregion

        #region 公开函数体
        /// <summary>
        /// 初始化操作
        /// </summary>
        public void Init()
        {
            InitDataGrid();//初始化DataGridView       
        }

        /// <summary>
        /// 退出，释放资源
        /// </summary>
        public void ExitCS()
        {
            try
            {
                // The connection is closed first, so it gets closed even when dbADP is still null
                // because InitDataGrid never ran. That exception is then swallowed, and the table
                // is not disposed.
                dataCon.Close();
                dbADP.Dispose();
                table_History.Dispose();
            }
            catch { }
        }
        /// <summary>
        /// 初始化DataGridView的呈现形式
        /// </summary>
        public void InitDataGrid()
        {
            // With no grid the method returns before anything is loaded. Otherwise the table is
            // cleared and refilled, so a repeated call reloads rather than appends; Fill opens and
            // closes the connection itself if it is closed.
            if (grid_History == null) { return; }
            #region 数据库数据集适配
            //查询DeviceInfo_History
            dbADP = new OleDbDataAdapter("select * from DeviceInfoHistory",dataCon);
            //数据库数据集修改
            table_History.Clear();
            //将数据table中数据更新到数据表格1
            dbADP.Fill(table_History);
            #endregion

            // The grid must already have at least eleven columns. They are bound by index to table
            // fields through DataPropertyName, and table fields not named here, such as Priority
            // or AudioPort, stay in the table without a column.
            grid_History.AutoGenerateColumns = false;
            //授权码	设备名称	IP地址	网关	子网掩码	DNS	服务器IP	设备MAC	版本号
            grid_History.Columns[0].HeaderText = mainFrm.promptStrList[17];//"授权码";
            grid_History.Columns[1].HeaderText = mainFrm.promptStrList[18];//"设备名称";
            grid_History.Columns[2].HeaderText = mainFrm.promptStrList[19];//"IP地址";
            grid_History.Columns[3].HeaderText = mainFrm.promptStrList[20];//"网关";
            grid_History.Columns[4].HeaderText = mainFrm.promptStrList[21];//"子网掩码";
            grid_History.Columns[5].HeaderText = mainFrm.promptStrList[22];//"DNS";
            grid_History.Columns[6].HeaderText = mainFrm.promptStrList[23];//"服务器IP";
            grid_History.Columns[7].HeaderText = mainFrm.promptStrList[24];//"设备MAC";
            grid_History.Columns[8].HeaderText = mainFrm.promptStrList[25];//"版本号";
            grid_History.Columns[9].HeaderText = "DevType";
            grid_History.Columns[10].HeaderText = "DHCP";
            // A Columns[name] lookup returns null for a field the table lacks, so a missing field
            // throws a NullReferenceException at ColumnName.
            grid_History.Columns[0].DataPropertyName = table_History.Columns["DevID"].ColumnName;//数据表字段
            grid_History.Columns[1].DataPropertyName = table_History.Columns["DevName"].ColumnName;
            grid_History.Columns[2].DataPropertyName = table_History.Columns["DevIP"].ColumnName;
            grid_History.Columns[3].DataPropertyName = table_History.Columns["DevGW"].ColumnName;
            grid_History.Columns[4].DataPropertyName = table_History.Columns["DevMask"].ColumnName;
            grid_History.Columns[5].DataPropertyName = table_History.Columns["DevDns"].ColumnName;
            grid_History.Columns[6].DataPropertyName = table_History.Columns["SipSvrIP"].ColumnName;
            grid_History.Columns[7].DataPropertyName = table_History.Columns["DevMacAddr"].ColumnName;
            grid_History.Columns[8].DataPropertyName = table_History.Columns["DevVersion"].ColumnName;
            grid_History.Columns[9].DataPropertyName = table_History.Columns["DevType"].ColumnName;
            grid_History.Columns[10].DataPropertyName = table_History.Columns["SetParam1"].ColumnName;

            //隐藏DNS列
            grid_History.Columns[5].Visible = false;    

            // The grid shows table_History directly, so later changes to the table's rows appear
            // in the grid without rebinding.
            grid_History.DataSource = table_History;
        }

        /// <summary>
        /// 添加数据行item
        /// </summary>
        public void AddGridRow_BaseInfo(DeviceStruct.DEVICEINFO_T devBaseInfo)
        {
            //添加一行
            DataRow newRow = table_History.Rows.Add();
            // Rows.Add() with no values has already put an empty row in the table, so the grid
            // shows it while the fields are set. DevType is always 1 here, and a field name
            // missing from the table throws with the row left partly filled.
            newRow["DevID"] = devBaseInfo.DevID;
            newRow["DevName"] = devBaseInfo.Alias;
            newRow["DevType"] = 1;//设备类型：呼叫终端
            newRow["DevIP"] = devBaseInfo.DevIP;
            newRow["DevMacAddr"] = devBaseInfo.MacAddr;
            newRow["DevGW"] = devBaseInfo.DevGW;
            newRow["DevDns"] = devBaseInfo.DNS;
            newRow["DevMask"] = devBaseInfo.DevMASK;
            newRow["SipSvrIP"] = devBaseInfo.SipSvrIP;
            newRow["DevVersion"] = devBaseInfo.Version;
            newRow["Priority"] = devBaseInfo.priority;
            newRow["SvrUpper"] = devBaseInfo.SvrUpper;
            newRow["AudioPort"] = devBaseInfo.AudioPort;
            newRow["VideoPort"] = devBaseInfo.VideoPort;
            newRow["RecordOnOff"] = devBaseInfo.RecordOnOff;
            newRow["SetParam1"] = devBaseInfo.SetParam1;
            newRow["SetParam2"] = devBaseInfo.SetParam2;
            newRow["SetParam3"] = devBaseInfo.SetParam3;
            newRow["shortOut1def"] = devBaseInfo.shortOut1def;
            newRow["shortOut2def"] = devBaseInfo.shortOut2def;
        }
        /// <summary>
        /// 对其它行个数据赋值
        /// </summary>
        /// <param name="DeviceRow">DataRow</param>
        public void AddGridRow_BaseInfo(DataRow DeviceRow)
        {
            // Same field copy as the overload above, but each field is read by name from
            // DeviceRow. Any exception, such as a field that DeviceRow lacks, is swallowed and
            // leaves a partly filled row in the table.
            try
            {
                //添加一行
                DataRow newRow = table_History.Rows.Add();
                newRow["DevID"] = DeviceRow["DevID"];
                newRow["DevName"] = DeviceRow["DevName"];
                newRow["DevType"] = 1;//设备类型：呼叫终端
                newRow["DevIP"] = DeviceRow["DevIP"];
                newRow["DevMacAddr"] = DeviceRow["DevMacAddr"];
                newRow["DevGW"] = DeviceRow["DevGW"];
                newRow["DevDns"] = DeviceRow["DevDns"];
                newRow["DevMask"] = DeviceRow["DevMask"];
                newRow["SipSvrIP"] = DeviceRow["SipSvrIP"];
                newRow["DevVersion"] = DeviceRow["DevVersion"];
                newRow["Priority"] = DeviceRow["Priority"];
                newRow["SvrUpper"] = DeviceRow["SvrUpper"];
                newRow["AudioPort"] = DeviceRow["AudioPort"];
                newRow["VideoPort"] = DeviceRow["VideoPort"];
                newRow["RecordOnOff"] = DeviceRow["RecordOnOff"];
                newRow["SetParam1"] = DeviceRow["SetParam1"];
                newRow["SetParam2"] = DeviceRow["SetParam2"];
                newRow["SetParam3"] = DeviceRow["SetParam3"];
                newRow["shortOut1def"] = DeviceRow["shortOut1def"];
                newRow["shortOut2def"] = DeviceRow["shortOut2def"];
            }
            catch
            { }
        }

        /// <summary>
        /// 清除管理设备记录表
        /// </summary>
        public void ClearGrid()
        {
            // Removes the rows from table_History and therefore from the bound grid. The database
            // table is not touched.
            if (grid_History != null)
            {
                try
                {
                    table_History.Rows.Clear();
                }
                catch { }
            }
        }

        /// <summary>
        /// 通过查询条件在表格中查找匹配项，并选中
        /// </summary>
        /// <param name="Condition_t">查询条件结构体</param>
        /// <returns>找到的数量</returns>
        public int SelectDev(CommonParam.T_SELECTCONDITION_DEVICEINFO Condition_t)
        {
            int Result_i = 0;
            try
            {
                string DevID_s = Condition_t.strdevid;					    //	设备ID
                string DevIP_s = Condition_t.strdevip;					    //	设备IP
                // Swapping during the scan keeps every match. The target index Result_i - 1 is at
                // or before the current row; if before, that row was already scanned and did not
                // match, so the data swapped forward is never a missed match.
                foreach (DataGridViewRow row in grid_History.Rows)
                {
                    // Through the bindings, cells 0 and 2 hold DevID and DevIP, and a match needs
                    // either one to be equal, not both. A null Value throws at ToString; the catch
                    // ends the scan and the count found so far is returned.
                    string strDevID_s = row.Cells[0].Value.ToString();
                    string strDevIP_s = row.Cells[2].Value.ToString();
                    if (strDevID_s == DevID_s || strDevIP_s == DevIP_s)
                    {
                        Result_i++;
                        // Each match is swapped into position Result_i - 1, so matches collect at
                        // the top in scan order. For example, matches at rows 5 and 9 end up at
                        // rows 0 and 1. The row it moved to is selected, since the match's own
                        // row now holds the swapped-in data.
                        MoveRow(row, Result_i - 1);
                        grid_History.Rows[Result_i - 1].Selected = true;
                    }
                }
            }
            catch { }
            return Result_i;
        }

        /// <summary>
        /// 把SelectRow所在行moveto to list表的Index：Index
        /// </summary>
        /// <param name="SelectRow">被选中的行</param>
        /// <param name="ToIndex">要被移动到行的索引号</param>
        public void MoveRow(DataGridViewRow SelectRow, int ToIndex)
        {
            //获取SelectRow所在的行Index
            int FromIndex = SelectRow.Index;
            // The casts need the grid to be bound to a DataTable. A row with no bound item, or an
            // index out of range, throws before any ItemArray is assigned, and the swallowed
            // exception leaves nothing swapped.
            try
            {
                // Swaps the whole value arrays of the two DataTable rows rather than moving row
                // objects. The table rows are the ones bound to the two grid rows, so a sorted
                // grid swaps the right records.
                DataRow FromRow = ((DataRowView)grid_History.Rows[FromIndex].DataBoundItem).Row;
                DataRow ToRow = ((DataRowView)grid_History.Rows[ToIndex].DataBoundItem).Row;
                Object[] ObArray = FromRow.ItemArray;
                FromRow.ItemArray = ToRow.ItemArray;
                ToRow.ItemArray = ObArray;
                // Setting CurrentCell moves the current row to the target and scrolls it into
                // view.
                grid_History.CurrentCell = grid_History.Rows[ToIndex].Cells[0];
            }
            catch { }
        }

        /// <summary>
        /// 导出到文件
        /// </summary>
        public void ExportToExcel()
        {
            SaveFileDialog dlgSaveFile = new SaveFileDialog();
            dlgSaveFile.FileName = "HistoryDevInfo.xls";
            dlgSaveFile.Filter = "97-2003Excel(*.xls)|*.xls";
            dlgSaveFile.FilterIndex = 0;
            if (dlgSaveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                
                // Export works from the grid, not from the table. The result picks promptStrList
                // entry 26 for success or 27 for failure.
                if (CommonFun.ExportToXlsByGrid(grid_History, dlgSaveFile.FileName))
                {
                    MessageBox.Show(mainFrm.promptStrList[26]);
                    return;
                }
                MessageBox.Show(mainFrm.promptStrList[27]);
            }
        }

        /// <summary>
        /// 从文件导入
        /// </summary>
        public void ImportFromExcel()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "97-2003Excel(*.xls)|*.xls";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ImportExcel(dlg.FileName);
            }
        }

        /// <summary>
        /// 打开文件并导入
        /// </summary>
        /// <param name="filePath">文件路径</param>
        public void ImportExcel(string filePath)
        {
            
            object mis = Missing.Value;
            // The Excel Application is created outside the try, so a failure to start Excel
            // reaches the caller and the finally below does not run.
            Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
            Workbook book = null;
            //从工作簿集合中获取一个已存在的工作簿： 
            Worksheet sheet = null;
            Sheets mSheet = null;
            try
            {
                if (app == null)
                {
                    return;
                }

                book = app.Workbooks.Open(filePath, mis, mis, mis, mis, mis, mis, mis, mis, mis, mis, mis, mis, mis, mis);
                mSheet = book.Worksheets;
                if (mSheet.Count < 1)
                {
                    return;
                }
                // Excel sheet indexes start at 1, so this is the first sheet.
                sheet = (Worksheet)mSheet[1];
                //得到总行数 
                int rowNum = sheet.UsedRange.Rows.Count;
                //得到总列数    
                int ColumnNum = sheet.UsedRange.Columns.Count;
                // 第1行为列标题；其后每行一条记录，第j列对应历史表格的第j个可见列（导出时的列序）
                for (int i = 1; i < rowNum; i++)
                {
                    // Row 1 holds titles, so rows 2 to rowNum become records; for example, a used
                    // range of 6 rows adds 5 records. Each new row enters the table before its
                    // cells are set.
                    DataRow newRow = table_History.Rows.Add();
                    int j = 1;
                    // j advances only on a visible column, so the hidden DNS column is skipped and
                    // left empty. Visible columns beyond the sheet's ColumnNum columns stay empty
                    // too.
                    foreach (DataGridViewColumn column in grid_History.Columns)
                    {
                        if (column.Visible && j <= ColumnNum)
                        {
                            newRow[column.DataPropertyName] = ((Range)sheet.Cells[i + 1, j++]).Value2;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failing cell, for example one holding a value its column cannot convert, stops
                // the import there. Rows already added, including the partly filled one, remain in
                // the table.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // 关闭工作簿并退出 Excel，不留后台进程
                if (book != null)
                {
                    // The workbook closes without saving, and Quit runs after success, an error or
                    // an early return.
                    book.Close(false, mis, mis);
                }
                app.Quit();
            }
        }

        #endregion
    }
}
