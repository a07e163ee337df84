namespace Melvato.EES.UI.HG.EPT
{
    partial class EQPChartReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EQPChartReport));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.chart_HC = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.Report_Timer = new System.Windows.Forms.Timer(this.components);
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.comEQP_His = new System.Windows.Forms.ComboBox();
            this.HC_CH5 = new System.Windows.Forms.CheckBox();
            this.HC_CH4 = new System.Windows.Forms.CheckBox();
            this.HC_CH3 = new System.Windows.Forms.CheckBox();
            this.HC_CH2 = new System.Windows.Forms.CheckBox();
            this.HC_CH1 = new System.Windows.Forms.CheckBox();
            this.uButton_Export = new Melvato.EES.Common.SpecialControls.UButton();
            this.uLabelWindow5 = new Melvato.EES.Common.SpecialControls.ULabelWindow();
            this.uLabelWindow4 = new Melvato.EES.Common.SpecialControls.ULabelWindow();
            this.uButton_HC_Query = new Melvato.EES.Common.SpecialControls.UButton();
            this.uLabelWindow2 = new Melvato.EES.Common.SpecialControls.ULabelWindow();
            this.uLabelWindow3 = new Melvato.EES.Common.SpecialControls.ULabelWindow();
            this.uTextEditor_HC_LOTID = new Melvato.EES.Common.SpecialControls.UTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.chart_HC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTextEditor_HC_LOTID)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(644, 19);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.ShowUpDown = true;
            this.dtpEndTime.Size = new System.Drawing.Size(135, 21);
            this.dtpEndTime.TabIndex = 9;
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(414, 19);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.ShowUpDown = true;
            this.dtpStartTime.Size = new System.Drawing.Size(135, 21);
            this.dtpStartTime.TabIndex = 6;
            // 
            // chart_HC
            // 
            chartArea1.Name = "ChartArea1";
            this.chart_HC.ChartAreas.Add(chartArea1);
            this.chart_HC.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart_HC.Legends.Add(legend1);
            this.chart_HC.Location = new System.Drawing.Point(0, 0);
            this.chart_HC.Name = "chart_HC";
            series1.BorderWidth = 3;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.Red;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.BorderWidth = 3;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.FromArgb(255, 128, 0);
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.BorderWidth = 3;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.Yellow;
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            series4.BorderWidth = 3;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.Lime;
            series4.Legend = "Legend1";
            series4.Name = "Series4";
            series5.BorderWidth = 3;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.Cyan;
            series5.Legend = "Legend1";
            series5.Name = "Series5";
            series6.BorderWidth = 3;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Color = System.Drawing.Color.Blue;
            series6.Legend = "Legend1";
            series6.Name = "Series6";
            series7.BorderWidth = 3;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Color = System.Drawing.Color.Magenta;
            series7.Legend = "Legend1";
            series7.Name = "Series7";
            series7.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            this.chart_HC.Series.Add(series1);
            this.chart_HC.Series.Add(series2);
            this.chart_HC.Series.Add(series3);
            this.chart_HC.Series.Add(series4);
            this.chart_HC.Series.Add(series5);
            this.chart_HC.Series.Add(series6);
            this.chart_HC.Series.Add(series7);
            this.chart_HC.Size = new System.Drawing.Size(993, 456);
            this.chart_HC.TabIndex = 1;
            this.chart_HC.Text = "chart1";
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer4);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.HC_CH5);
            this.splitContainer3.Panel2.Controls.Add(this.HC_CH4);
            this.splitContainer3.Panel2.Controls.Add(this.HC_CH3);
            this.splitContainer3.Panel2.Controls.Add(this.HC_CH2);
            this.splitContainer3.Panel2.Controls.Add(this.HC_CH1);
            this.splitContainer3.Size = new System.Drawing.Size(1063, 524);
            this.splitContainer3.SplitterDistance = 993;
            this.splitContainer3.TabIndex = 5;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.comEQP_His);
            this.splitContainer4.Panel1.Controls.Add(this.uButton_Export);
            this.splitContainer4.Panel1.Controls.Add(this.uLabelWindow5);
            this.splitContainer4.Panel1.Controls.Add(this.uLabelWindow4);
            this.splitContainer4.Panel1.Controls.Add(this.uButton_HC_Query);
            this.splitContainer4.Panel1.Controls.Add(this.uLabelWindow2);
            this.splitContainer4.Panel1.Controls.Add(this.dtpEndTime);
            this.splitContainer4.Panel1.Controls.Add(this.dtpStartTime);
            this.splitContainer4.Panel1.Controls.Add(this.uLabelWindow3);
            this.splitContainer4.Panel1.Controls.Add(this.uTextEditor_HC_LOTID);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.chart_HC);
            this.splitContainer4.Size = new System.Drawing.Size(993, 524);
            this.splitContainer4.SplitterDistance = 64;
            this.splitContainer4.TabIndex = 0;
            // 
            // comEQP_His
            // 
            this.comEQP_His.FormattingEnabled = true;
            this.comEQP_His.Location = new System.Drawing.Point(67, 21);
            this.comEQP_His.Name = "comEQP_His";
            this.comEQP_His.Size = new System.Drawing.Size(79, 20);
            this.comEQP_His.TabIndex = 5;
            this.comEQP_His.SelectedIndexChanged += new System.EventHandler(this.comEQP_His_SelectedIndexChanged);
            // 
            // HC_CH5
            // 
            this.HC_CH5.AutoSize = true;
            this.HC_CH5.Location = new System.Drawing.Point(10, 204);
            this.HC_CH5.Name = "HC_CH5";
            this.HC_CH5.Size = new System.Drawing.Size(42, 16);
            this.HC_CH5.TabIndex = 4;
            this.HC_CH5.Text = "CH5";
            this.HC_CH5.UseVisualStyleBackColor = true;
            // 
            // HC_CH4
            // 
            this.HC_CH4.AutoSize = true;
            this.HC_CH4.Location = new System.Drawing.Point(10, 167);
            this.HC_CH4.Name = "HC_CH4";
            this.HC_CH4.Size = new System.Drawing.Size(42, 16);
            this.HC_CH4.TabIndex = 3;
            this.HC_CH4.Text = "CH4";
            this.HC_CH4.UseVisualStyleBackColor = true;
            // 
            // HC_CH3
            // 
            this.HC_CH3.AutoSize = true;
            this.HC_CH3.Location = new System.Drawing.Point(10, 135);
            this.HC_CH3.Name = "HC_CH3";
            this.HC_CH3.Size = new System.Drawing.Size(42, 16);
            this.HC_CH3.TabIndex = 2;
            this.HC_CH3.Text = "CH3";
            this.HC_CH3.UseVisualStyleBackColor = true;
            // 
            // HC_CH2
            // 
            this.HC_CH2.AutoSize = true;
            this.HC_CH2.Location = new System.Drawing.Point(10, 102);
            this.HC_CH2.Name = "HC_CH2";
            this.HC_CH2.Size = new System.Drawing.Size(42, 16);
            this.HC_CH2.TabIndex = 1;
            this.HC_CH2.Text = "CH2";
            this.HC_CH2.UseVisualStyleBackColor = true;
            // 
            // HC_CH1
            // 
            this.HC_CH1.AutoSize = true;
            this.HC_CH1.Location = new System.Drawing.Point(10, 68);
            this.HC_CH1.Name = "HC_CH1";
            this.HC_CH1.Size = new System.Drawing.Size(42, 16);
            this.HC_CH1.TabIndex = 0;
            this.HC_CH1.Text = "CH1";
            this.HC_CH1.UseVisualStyleBackColor = true;
            // 
            // uButton_Export
            // 
            this.uButton_Export.AccessFlag = true;
            appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
            this.uButton_Export.Appearance = appearance1;
            this.uButton_Export.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.uButton_Export.ButtonType = Melvato.EES.Common.SpecialControls.UButton.ButtonTypes.Normal;
            this.uButton_Export.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uButton_Export.CustomImage = Melvato.EES.Common.SpecialControls.UButton.ImageType.None;
            this.uButton_Export.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uButton_Export.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(42)))), ((int)(((byte)(55)))));
            this.uButton_Export.Location = new System.Drawing.Point(889, 17);
            this.uButton_Export.Name = "uButton_Export";
            this.uButton_Export.ShapeImage = ((System.Drawing.Image)(resources.GetObject("uButton_Export.ShapeImage")));
            this.uButton_Export.Size = new System.Drawing.Size(97, 25);
            this.uButton_Export.TabIndex = 12;
            this.uButton_Export.Text = "Export";
            this.uButton_Export.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uButton_Export.Click += new System.EventHandler(this.uButton_Export_Click);
            // 
            // uLabelWindow5
            // 
            this.uLabelWindow5.AutoSize = true;
            this.uLabelWindow5.BulletImage = null;
            this.uLabelWindow5.CustomImage = Melvato.EES.Common.SpecialControls.ULabelWindow.ImageType.None;
            this.uLabelWindow5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uLabelWindow5.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.uLabelWindow5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.uLabelWindow5.Location = new System.Drawing.Point(555, 22);
            this.uLabelWindow5.Name = "uLabelWindow5";
            this.uLabelWindow5.Size = new System.Drawing.Size(85, 16);
            this.uLabelWindow5.TabIndex = 11;
            this.uLabelWindow5.Text = "结束时间:";
            this.uLabelWindow5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uLabelWindow4
            // 
            this.uLabelWindow4.AutoSize = true;
            this.uLabelWindow4.BulletImage = null;
            this.uLabelWindow4.CustomImage = Melvato.EES.Common.SpecialControls.ULabelWindow.ImageType.None;
            this.uLabelWindow4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uLabelWindow4.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.uLabelWindow4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.uLabelWindow4.Location = new System.Drawing.Point(325, 22);
            this.uLabelWindow4.Name = "uLabelWindow4";
            this.uLabelWindow4.Size = new System.Drawing.Size(85, 16);
            this.uLabelWindow4.TabIndex = 10;
            this.uLabelWindow4.Text = "开始时间:";
            this.uLabelWindow4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uButton_HC_Query
            // 
            this.uButton_HC_Query.AccessFlag = true;
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            this.uButton_HC_Query.Appearance = appearance2;
            this.uButton_HC_Query.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.uButton_HC_Query.ButtonType = Melvato.EES.Common.SpecialControls.UButton.ButtonTypes.Normal;
            this.uButton_HC_Query.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uButton_HC_Query.CustomImage = Melvato.EES.Common.SpecialControls.UButton.ImageType.None;
            this.uButton_HC_Query.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uButton_HC_Query.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(42)))), ((int)(((byte)(55)))));
            this.uButton_HC_Query.Location = new System.Drawing.Point(786, 17);
            this.uButton_HC_Query.Name = "uButton_HC_Query";
            this.uButton_HC_Query.ShapeImage = ((System.Drawing.Image)(resources.GetObject("uButton_HC_Query.ShapeImage")));
            this.uButton_HC_Query.Size = new System.Drawing.Size(97, 25);
            this.uButton_HC_Query.TabIndex = 3;
            this.uButton_HC_Query.Text = "Query";
            this.uButton_HC_Query.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uButton_HC_Query.Click += new System.EventHandler(this.uButton_HC_Query_Click);
            // 
            // uLabelWindow2
            // 
            this.uLabelWindow2.AutoSize = true;
            this.uLabelWindow2.BulletImage = null;
            this.uLabelWindow2.CustomImage = Melvato.EES.Common.SpecialControls.ULabelWindow.ImageType.None;
            this.uLabelWindow2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uLabelWindow2.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.uLabelWindow2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.uLabelWindow2.Location = new System.Drawing.Point(6, 24);
            this.uLabelWindow2.Name = "uLabelWindow2";
            this.uLabelWindow2.Size = new System.Drawing.Size(64, 19);
            this.uLabelWindow2.TabIndex = 2;
            this.uLabelWindow2.Text = "EQPID";
            this.uLabelWindow2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uLabelWindow3
            // 
            this.uLabelWindow3.AutoSize = true;
            this.uLabelWindow3.BulletImage = null;
            this.uLabelWindow3.CustomImage = Melvato.EES.Common.SpecialControls.ULabelWindow.ImageType.None;
            this.uLabelWindow3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uLabelWindow3.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.uLabelWindow3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.uLabelWindow3.Location = new System.Drawing.Point(152, 22);
            this.uLabelWindow3.Name = "uLabelWindow3";
            this.uLabelWindow3.Size = new System.Drawing.Size(64, 19);
            this.uLabelWindow3.TabIndex = 4;
            this.uLabelWindow3.Text = "LOTID";
            this.uLabelWindow3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uTextEditor_HC_LOTID
            // 
            this.uTextEditor_HC_LOTID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uTextEditor_HC_LOTID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uTextEditor_HC_LOTID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.uTextEditor_HC_LOTID.IsMandatory = false;
            this.uTextEditor_HC_LOTID.IsNumberOnlyFlag = false;
            this.uTextEditor_HC_LOTID.IsOnlyAlpha = false;
            this.uTextEditor_HC_LOTID.IsSelectAllText = false;
            this.uTextEditor_HC_LOTID.IsUpperCase = false;
            this.uTextEditor_HC_LOTID.Location = new System.Drawing.Point(221, 20);
            this.uTextEditor_HC_LOTID.MaxLength = 120;
            this.uTextEditor_HC_LOTID.Name = "uTextEditor_HC_LOTID";
            this.uTextEditor_HC_LOTID.Size = new System.Drawing.Size(71, 22);
            this.uTextEditor_HC_LOTID.TabIndex = 5;
            this.uTextEditor_HC_LOTID.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // EQPChartReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1063, 524);
            this.Controls.Add(this.splitContainer3);
            this.Name = "EQPChartReport";
            this.Text = "EQPChartReport";
            this.Activated += new System.EventHandler(this.EQPChartReport_Activated);
            this.Deactivate += new System.EventHandler(this.EQPChartReport_Deactivate);
            this.Load += new System.EventHandler(this.EQPChartReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart_HC)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTextEditor_HC_LOTID)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Melvato.EES.Common.SpecialControls.UTextEditor uTextEditor_HC_LOTID;
        private Melvato.EES.Common.SpecialControls.ULabelWindow uLabelWindow3;
        private Melvato.EES.Common.SpecialControls.UButton uButton_HC_Query;
        private Melvato.EES.Common.SpecialControls.ULabelWindow uLabelWindow2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_HC;
        private System.Windows.Forms.Timer Report_Timer;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.CheckBox HC_CH5;
        private System.Windows.Forms.CheckBox HC_CH4;
        private System.Windows.Forms.CheckBox HC_CH3;
        private System.Windows.Forms.CheckBox HC_CH2;
        private System.Windows.Forms.CheckBox HC_CH1;
        private Melvato.EES.Common.SpecialControls.ULabelWindow uLabelWindow5;
        private Melvato.EES.Common.SpecialControls.ULabelWindow uLabelWindow4;
        private Melvato.EES.Common.SpecialControls.UButton uButton_Export;
        private System.Windows.Forms.ComboBox comEQP_His;
    }
}
