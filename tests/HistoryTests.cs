/*
 * Tests the main window's device grid export and the add history tools. The constructor puts two
 * device rows directly into the history grid. Each test clicks toolbar buttons, passes Ui.Run the
 * file path an export or import should use, and then checks the prompt, the file or the grid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ConfiguteTool.Tests
{
    /// <summary>
    /// 设备表格的导出，以及添加历史的导出、导入、删除与清空（主窗口在 Xvfb 下创建）。
    /// </summary>
    public class HistoryTests : IDisposable
    {
        private readonly MainFrm frm;
        private readonly MainFrmClass.HistoryDevice history;
        private readonly DataGridView grid;
        /// <summary>
        /// Every test writes to this one path, and Dispose deletes it so the next test starts
        /// without it.
        /// </summary>
        private readonly string file = Path.Combine(Ui.Files, "history-test.xls");

        public HistoryTests()
        {
            frm = Ui.MainWindow();
            history = Ui.Get<MainFrmClass.HistoryDevice>(frm, "history_CS");
            grid = Ui.Get<DataGridView>(frm, "gridDevInfoHistory");
            history.AddGridRow_BaseInfo(LoopbackDevice.Info("10000001", "10.77.0.2", "00:1a:00:00:00:02"));
            DeviceStruct.DEVICEINFO_T second = LoopbackDevice.Info("10000002", "10.77.0.5", "00:1a:00:00:00:05");
            second.Alias = "二号门";
            history.AddGridRow_BaseInfo(second);
        }

        public void Dispose()
        {
            File.Delete(file);
            Ui.Collect();
        }

        private List<string> Rows()
        {
            // Only visible columns are joined with '|', so before-and-after comparisons ignore
            // hidden columns.
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Visible).Select(c => c.Value)))
                .ToList();
        }

        [Fact]
        public void ExportedHistoryImportsBackWithItsValues()
        {
            // Round trip: the export must contain the second alias, and after the grid is cleared,
            // importing must restore the same visible rows in the same order.
            List<string> before = Rows();
            Assert.Equal(frm.promptStrList[26], Ui.Run(() => Ui.Click(frm, "tsbtnHistExportExc"), file: file).Last());
            Assert.Contains("二号门", File.ReadAllText(file, System.Text.Encoding.GetEncoding("gb2312")));
            history.ClearGrid();
            Assert.Empty(Rows());
            Ui.Run(() => Ui.Click(frm, "tsbtnHistImportExc"), file: file);
            Assert.Equal(before, Rows());
        }

        [Fact]
        public void DeleteRemovesTheSelectedRowAndClearEmptiesTheHistory()
        {
            // With only row 0 selected, the delete removes 10000001 and leaves 10000002.
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            Ui.Run(() => Ui.Click(frm, "tsbtnHistDel"));
            Assert.Equal(new[] { "10000002" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
            Ui.Run(() => Ui.Click(frm, "tsbtnHistClearGrid"));
            Assert.Equal(0, grid.Rows.Count);
        }

        [Fact]
        public void DeviceGridExportReportsSuccessAndFailure()
        {
            // The peer is disposed as soon as the scanned row appears, so the export reads only
            // the grid. An unwritable path must give entry 4 instead of entry 3.
            using (LoopbackDevice device = new LoopbackDevice())
            {
                device.Records.Add(LoopbackDevice.Terminal("10000007", "127.0.0.7", "00:1a:00:00:00:07"));
                Ui.Click(frm, "btnScan");
                Assert.True(Ui.Pump(() => Ui.Get<DataGridView>(frm, "dgvDevInfo").Rows.Count == 1));
            }
            Assert.Equal(frm.promptStrList[3], Ui.Run(() => Ui.Click(frm, "btnExportExl"), file: file).Last());
            // 设备表格的可见列（DNS 列隐藏），每行一台设备
            Assert.Equal(new[]
            {
                "授权码\t设备名称\tIP地址\t网关\t子网掩码\t服务器IP\t设备MAC\t版本号\tDevType\tDHCP\t终端DHCP",
                "10000007\t终端10000007\t127.0.0.7\t10.77.0.1\t255.255.255.0\t10.77.0.9\t00:1a:00:00:00:07\t2.1.37\t1\t0\t1"
            }, File.ReadAllLines(file, System.Text.Encoding.GetEncoding("gb2312")));
            Assert.Equal(frm.promptStrList[4], Ui.Run(() => Ui.Click(frm, "btnExportExl"), file: "/nonexistent-dir/x.xls").Last());
        }
    }
}
