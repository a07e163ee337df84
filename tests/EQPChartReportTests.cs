/*
 * Drives the history-curve screen end to end against the database. The constructor seeds equipment
 * and temperature rows whose IDs start with T_, and each test opens the form, sets the query
 * fields and clicks buttons through Screens. The tests then check the combo list, the chart
 * series, the tooltip, the exported workbook or the error messages. Dispose removes the seeded
 * rows, and the constructor runs it first to clear rows left by an earlier failed run.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Melvato.EES.UI.HG.EPT.Tests
{
    public class EQPChartReportTests : IDisposable
    {
        public EQPChartReportTests()
        {
            this.Dispose();
            // T_EQP1 is inserted twice so the combo test can show that duplicates collapse; T_EQP3
            // has another state and must not be listed.
            Screens.Sql("INSERT INTO CUST_EQP_INFO VALUES ('T_EQP1', 'HomeState'), ('T_EQP1', 'HomeState'), ('T_EQP3', 'Other')");
            //查询 2026-12-01 08:00 至 12-03 08:00, 每段一天: 12-02 08:00 在两段的边界上, 12-03 08:00 在范围外
            Screens.Sql("INSERT INTO CUST_EQP_TEMP_HIST (TIME_KEY, EQP_ID, ITEM_NAME, REAL_VALUE, \"DESC\", EVENT_TIME) VALUES "
                + "('20261202200000001', 'T_EQP1', 'Temp(Main)', 170, 'run', '2026-12-02 20:00:00'), "
                + "('20261201100000001', 'T_EQP1', 'Temp(Main)', 150, 'run', '2026-12-01 10:00:00'), "
                + "('20261202080000001', 'T_EQP1', 'Temp(Main)', 160, 'run', '2026-12-02 08:00:00'), "
                + "('20261203080000001', 'T_EQP1', 'Temp(Main)', 180, 'run', '2026-12-03 08:00:00'), "
                + "('20261201120000001', 'T_EQP1', 'O2Cons', 100000, 'run', '2026-12-01 12:00:00'), "
                + "('20261201130000001', 'T_EQP1', 'Temp（Auxiliary1)', 90, 'run', '2026-12-01 13:00:00'), "
                + "('20261201140000001', 'T_EQP1', 'Temp（Auxiliary2)', 95, 'run', '2026-12-01 14:00:00'), "
                + "('20261201110000001', 'T_EQP2', 'Temp(Main)', 140, 'run', '2026-12-01 11:00:00')");
        }

        public void Dispose()
        {
            // The backslash escapes the LIKE wildcard underscore, so only IDs that really begin
            // with "T_" are deleted, and a row such as "TX1" is kept.
            Screens.Sql("DELETE FROM CUST_EQP_INFO WHERE EQP_ID LIKE 'T\\_%'");
            Screens.Sql("DELETE FROM CUST_EQP_TEMP_HIST WHERE EQP_ID LIKE 'T\\_%'");
        }

        //EQP T_EQP1, 2026-12-01 08:00 至 endTime, CH1 勾选
        private static EQPChartReport OpenQuery(DateTime endTime)
        {
            EQPChartReport form = Screens.Open(() => new EQPChartReport());
            Screens.Find<ComboBox>(form, "comEQP_His").SelectedItem = "T_EQP1";
            Screens.Find<DateTimePicker>(form, "dtpStartTime").Value = new DateTime(2026, 12, 1, 8, 0, 0);
            Screens.Find<DateTimePicker>(form, "dtpEndTime").Value = endTime;
            // Ticking CH1 adds the Temp（Auxiliary1) row to the query. CH2 stays unticked, so the
            // 95 reading is left out of both the chart and the export.
            Screens.Find<CheckBox>(form, "HC_CH1").Checked = true;
            return form;
        }

        [Fact]
        public void EqpListHoldsTheHomeStateEqpsOnce()
        {
            using (EQPChartReport form = Screens.Open(() => new EQPChartReport()))
            {
                ComboBox.ObjectCollection items = Screens.Find<ComboBox>(form, "comEQP_His").Items;
                // Assert.Single with a value checks that exactly one entry equals T_EQP1, so the
                // duplicate info row is listed once; other entries are still allowed.
                Assert.Single(items.Cast<string>(), "T_EQP1");
                Assert.DoesNotContain("T_EQP3", items.Cast<string>());
            }
            // With the info table renamed the list query fails, yet the form still opens and shows
            // exactly one COMM0009 box.
            Screens.WithoutTable("CUST_EQP_INFO", () =>
            {
                using (EQPChartReport form = Screens.Open(() => new EQPChartReport()))
                {
                    Assert.StartsWith("COMM0009", Screens.Messages.Single());
                }
            });
        }

        [Fact]
        public void HistoryCurveDrawsTheTickedItemsOfTheRange()
        {
            using (EQPChartReport form = OpenQuery(new DateTime(2026, 12, 3, 8, 0, 0)))
            {
                Screens.Click(form, "uButton_HC_Query");
                Chart chart = Screens.Find<Chart>(form, "chart_HC");
                // Points come in time order although 170 was inserted first. The 160 reading on
                // the day boundary appears once, and 180 at exactly the end time is excluded, so
                // the end bound is exclusive.
                Assert.Equal(new[] { "12月01日\r\n10:00:00 150", "12月02日\r\n08:00:00 160", "12月02日\r\n20:00:00 170" },
                    chart.Series[0].Points.Select(point => point.AxisLabel + " " + point.YValues[0]));
                // Seven series in a fixed order. Only CH1 is ticked, so CH1 holds the Auxiliary1
                // point and CH2 to CH5 stay empty even though Auxiliary2 has a row; O2 holds the
                // O2Cons reading.
                Assert.Equal(new[] { "PV:3", "CH1:1", "CH2:0", "CH3:0", "CH4:0", "CH5:0", "O2:1" }, chart.Series.Select(series => series.Name + ":" + series.Points.Count));
                // The O2 value of 100000 is plotted against the secondary Y axis, apart from the
                // temperatures.
                Assert.Equal(AxisType.Secondary, chart.Series[6].YAxisType);

                //鼠标移到画出的点上: 该点的日期, 时间, 温度值
                string tip = null;
                // Keeps only the first non-empty tooltip text, so later hits while scanning do not
                // overwrite it.
                chart.GetToolTipText += (sender, e) => tip = tip ?? (e.Text == string.Empty ? null : e.Text);
                // OnMouseMove is protected, so it is invoked by reflection to make the chart
                // hit-test without a real pointer.
                MethodInfo mouseMove = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
                // Scanning column by column from the left every 3 pixels makes the first hit the
                // leftmost point, the 12-01 10:00 reading of 150.
                for (int x = 0; x < chart.Width && tip == null; x += 3)
                {
                    for (int y = 0; y < chart.Height && tip == null; y += 3)
                    {
                        mouseMove.Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.None, 0, x, y, 0) });
                    }
                }
                Assert.Equal("日期:12月01日\r\n时间:10:00:00\r\n温度值:150", tip);

                //结束时间在开始时间之前: 空图
                Screens.Find<DateTimePicker>(form, "dtpEndTime").Value = new DateTime(2026, 11, 30);
                Screens.Click(form, "uButton_HC_Query");
                // With the end before the start the query returns nothing, and every series is
                // cleared rather than left holding the earlier points.
                Assert.All(chart.Series, series => Assert.Empty(series.Points));
            }
        }

        [Fact]
        public void HistoryExportWritesEveryRowOfTheItems()
        {
            // Screens answers the save dialog with this path; deleting the file first makes sure
            // the workbook read below is the one just written.
            Screens.SaveAs = Path.Combine(Path.GetTempPath(), "T_history.xlsx");
            File.Delete(Screens.SaveAs);
            using (EQPChartReport form = OpenQuery(new DateTime(2026, 12, 3, 8, 0, 0)))
            {
                Screens.Click(form, "uButton_Export");
                // Message boxes are recorded in order: first the path, then the form's success
                // text.
                Assert.Equal(new[] { Screens.SaveAs, "Successd" }, Screens.Messages);
                XSSFWorkbook workbook = new XSSFWorkbook(Screens.SaveAs);
                Assert.Equal(new[] { "时间(唯一)", "设备类型", "设备ID", "参数ID", "参数类型", "批次ID", "员工ID", "真实数据", "设备阶段", "事件时间" },
                    workbook.GetSheetAt(0).GetRow(0).Cells.Select(cell => cell.StringCellValue));
                // Columns 4, 7 and 9 are item name, real value and event time. The rows follow the
                // item groups: the three Temp(Main) rows by time, then O2Cons, then Auxiliary1,
                // while Auxiliary2, the 180 reading and T_EQP2 are absent. LastRowNum is the
                // zero-based index of the last row, so Range(1, LastRowNum) covers every row after
                // the title.
                Assert.Equal(new[] { "Temp(Main) 150 2026-12-01 10:00:00", "Temp(Main) 160 2026-12-02 08:00:00", "Temp(Main) 170 2026-12-02 20:00:00", "O2Cons 100000 2026-12-01 12:00:00", "Temp（Auxiliary1) 90 2026-12-01 13:00:00" },
                    Enumerable.Range(1, workbook.GetSheetAt(0).LastRowNum).Select(i => workbook.GetSheetAt(0).GetRow(i))
                        .Select(row => row.GetCell(4).StringCellValue + " " + row.GetCell(7).StringCellValue + " " + row.GetCell(9).StringCellValue));
            }
        }

        [Fact]
        public void HistoryQueryErrorsAreShownAndExportErrorsLogged()
        {
            // The form writes its log beside the test binaries; deleting it first means the check
            // below sees only this run's entries.
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UILogger.log");
            File.Delete(log);
            Screens.SaveAs = Path.Combine(Path.GetTempPath(), "T_history.xlsx");
            File.Delete(Screens.SaveAs);
            using (EQPChartReport form = OpenQuery(new DateTime(2026, 12, 3, 8, 0, 0)))
            {
                Screens.WithoutTable("CUST_EQP_TEMP_HIST", () =>
                {
                    Screens.Click(form, "uButton_HC_Query");
                    // A failing history query shows exactly one COMM0001 box.
                    Assert.StartsWith("COMM0001", Screens.Messages.Single());
                    Screens.Messages.Clear();
                    Screens.Click(form, "uButton_Export");
                });
                // The failing export shows only the path box, with no success text and no error
                // box.
                Assert.Equal(new[] { Screens.SaveAs }, Screens.Messages);
                // PostgreSQL folds the unquoted table name to lower case in its error text, which
                // the form writes to the log instead of showing it.
                Assert.Contains("cust_eqp_temp_hist", File.ReadAllText(log));
            }
        }
    }
}
