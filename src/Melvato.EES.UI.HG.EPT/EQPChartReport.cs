/*
 * Shows a form where the user picks an equipment ID, a start and end time and optional auxiliary
 * channels, then either plots history values as line series on one chart or exports the raw
 * records to a spreadsheet. The equipment list is filled on Load, and the chosen ID is kept in a
 * field that every query reads. Query and Export each start a thread through the Delegate helper,
 * wrapping a method that re-invokes itself on the UI thread when called from another thread, so
 * the data calls, chart updates and checkbox reads happen there. Both paths split the time range
 * into windows of DaysFactor days with CutTime and request each window separately, then combine
 * the results.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Glwan.Utils.Exporter;
using Infragistics.Win;
using Melvato.EES.Common;
using Melvato.EES.HG.Dao;
using Melvato.EES.Models.EESEntities;
using Melvato.EES.Utilities;
using Color = System.Drawing.Color;
using Series = System.Windows.Forms.DataVisualization.Charting.Series;

namespace Melvato.EES.UI.HG.EPT
{
    public partial class EQPChartReport : Form
    {
        /// <summary>
        /// Read once, when the class is first used, from the DaysFactor app setting; it is the
        /// length in days of each query window. It must be positive, or the loop in CutTime never
        /// ends.
        /// </summary>
        private static double daysFactor = Convert.ToDouble(AppSettingsHelper.GetValue("DaysFactor"));

        /// <summary>
        /// 数据访问服务
        /// </summary>
        private CommonServiceDao commonService = new CommonServiceDao();
        /// <summary>
        /// Equipment ID used by every chart and export query. It stays empty until the user picks
        /// an entry in comEQP_His.
        /// </summary>
        private string EQP_ID_HI = string.Empty;//自行添加全局变量


        /// <summary>
        /// 初始化数据
        /// </summary>
        public EQPChartReport()
        {
            // InitChart_HC must run after InitializeComponent, because it indexes the seven series
            // that the designer code creates.
            InitializeComponent();
            this.Opacity = 0.5;
            InitChart_HC();//初始化HistoryCurveChart
        }

        private void comEQP_His_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a selection change updates the ID, so a query made before any selection sends
            // an empty equipment ID.
            EQP_ID_HI = this.comEQP_His.SelectedItem.ToString().Trim();
        }

        private void EQPChartReport_Load(object sender, EventArgs e)
        {
            // The EVENT_NAME filter is the only field set on the request object before it is
            // passed to the service.
            CUST_EQP_INFO custEQP = new CUST_EQP_INFO();
            custEQP.EVENT_NAME = "HomeState";
            DataTable model = commonService.GetCmbEQPIDList(custEQP, "0001");
            // A null table or one with no columns is treated as a load failure: an error box is
            // shown and the combo box stays empty.
            if (model == null || model.Columns.Count <= 0)
            {
                ExceptionMsgBox.This.ShowMessageBox(MessageType.Error, "COMM0009", this.Text);
                return;
            }

            // Every column value of every row becomes its own combo item, so a result with several
            // columns adds several items per row.
            for (int i = 0; i < model.Rows.Count; i++)
            {
                foreach (var item in model.Rows[i].ItemArray)
                {
                    comEQP_His.Items.Add(Convert.ToString(item));
                }
            }
        }

        //初始化HistoryCurveChart
        private void InitChart_HC()
        {
            // Index order matters: Query_HC_Value and DrawLine write to these positions, with 0
            // for the main temperature, 1 to 5 for the auxiliary channels and 6 for O2, which the
            // designer puts on the secondary Y axis.
            Series PV = chart_HC.Series[0];
            Series CH1 = chart_HC.Series[1];
            Series CH2 = chart_HC.Series[2];
            Series CH3 = chart_HC.Series[3];
            Series CH4 = chart_HC.Series[4];
            Series CH5 = chart_HC.Series[5];
            Series O2 = chart_HC.Series[6];

            chart_HC.Series[0].ChartType = SeriesChartType.Line;
            chart_HC.Series[1].ChartType = SeriesChartType.Line;
            chart_HC.Series[2].ChartType = SeriesChartType.Line;
            chart_HC.Series[3].ChartType = SeriesChartType.Line;
            chart_HC.Series[4].ChartType = SeriesChartType.Line;
            chart_HC.Series[5].ChartType = SeriesChartType.Line;
            chart_HC.Series[6].ChartType = SeriesChartType.Line;

            PV.Name = "PV";
            CH1.Name = "CH1";
            CH2.Name = "CH2";
            CH3.Name = "CH3";
            CH4.Name = "CH4";
            CH5.Name = "CH5";
            O2.Name = "O2";

            PV.Points.Clear();
            CH1.Points.Clear();
            CH2.Points.Clear();
            CH3.Points.Clear();
            CH4.Points.Clear();
            CH5.Points.Clear();
            O2.Points.Clear();

            chart_HC.Titles.Clear(); //清除表名
            chart_HC.Titles.Add("S02"); //添加表名
            chart_HC.Titles[0].Text = "History Curve Chart"; //设定标题文本
            chart_HC.Titles[0].ForeColor = Color.RoyalBlue; //设定标题颜色
            chart_HC.Titles[0].Font = new Font("Microsoft Sans Serif", 15, FontStyle.Bold); //设定标题字体
            // The primary axis (temperature series) is fixed to 0–300 and the secondary axis (O2,
            // series 6) to 0–220000, so values outside these ranges are drawn clipped.
            chart_HC.ChartAreas[0].AxisY.Minimum = 0.0; //Y轴最小值
            chart_HC.ChartAreas[0].AxisY2.Minimum = 0.0; //Y2轴最小值
            chart_HC.ChartAreas[0].AxisY.Maximum = 300.0; //Y轴最大值
            chart_HC.ChartAreas[0].AxisY2.Maximum = 220000.0; //Y2轴最大值
            chart_HC.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm:ss";
            // The handler is attached here once, in the constructor path; calling InitChart_HC
            // again would attach it a second time.
            this.chart_HC.GetToolTipText += new EventHandler<ToolTipEventArgs>(this.Chart_HC_GetToolTipText);   //自动显示坐标值
        }

        /// <summary>
        /// Click Event of Query button
        /// Query data for History Curve Chart
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uButton_HC_Query_Click(object sender, EventArgs e)
        {
            // The thread target wraps refreshChartHC, which hands the work back to the UI thread.
            Thread refresh = new Thread(new ThreadStart(new Delegate() { mainThread = new Delegate.testDelegate(refreshChartHC) }.testFunction));
            refresh.Start();
        }

        private void refreshChartHC() //加上委托
        {
            // Called from the worker thread, InvokeRequired is true and the method re-enters
            // itself on the UI thread through Invoke, so the else branch always runs on the UI
            // thread.
            if (this.chart_HC.InvokeRequired)
            {
                Delegate testDelegate = new Delegate();
                testDelegate.mainThread = new Delegate.testDelegate(refreshChartHC);
                this.Invoke(testDelegate.mainThread);
            }
            else
            {
                // The button is disabled while querying; because Query_HC_Value catches its own
                // exceptions, the re-enable below is always reached.
                this.uButton_HC_Query.Enabled = false;
                Query_HC_Value();
                this.uButton_HC_Query.Enabled = true;
            }
        }

        /// <summary>
        /// Query data for History Curve Chart
        /// </summary>
        private void Query_HC_Value()
        {
            // All seven series are cleared first, so unchecked channels show no leftover points
            // from an earlier query.
            chart_HC.Series[0].Points.Clear();
            chart_HC.Series[1].Points.Clear();
            chart_HC.Series[2].Points.Clear();
            chart_HC.Series[3].Points.Clear();
            chart_HC.Series[4].Points.Clear();
            chart_HC.Series[5].Points.Clear();
            chart_HC.Series[6].Points.Clear();
          
            try
            {
                // Main temperature and O2 are always queried; auxiliary channels 1 to 5 are
                // queried only when their checkboxes are ticked. The pauses run on the UI thread
                // between requests.
                DrawLine("Temp(Main)", 0);
                Thread.Sleep(1000);
                DrawLine("O2Cons", 6);
                Thread.Sleep(1000);
                if (this.HC_CH1.Checked)
                {
                    DrawLine("Temp（Auxiliary1)", 1);
                }
                if (this.HC_CH2.Checked)
                {
                    Thread.Sleep(300);
                    DrawLine("Temp（Auxiliary2)", 2);
                }
                if (this.HC_CH3.Checked)
                {
                    Thread.Sleep(300);
                    DrawLine("Temp（Auxiliary3)", 3);
                }
                if (this.HC_CH4.Checked)
                {
                    Thread.Sleep(300);
                    DrawLine("Temp（Auxiliary4)", 4);
                }
                if (this.HC_CH5.Checked)
                {
                    Thread.Sleep(300);
                    DrawLine("Temp（Auxiliary5)", 5);
                }
            }
            catch (Exception e)
            {
                // Any failure in one DrawLine call stops the remaining lines, shows the error, and
                // clears every series, so a partial chart is never left on screen.
                ExceptionMsgBox.This.ShowMessageBox(MessageType.Info, "COMM0001", this.Text, e);
                chart_HC.Series[0].Points.Clear();
                chart_HC.Series[1].Points.Clear();
                chart_HC.Series[2].Points.Clear();
                chart_HC.Series[3].Points.Clear();
                chart_HC.Series[4].Points.Clear();
                chart_HC.Series[5].Points.Clear();
                chart_HC.Series[6].Points.Clear();
                return;
            }
        }

        /// <summary>
        /// Returns the start of each window: start, start + DaysFactor, and so on while still
        /// before end. With DaysFactor 1 and an end 2.5 days after start, it returns three dates;
        /// if end is not after start the list is empty.
        /// </summary>
        public static List<DateTime> CutTime(DateTime start, DateTime end)  //传入要分割的日期，返回日期列表
        {
            List<DateTime> ls = new List<DateTime>(); //用于存储日期
            var s = start;
            while (end > s)
            {
                ls.Add(s);
                s = s.AddDays(daysFactor);
            }

            return ls;
        }

        private void DrawLine(string itemName, int line)
        {
            CUST_EQP_TEMP_HIST temp = new CUST_EQP_TEMP_HIST();
            Series HI_list = chart_HC.Series[line];
            DataTable dt;
            DataTable dts = new DataTable();
            DataRow[] dr;
            try
            {
                DateTime start = Convert.ToDateTime(dtpStartTime.Text);
                DateTime end = Convert.ToDateTime(dtpEndTime.Text);
                var date = CutTime(start, end);
                // For window j the range is [start + (j−1)·DaysFactor, start + j·DaysFactor],
                // except the last, which ends at end. With three windows of 1 day over 2.5 days:
                // [0,1], [1,2], [2,2.5].
                for (int j = 1; j <= date.Count; j++)
                {
                    if (date.Count - j >= 1)
                    {
                        // The same request object is reused; its fields are overwritten on each
                        // pass before the service call.
                        temp.EQP_ID = EQP_ID_HI;
                        temp.EVENT_TIME_START = start.AddDays(daysFactor * j - daysFactor).ToString();
                        temp.EVENT_TIME_END = start.AddDays(daysFactor * j).ToString();
                    }
                    else
                    {
                        temp.EQP_ID = EQP_ID_HI;
                        temp.EVENT_TIME_START = start.AddDays(daysFactor * j - daysFactor).ToString();
                        temp.EVENT_TIME_END = end.ToString();
                    }
                    temp.ITEM_NAME = itemName;
                    dt = commonService.GetCUST_EQP_TEMP_HISTList(temp, "0002").ToDataTable();
                    // Each non-empty window is merged and the whole table is resorted by TIME_KEY;
                    // ToTable builds a new table in sorted order, which replaces dts.
                    if (dt.Rows.Count != 0)
                    {
                        dts.Merge(dt);
                        dts.DefaultView.Sort = "TIME_KEY";//按时间排序
                        dts = dts.DefaultView.ToTable();  //即转换为要输出的
                    }
                }

                // With no rows in any window, both arrays are empty and the series is bound to no
                // points.
                string[] x = new string[dts.Rows.Count];
                double[] y = new double[dts.Rows.Count];

                dr = dts.Rows.Cast<DataRow>().ToArray();
                for (int i = 0; i < dts.Rows.Count; i++)
                {
                    // Column 0 must be a string of at least 14 characters laid out as year, month,
                    // day, hour, minute, second; characters 4–5 and 6–7 give month and day, 8–13
                    // the time. The label becomes "MM月dd日", a line break, then "HH:mm:ss".
                    x[i] = dr[i][0].ToString().Substring(4, 2) + "月" + dr[i][0].ToString().Substring(6, 2) + "日" + "\r\n" +
                           dr[i][0].ToString().Substring(8, 2) + ":" +
                           dr[i][0].ToString().Substring(10, 2) + ":" +
                           dr[i][0].ToString().Substring(12, 2);
                    // Column 7 holds the plotted value; a non-numeric value throws and is handled
                    // by the catch below.
                    y[i] = Convert.ToDouble(dr[i][7].ToString());
                }
                
                HI_list.Points.DataBindXY(x, y);

            }
            catch (Exception e)
            {
                // Clears only this series, then rethrows so Query_HC_Value can report the error
                // and clear the rest.
                HI_list.Points.Clear();
                throw e;
            }
        }

        /// <summary>
        /// show 鼠标放置自动显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chart_HC_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            // Only hits on a data point produce a tooltip; elsewhere the text is left unchanged.
            HitTestResult result = chart_HC.HitTest(e.X, e.Y, ChartElementType.DataPoint);
            if (result.ChartElementType == ChartElementType.DataPoint)
            {
                int i = result.PointIndex;
                DataPoint dp = result.Series.Points[i];
                string xdate = dp.AxisLabel;

                string tgp = dp.YValues[0].ToString();
                // Depends on the label format built in DrawLine: characters 0–5 are "MM月dd日"
                // (2+1+2+1), and the next 10 are the line break plus "HH:mm:ss", with the line
                // break removed.
                e.Text = "日期:" + xdate.Substring(0, 6) + "\r\n"+ "时间:" + xdate.Substring(6, 10).Replace("\r\n", "") + "\r\n" + "温度值:" + tgp;
            }
        }

        //激活
        private void EQPChartReport_Activated(object sender, EventArgs e)
        {
        }
        //失去焦点
        private void EQPChartReport_Deactivate(object sender, EventArgs e)
        {
        }

        private void uButton_Export_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "所有文件(*.xls*)|*.xls";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The chosen file name plus DefaultExt is stored in the static
                // Exporter.exporterPath and shown to the user before the export starts.
                MessageBox.Show(Exporter.exporterPath = sfd.FileName + sfd.DefaultExt);
                //掛載執行緒!  
                Thread refresh = new Thread(new ThreadStart(new Delegate() { mainThread = new Delegate.testDelegate(refreshexportHCData) }.testFunction));
                refresh.Start();
            }
        }

        /// <summary>
        /// Same pattern as refreshChartHC: it re-runs itself on the UI thread, and the button stays
        /// disabled until exportHCData returns.
        /// </summary>
        private void refreshexportHCData() //加上委托
        {
            if (this.chart_HC.InvokeRequired)
            {
                Delegate testDelegate = new Delegate();
                testDelegate.mainThread = new Delegate.testDelegate(refreshexportHCData);
                this.Invoke(testDelegate.mainThread);
            }
            else
            {
                this.uButton_Export.Enabled = false;
                exportHCData();
                this.uButton_Export.Enabled = true;
            }
        }

        private void  exportHCData()
        {
            // Records from all queried items are gathered here in query order: main temperature,
            // O2, then each ticked auxiliary channel.
            Collection<CUST_EQP_TEMP_HIST> getTEMP_Value = new Collection<CUST_EQP_TEMP_HIST>();
            try
            {
                #region Column

                // Each field names a property of the exported record and each title is the header
                // text written for that column.
                List<List<Column>> multiTitle = new List<List<Column>>
                { //必须是List
                    new List<Column>()
                    { //必须是List
                        new Column()
                        {
                            field = "TIME_KEY",
                            title = "时间(唯一)", //title 显示为字段说明文字
                        },
                        new Column()
                        {
                            field = "MODEL_ID",
                            title = "设备类型",
                        },
                        new Column()
                        {
                            field = "EQP_ID",
                            title = "设备ID",
                        },
                        new Column()
                        {
                            field = "RECIPE_ID",
                            title = "参数ID",
                        },
                        new Column()
                        {
                            field = "ITEM_NAME",
                            title = "参数类型",
                        },
                        new Column()
                        {
                            field = "LOT_ID",
                            title = "批次ID",
                        },
                        new Column()
                        {
                            field = "OP_ID",
                            title = "员工ID",
                        },
                        new Column()
                        {
                            field = "REAL_VALUE",
                            title = "真实数据",
                        },
                        new Column()
                        {
                            field = "DESC",
                            title = "设备阶段",
                        },
                        new Column()
                        {
                            field = "EVENT_TIME",
                            title = "事件时间",
                        }
                    },
                };
                #endregion

                foreach (var TEMP_value in ExportMethod("Temp(Main)"))
                {
                    getTEMP_Value.Add(TEMP_value);
                }
                
                foreach (var TEMP_value in ExportMethod("O2Cons"))
                {
                    getTEMP_Value.Add(TEMP_value);
                }

                if (this.HC_CH1.Checked)
                {
                    foreach (var TEMP_value in ExportMethod("Temp（Auxiliary1)"))
                    {
                        getTEMP_Value.Add(TEMP_value);
                    }
                }
                if (this.HC_CH2.Checked)
                {
                    foreach (var TEMP_value in ExportMethod("Temp（Auxiliary2)"))
                    {
                        getTEMP_Value.Add(TEMP_value);
                    }
                    
                }
                if (this.HC_CH3.Checked)
                {
                    foreach (var TEMP_value in ExportMethod("Temp（Auxiliary3)"))
                    {
                        getTEMP_Value.Add(TEMP_value);
                    }
                }
                if (this.HC_CH4.Checked)
                {
                    foreach (var TEMP_value in ExportMethod("Temp（Auxiliary4)"))
                    {
                        getTEMP_Value.Add(TEMP_value);
                    }
                }
                if (this.HC_CH5.Checked)
                {
                    foreach (var TEMP_value in ExportMethod("Temp（Auxiliary5)"))
                    {
                        getTEMP_Value.Add(TEMP_value);
                    }
                }
                // The result of Download decides which message is shown.
                if (new Exporter().Title(multiTitle).Data(getTEMP_Value).Export("xlsx").Download())
                {
                    MessageBox.Show("Successd");
                }
                else
                {
                    MessageBox.Show("Failed");
                }
            }
            catch (Exception e)
            {
                // Export failures are only written to the UI log; no message box is shown for
                // them.
                UILogger.This.Trace(e.ToString());
            }
        }

        /// <summary>
        /// Uses the same window splitting as DrawLine but returns the records unsorted, in window
        /// order, for the spreadsheet export.
        /// </summary>
        private Collection<CUST_EQP_TEMP_HIST> ExportMethod(string itemName)
        {
           CUST_EQP_TEMP_HIST temp = new CUST_EQP_TEMP_HIST();
           Collection<CUST_EQP_TEMP_HIST> getTEMP_Value;
           Collection<CUST_EQP_TEMP_HIST> getTEMP_Value_main = new Collection<CUST_EQP_TEMP_HIST>();
            try
            {
                DateTime start = Convert.ToDateTime(dtpStartTime.Text);
                DateTime end = Convert.ToDateTime(dtpEndTime.Text);
                var date = CutTime(start, end);
                for (int j = 1; j <= date.Count; j++)
                {
                    if (date.Count - j >= 1)
                    {
                        temp.EQP_ID = EQP_ID_HI;
                        temp.EVENT_TIME_START = start.AddDays(daysFactor * j - daysFactor).ToString();
                        temp.EVENT_TIME_END = start.AddDays(daysFactor * j).ToString();
                    }
                    else
                    {
                        temp.EQP_ID = EQP_ID_HI;
                        temp.EVENT_TIME_START = start.AddDays(daysFactor * j - daysFactor).ToString();
                        temp.EVENT_TIME_END = end.ToString();
                    }
                    temp.ITEM_NAME = itemName;
                    getTEMP_Value =  commonService.GetCUST_EQP_TEMP_HISTList(temp, "0003");
                    // Empty windows add nothing; records from later windows are appended after
                    // earlier ones.
                    if (getTEMP_Value.Count > 0)
                    {
                        foreach (var TEMP_value in getTEMP_Value)
                        {
                            getTEMP_Value_main.Add(TEMP_value);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return getTEMP_Value_main;
        }
    }
}
