/*
 * Shows one equipment's alarm history in a grid and exports the same history to a spreadsheet
 * file. An equipment ID, typed in or passed to the constructor, becomes the EQP_ID filter for
 * CommonServiceDao.GetAlarmHistList, always called with the code "0001". The Query and Export
 * buttons each start a background thread whose work is routed back to the UI thread. That work
 * disables its button while the query or export runs. The grid shows each TIME_KEY rewritten to a
 * clock form, while export queries the service again and writes the rows as they are returned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using Melvato.EES.HG.Dao;
using Melvato.EES.Common;
using Melvato.EES.Models.EESEntities;
using Melvato.EES.Exceptions;

namespace Melvato.EES.UI.HG.EPT
{
    public partial class EQPStatusHistory : ChildForm
    {
        /// <summary>
        /// Display and export both query through this one instance, which lives as long as the
        /// form.
        /// </summary>
        CommonServiceDao commonService = new CommonServiceDao();
        public EQPStatusHistory()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Expects at least one element, and element 0's ToString becomes the equipment ID. The
        /// query runs at once, before the Load handler sets the grid headers, so rows are bound
        /// before the columns are defined.
        /// </summary>
        public EQPStatusHistory(object[] passedObject)
        {
            InitializeComponent();
            this.txtEQPName.Text = passedObject[0].ToString();
            DisplayEQPConfiguration();
        }
        /// <summary>
        /// Defines the seven display columns in the same order as the ALARM_HIST fields bound to
        /// the grid, each 150 wide. It runs from the Load handler.
        /// </summary>
        private void InitGridHeader()
        {
            GridHeaders headers = new GridHeaders();
            headers.AddGridColumn("TIME_KEY", "TIME_KEY", true, true, 150);
            headers.AddGridColumn("ALARM_ID", "ALARM_ID", true, true, 150);
            headers.AddGridColumn("EQP_ID", "EQP_ID", false, true, 150);
            headers.AddGridColumn("ALARM_LEVEL", "ALARM_LEVEL", false, false, 150);
            headers.AddGridColumn("ALARM_TEXT", "ALARM_TEXT", false, false, 150);
            headers.AddGridColumn("ALARM_STATE", "ALARM_STATE", false, false, 150);
            headers.AddGridColumn("EVENT_TIME", "EVENT_TIME", false, false, 150);
            this.gridAlarmHist.SetColumns(headers);
        }
        private void EQPStatusHistory_Load(object sender, EventArgs e)
        {
            this.InitGridHeader();
        }

        //Display EQP Status Configuration
        private void DisplayEQPConfiguration()
        {
            try
            {
                ALARM_HIST alarmHistDataSet = new ALARM_HIST();
                alarmHistDataSet.EQP_ID = this.txtEQPName.Text.Trim();
                // Only EQP_ID is set on the filter object, so every other field keeps its default.
                Collection<ALARM_HIST> returnData = commonService.GetAlarmHistList(alarmHistDataSet, "0001");
               
                if (returnData.Count() > 0)
                {
                    for (int i = 0; i < returnData.Count; i++)
                    {
                        // Keeps characters 8 to 13 and joins them in pairs with colons, changing
                        // the returned items in place. For example, a key whose characters from
                        // index 8 are "123456" becomes "12:34:56". A key shorter than 14
                        // characters throws here, and the general catch reports it while the grid
                        // keeps its earlier rows.
                        returnData[i].TIME_KEY = returnData[i].TIME_KEY.Substring(8, 2) + ":" + returnData[i].TIME_KEY.Substring(10, 2) + ":" + returnData[i].TIME_KEY.Substring(12, 2);
                    }
                    this.gridAlarmHist.DataSource = returnData;
                }
                else
                {
                    // Binding an empty collection clears the rows left by an earlier query.
                    this.gridAlarmHist.DataSource = new Collection<ALARM_HIST>();
                }
            }
            catch (EmptyReplyException exp)
            {
                // Service reply errors carry their own message and label keys. Any other exception
                // is shown under "COMM0001" with the form's title.
                ExceptionMsgBox.This.ShowMessageBox(MessageType.Error, exp.MessageKey, exp.LabelKey, exp.MessageBody);
            }
            catch (Exception exp)
            {
                ExceptionMsgBox.This.ShowMessageBox(MessageType.Error, "COMM0001", this.Text, exp);
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The thread body only hands refreshLabMessage to Delegate. The grid is reached
            // through the marshalling check in refreshLabMessage.
            System.Threading.Thread refresh = new System.Threading.Thread(new System.Threading.ThreadStart(delegate () {
                Delegate th = new Delegate();
                th.mainThread = new Delegate.testDelegate(this.refreshLabMessage);
                th.testFunction();
            }));
            refresh.Start();
        }
        private void refreshLabMessage()
        {
            // When called off the UI thread, the method re-enters itself through Invoke, which
            // blocks the calling thread until the UI-thread run returns.
            if (this.gridAlarmHist.InvokeRequired)
            {
                Delegate th = new Delegate();
                th.mainThread = new Delegate.testDelegate(this.refreshLabMessage);
                this.Invoke(th.mainThread);
            }
            else
            {
                // DisplayEQPConfiguration catches its own exceptions, so the button is re-enabled
                // after a failed query as well.
                this.btnSearch.Enabled = false;
                this.DisplayEQPConfiguration();
                this.btnSearch.Enabled = true;
            }
        }

        private void DisplayExportMessage()
        {
            // Builds a single header row in which each Column maps an ALARM_HIST property name to
            // the title written to the file.
            List<List<Glwan.Utils.Exporter.Column>> multiTitle = new List<List<Glwan.Utils.Exporter.Column>>();
            List<Glwan.Utils.Exporter.Column> columns = new List<Glwan.Utils.Exporter.Column>();
            Glwan.Utils.Exporter.Column column = new Glwan.Utils.Exporter.Column();
            column.field = "TIME_KEY"; column.title = "时间(唯一)"; columns.Add(column);
            column = new Glwan.Utils.Exporter.Column();
            column.field = "ALARM_ID"; column.title = "报警ID"; columns.Add(column);
            column = new Glwan.Utils.Exporter.Column();
            column.field = "EQP_ID"; column.title = "设备ID"; columns.Add(column);
            column = new Glwan.Utils.Exporter.Column();
            column.field = "ALARM_LEVEL"; column.title = "报警等级"; columns.Add(column);
            column = new Glwan.Utils.Exporter.Column();
            column.field = "ALARM_TEXT"; column.title = "报警内容"; columns.Add(column);
            column = new Glwan.Utils.Exporter.Column();
            column.field = "ALARM_STATE"; column.title = "报警状态"; columns.Add(column);
            column = new Glwan.Utils.Exporter.Column();
            column.field = "EVENT_TIME"; column.title = "事件时间"; columns.Add(column);
            multiTitle.Add(columns);

            //data body content
            ALARM_HIST alarmHistDataSet = new ALARM_HIST();
            alarmHistDataSet.EQP_ID = this.txtEQPName.Text.Trim();
            // This is a fresh query with the same filter, so the file holds the raw TIME_KEY
            // values, not the grid's clock form.
            Collection<ALARM_HIST> returnData = commonService.GetAlarmHistList(alarmHistDataSet, "0001");

            // A null or empty reply ends the export with a message, and no file is written.
            if (returnData == null || returnData.Count == 0)
            {
                MessageBox.Show("Not Data");
                return;
            }
            // The Boolean result of the chain decides which message is shown.
            bool downloaded = new Glwan.Utils.Exporter.Exporter().Title(multiTitle).Data(returnData).Export("xlsx").Download();
            if (downloaded)
            {
                MessageBox.Show("Successd");
            }
            else
            {
                MessageBox.Show("Failed");
            }
        }

        private void uButton_Export_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.Filter = "所有文件(*.xls*)|*.xls";
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The chosen file name plus the dialog's DefaultExt is stored in the static
                // Exporter.exporterPath and shown to the user before the export thread starts.
                // Cancelling the dialog skips the export.
                MessageBox.Show(Glwan.Utils.Exporter.Exporter.exporterPath = saveFileDialog.FileName + saveFileDialog.DefaultExt);
                System.Threading.Thread refresh = new System.Threading.Thread(new System.Threading.ThreadStart(delegate () {
                    Delegate th = new Delegate();
                    th.mainThread = new Delegate.testDelegate(this.refreshExportMessage);
                    th.testFunction();
                }));
                refresh.Start();
            }
        }
        private void refreshExportMessage()
        {
            if (this.gridAlarmHist.InvokeRequired)
            {
                Delegate th = new Delegate();
                th.mainThread = new Delegate.testDelegate(this.refreshExportMessage);
                this.Invoke(th.mainThread);
            }
            else
            {
                this.uButton_Export.Enabled = false;
                // These catches keep a failed export from leaving the Export button disabled.
                try
                {
                    this.DisplayExportMessage();
                }
                catch (EmptyReplyException exp)
                {
                    ExceptionMsgBox.This.ShowMessageBox(MessageType.Error, exp.MessageKey, exp.LabelKey, exp.MessageBody);
                }
                catch (Exception exp)
                {
                    ExceptionMsgBox.This.ShowMessageBox(MessageType.Error, "COMM0001", this.Text, exp);
                }
                this.uButton_Export.Enabled = true;
            }
        }

    }
}
