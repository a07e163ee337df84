/*
 * Tests the alarm-history screen that Program opens when given an EQP ID. The constructor seeds
 * two alarms for T_EQP1 in reverse time order and one for T_EQP2. Each test opens the form for
 * T_EQP1 and checks the grid, the query error message or the exported workbook. Dispose deletes
 * the seeded rows and is also run first to clear rows left by an earlier run.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Melvato.EES.UI.HG.EPT.Tests
{
    public class EQPStatusHistoryTests : IDisposable
    {
        public EQPStatusHistoryTests()
        {
            this.Dispose();
            // Rows go in out of time order so the tests can check that results come back sorted by
            // time.
            Screens.Sql("INSERT INTO ALARM_HIST VALUES "
                + "('20261210091500002', 'AL02', 'T_EQP1', 'LOW', 'Temp low', 'CLEAR', '2026-12-10 09:15:00'), "
                + "('20261210083015001', 'AL01', 'T_EQP1', 'HIGH', 'Door open', 'SET', '2026-12-10 08:30:15'), "
                + "('20261210100000003', 'AL09', 'T_EQP2', 'LOW', 'Other EQP', 'SET', '2026-12-10 10:00:00')");
        }

        public void Dispose()
        {
            // The escaped underscore limits the delete to IDs that begin with T_.
            Screens.Sql("DELETE FROM ALARM_HIST WHERE EQP_ID LIKE 'T\\_%'");
        }

        [Fact]
        public void AlarmHistoryListsTheRowsOfTheEqpUnderItsHeaders()
        {
            using (EQPStatusHistory form = Screens.Open(() => new EQPStatusHistory(new object[] { "T_EQP1" })))
            {
                DataGridView grid = Screens.Find<DataGridView>(form, "gridAlarmHist");
                // Only the two T_EQP1 alarms appear, sorted by time. The TIME_KEY cell holds the
                // time of day, 08:30:15 for key 20261210083015001, not the full key.
                Assert.Equal(new[] { "08:30:15 AL01 Door open", "09:15:00 AL02 Temp low" },
                    grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["TIME_KEY"].Value + " " + row.Cells["ALARM_ID"].Value + " " + row.Cells["ALARM_TEXT"].Value));
                // Picks the visible columns that are 150 pixels wide and expects all seven data
                // columns, in table order, with the column names as headers.
                Assert.Equal(new[] { "TIME_KEY", "ALARM_ID", "EQP_ID", "ALARM_LEVEL", "ALARM_TEXT", "ALARM_STATE", "EVENT_TIME" },
                    grid.Columns.Cast<DataGridViewColumn>().Where(column => column.Visible && column.Width == 150).Select(column => column.HeaderText));

                //输入不存在的 EQP ID 查询: 空表
                Screens.Find<TextBox>(form, "txtEQPName").Text = "T_NONE";
                // A search for an EQP with no rows clears the grid and raises no message box.
                Screens.Click(form, "btnSearch");
                Assert.Equal(0, grid.Rows.Count);
                Assert.Empty(Screens.Messages);
            }
        }

        [Fact]
        public void AlarmHistoryQueryErrorShowsCOMM0001()
        {
            Screens.WithoutTable("ALARM_HIST", () =>
            {
                using (EQPStatusHistory form = Screens.Open(() => new EQPStatusHistory(new object[] { "T_EQP1" })))
                {
                    Assert.StartsWith("COMM0001", Screens.Messages.Single());
                    // When ALARM_HIST cannot be queried at open, the form shows one COMM0001 box
                    // and still stays open.
                    Assert.True(form.Visible);
                }
            });
        }

        [Fact]
        public void AlarmExportWritesTheTitlesAndRowsOfTheEqp()
        {
            Screens.SaveAs = Path.Combine(Path.GetTempPath(), "T_alarm.xlsx");
            File.Delete(Screens.SaveAs);
            using (EQPStatusHistory form = Screens.Open(() => new EQPStatusHistory(new object[] { "T_EQP1" })))
            {
                Screens.Click(form, "uButton_Export");
                // The path box comes first, then the success text.
                Assert.Equal(new[] { Screens.SaveAs, "Successd" }, Screens.Messages);
                XSSFWorkbook workbook = new XSSFWorkbook(Screens.SaveAs);
                // Unlike the grid, the workbook has Chinese titles and the full 17-digit TIME_KEY,
                // again in time order.
                Assert.Equal(new[] { "时间(唯一)", "报警ID", "设备ID", "报警等级", "报警内容", "报警状态", "事件时间" },
                    workbook.GetSheetAt(0).GetRow(0).Cells.Select(cell => cell.StringCellValue));
                Assert.Equal(new[] { "20261210083015001 AL01", "20261210091500002 AL02" },
                    Enumerable.Range(1, workbook.GetSheetAt(0).LastRowNum).Select(i => workbook.GetSheetAt(0).GetRow(i)).Select(row => row.GetCell(0).StringCellValue + " " + row.GetCell(1).StringCellValue));

                //没有数据的 EQP: 不写文件
                File.Delete(Screens.SaveAs);
                Screens.Messages.Clear();
                Screens.Find<TextBox>(form, "txtEQPName").Text = "T_NONE";
                Screens.Click(form, "uButton_Export");
                // With no rows, the path box is followed by "Not Data" and no file is written,
                // which the next line checks.
                Assert.Equal(new[] { Screens.SaveAs, "Not Data" }, Screens.Messages);
                Assert.False(File.Exists(Screens.SaveAs));

                //查询出错: 显示 COMM0001, 导出按钮恢复
                Screens.Messages.Clear();
                // Last is used because other boxes may come before the error box.
                Screens.WithoutTable("ALARM_HIST", () => Screens.Click(form, "uButton_Export"));
                Assert.StartsWith("COMM0001", Screens.Messages.Last());
                // After the error the export button is enabled again, so the screen can be used to
                // retry.
                Assert.True(Screens.Find<Button>(form, "uButton_Export").Enabled);
            }
        }
    }
}
