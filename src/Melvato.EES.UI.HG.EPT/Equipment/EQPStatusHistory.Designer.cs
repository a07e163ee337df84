namespace Melvato.EES.UI.HG.EPT
{
    partial class EQPStatusHistory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Melvato.EES.Common.WindowControls.WTableLayoutPanel wTableLayoutPanel1;
        private Melvato.EES.Common.SpecialControls.ULabelContainer uLabelContainer1;
        private Melvato.EES.Common.SpecialControls.ULabel uLabel1;
        private Melvato.EES.Common.SpecialControls.UTextEditor txtEQPName;
        private Melvato.EES.Common.SpecialControls.UButton btnSearch;
        private Melvato.EES.Common.SpecialControls.ULabelGridTitle uLabelGridTitle1;
        private Melvato.EES.Common.SpecialControls.UGrid gridAlarmHist;
        private System.Windows.Forms.BindingSource bindingSourceEqpStatus;
        private System.Windows.Forms.BindingSource aLARMHISTBindingSource;
        private System.Windows.Forms.BindingSource eQPHISTBindingSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ALARM_HIST", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TIME_KEY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ALARM_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EQP_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ALARM_LEVEL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ALARM_TEXT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ALARM_STATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVENT_TIME");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIME_KEY");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ALARM_ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EQP_ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ALARM_LEVEL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ALARM_TEXT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ALARM_STATE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EVENT_TIME");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EQPStatusHistory));
            this.wTableLayoutPanel1 = new Melvato.EES.Common.WindowControls.WTableLayoutPanel();
            this.uLabelContainer1 = new Melvato.EES.Common.SpecialControls.ULabelContainer();
            this.uButton_Export = new Melvato.EES.Common.SpecialControls.UButton();
            this.btnSearch = new Melvato.EES.Common.SpecialControls.UButton();
            this.txtEQPName = new Melvato.EES.Common.SpecialControls.UTextEditor();
            this.uLabel1 = new Melvato.EES.Common.SpecialControls.ULabel();
            this.uLabelGridTitle1 = new Melvato.EES.Common.SpecialControls.ULabelGridTitle();
            this.gridAlarmHist = new Melvato.EES.Common.SpecialControls.UGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.aLARMHISTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceEqpStatus = new System.Windows.Forms.BindingSource(this.components);
            this.eQPHISTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wTableLayoutPanel1.SuspendLayout();
            this.uLabelContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEQPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAlarmHist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLARMHISTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEqpStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eQPHISTBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // wTableLayoutPanel1
            // 
            this.wTableLayoutPanel1.ColumnCount = 1;
            this.wTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.wTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.wTableLayoutPanel1.Controls.Add(this.uLabelContainer1, 0, 0);
            this.wTableLayoutPanel1.Controls.Add(this.uLabelGridTitle1, 0, 1);
            this.wTableLayoutPanel1.Controls.Add(this.gridAlarmHist, 0, 2);
            this.wTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.wTableLayoutPanel1.Name = "wTableLayoutPanel1";
            this.wTableLayoutPanel1.RowCount = 3;
            this.wTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.wTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.wTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.wTableLayoutPanel1.Size = new System.Drawing.Size(858, 450);
            this.wTableLayoutPanel1.TabIndex = 0;
            // 
            // uLabelContainer1
            // 
            this.uLabelContainer1.BackColor = System.Drawing.Color.Transparent;
            this.uLabelContainer1.BackGradientColor = System.Drawing.Color.Empty;
            this.uLabelContainer1.BackGradientColorUsage = false;
            this.uLabelContainer1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.uLabelContainer1.BackGroundImageUsage = false;
            this.uLabelContainer1.ContainerStyle = Melvato.EES.Common.SpecialControls.ULabelContainer.ContainerType.ENGLISH_CONTAINER;
            this.uLabelContainer1.Controls.Add(this.uButton_Export);
            this.uLabelContainer1.Controls.Add(this.btnSearch);
            this.uLabelContainer1.Controls.Add(this.txtEQPName);
            this.uLabelContainer1.Controls.Add(this.uLabel1);
            this.uLabelContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uLabelContainer1.LineColor = System.Drawing.Color.Black;
            this.uLabelContainer1.LineGradientColor = System.Drawing.Color.Empty;
            this.uLabelContainer1.LineWidth = 1;
            this.uLabelContainer1.Location = new System.Drawing.Point(0, 0);
            this.uLabelContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.uLabelContainer1.Name = "uLabelContainer1";
            this.uLabelContainer1.Opcity = 0;
            this.uLabelContainer1.PanelBackColor = System.Drawing.Color.White;
            this.uLabelContainer1.Size = new System.Drawing.Size(858, 50);
            this.uLabelContainer1.TabIndex = 0;
            // 
            // uButton_Export
            // 
            this.uButton_Export.AccessFlag = true;
            appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
            this.uButton_Export.Appearance = appearance1;
            this.uButton_Export.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.uButton_Export.ButtonType = Melvato.EES.Common.SpecialControls.UButton.ButtonTypes.SearchButton;
            this.uButton_Export.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uButton_Export.CustomImage = Melvato.EES.Common.SpecialControls.UButton.ImageType.NONE;
            this.uButton_Export.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uButton_Export.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(42)))), ((int)(((byte)(55)))));
            this.uButton_Export.Location = new System.Drawing.Point(310, 10);
            this.uButton_Export.Name = "uButton_Export";
            this.uButton_Export.ShapeImage = ((System.Drawing.Image)(resources.GetObject("uButton_Export.ShapeImage")));
            this.uButton_Export.Size = new System.Drawing.Size(97, 25);
            this.uButton_Export.TabIndex = 7;
            this.uButton_Export.Text = "Export";
            this.uButton_Export.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uButton_Export.Click += new System.EventHandler(this.uButton_Export_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.AccessFlag = true;
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            this.btnSearch.Appearance = appearance2;
            this.btnSearch.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnSearch.ButtonType = Melvato.EES.Common.SpecialControls.UButton.ButtonTypes.SearchButton;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.CustomImage = Melvato.EES.Common.SpecialControls.UButton.ImageType.NONE;
            this.btnSearch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(42)))), ((int)(((byte)(55)))));
            this.btnSearch.Location = new System.Drawing.Point(199, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.ShapeImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.ShapeImage")));
            this.btnSearch.Size = new System.Drawing.Size(83, 25);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Query";
            this.btnSearch.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtEQPName
            // 
            this.txtEQPName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtEQPName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEQPName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtEQPName.IsMandatory = false;
            this.txtEQPName.IsNumberOnlyFlag = false;
            this.txtEQPName.IsOnlyAlpha = false;
            this.txtEQPName.IsSelectAllText = false;
            this.txtEQPName.IsUpperCase = false;
            this.txtEQPName.Location = new System.Drawing.Point(81, 10);
            this.txtEQPName.MaxLength = 120;
            this.txtEQPName.Name = "txtEQPName";
            this.txtEQPName.Size = new System.Drawing.Size(86, 22);
            this.txtEQPName.TabIndex = 1;
            this.txtEQPName.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // uLabel1
            // 
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            appearance3.TextHAlignAsString = "Left";
            this.uLabel1.Appearance = appearance3;
            this.uLabel1.AutoSize = true;
            this.uLabel1.BulletImage = null;
            this.uLabel1.CustomImage = Melvato.EES.Common.SpecialControls.ULabel.ImageType.None;
            this.uLabel1.Font = new System.Drawing.Font("Arial", 9F);
            this.uLabel1.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.uLabel1.Location = new System.Drawing.Point(10, 12);
            this.uLabel1.Name = "uLabel1";
            this.uLabel1.Padding = new System.Drawing.Size(2, 2);
            this.uLabel1.Size = new System.Drawing.Size(61, 20);
            this.uLabel1.TabIndex = 0;
            this.uLabel1.Text = "EQPID：";
            // 
            // uLabelGridTitle1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance4.ImageBackground")));
            appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.uLabelGridTitle1.Appearance = appearance4;
            this.uLabelGridTitle1.AutoSize = true;
            this.uLabelGridTitle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.uLabelGridTitle1.GridTitleImage = ((System.Drawing.Image)(resources.GetObject("uLabelGridTitle1.GridTitleImage")));
            this.uLabelGridTitle1.Location = new System.Drawing.Point(0, 50);
            this.uLabelGridTitle1.Margin = new System.Windows.Forms.Padding(0);
            this.uLabelGridTitle1.Name = "uLabelGridTitle1";
            this.uLabelGridTitle1.Padding = new System.Drawing.Size(10, 6);
            this.uLabelGridTitle1.Size = new System.Drawing.Size(106, 28);
            this.uLabelGridTitle1.TabIndex = 1;
            this.uLabelGridTitle1.Text = "设备状态履历";
            this.uLabelGridTitle1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // gridAlarmHist
            // 
            this.gridAlarmHist.AutoChangeFlag = "N";
            this.gridAlarmHist.AutoResizeable = false;
            this.gridAlarmHist.CustomViewStyle = Melvato.EES.Common.SpecialControls.UGrid.isViewStyle.CARDVIEW_GRID;
            this.gridAlarmHist.DataSource = this.ultraDataSource1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gridAlarmHist.DisplayLayout.Appearance = appearance8;
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn34.Header.VisiblePosition = 2;
            ultraGridColumn35.Header.VisiblePosition = 3;
            ultraGridColumn36.Header.VisiblePosition = 4;
            ultraGridColumn37.Header.VisiblePosition = 5;
            ultraGridColumn38.Header.VisiblePosition = 6;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38});
            ultraGridBand2.Header.Enabled = false;
            this.gridAlarmHist.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gridAlarmHist.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridAlarmHist.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.None;
            this.gridAlarmHist.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAlarmHist.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAlarmHist.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.gridAlarmHist.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridAlarmHist.DisplayLayout.GroupByBox.Hidden = true;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAlarmHist.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gridAlarmHist.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridAlarmHist.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.gridAlarmHist.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            this.gridAlarmHist.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridAlarmHist.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridAlarmHist.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridAlarmHist.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.gridAlarmHist.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.gridAlarmHist.DisplayLayout.Override.CellAppearance = appearance15;
            this.gridAlarmHist.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridAlarmHist.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAlarmHist.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(235)))), ((int)(((byte)(228)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(216)))), ((int)(((byte)(203)))));
            appearance17.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(235)))), ((int)(((byte)(228)))));
            appearance17.BackColorDisabled2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(216)))), ((int)(((byte)(203)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.FontData.BoldAsString = "True";
            appearance17.FontData.Name = "Arial";
            appearance17.FontData.SizeInPoints = 8.6F;
            appearance17.TextHAlignAsString = "Left";
            this.gridAlarmHist.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.gridAlarmHist.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAlarmHist.DisplayLayout.Override.HeaderPlacement = Infragistics.Win.UltraWinGrid.HeaderPlacement.FixedOnTop;
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BackColorDisabled = System.Drawing.Color.Transparent;
            this.gridAlarmHist.DisplayLayout.Override.ReadOnlyCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(239)))), ((int)(((byte)(233)))));
            appearance19.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(239)))), ((int)(((byte)(233)))));
            this.gridAlarmHist.DisplayLayout.Override.RowAlternateAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            appearance20.TextHAlignAsString = "Left";
            appearance20.TextVAlignAsString = "Middle";
            this.gridAlarmHist.DisplayLayout.Override.RowAppearance = appearance20;
            this.gridAlarmHist.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAlarmHist.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.RowSelectorsOnly;
            this.gridAlarmHist.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridAlarmHist.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.gridAlarmHist.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridAlarmHist.DisplayLayout.Override.SummaryFooterSpacingBefore = 2;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridAlarmHist.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.gridAlarmHist.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            scrollBarLook2.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2013;
            this.gridAlarmHist.DisplayLayout.ScrollBarLook = scrollBarLook2;
            this.gridAlarmHist.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridAlarmHist.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAlarmHist.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridAlarmHist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAlarmHist.Font = new System.Drawing.Font("Arial", 9F);
            this.gridAlarmHist.GridBackGroundImage = Melvato.EES.Common.SpecialControls.UGrid.GridImageType.ITEM_LIST;
            this.gridAlarmHist.GridName = null;
            this.gridAlarmHist.Location = new System.Drawing.Point(3, 81);
            this.gridAlarmHist.MULTISELECTFLAG = Melvato.EES.Common.SpecialControls.UGrid.MultiSelect.BOTH;
            this.gridAlarmHist.Name = "gridAlarmHist";
            this.gridAlarmHist.SelfHeaders = null;
            this.gridAlarmHist.Size = new System.Drawing.Size(852, 366);
            this.gridAlarmHist.TabIndex = 2;
            this.gridAlarmHist.Text = "gridEqpStatus";
            this.gridAlarmHist.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn42,
            ultraDataColumn43,
            ultraDataColumn44,
            ultraDataColumn45,
            ultraDataColumn46,
            ultraDataColumn47,
            ultraDataColumn48});
            this.ultraDataSource1.Band.Key = "ALARM_HIST";
            // 
            // aLARMHISTBindingSource
            // 
            this.aLARMHISTBindingSource.DataSource = typeof(Melvato.EES.Models.EESEntities.ALARM_HIST);
            // 
            // bindingSourceEqpStatus
            // 
            this.bindingSourceEqpStatus.DataSource = typeof(Melvato.EES.Models.EESEntities.EQP_HIST);
            // 
            // eQPHISTBindingSource
            // 
            this.eQPHISTBindingSource.DataSource = typeof(Melvato.EES.Models.EESEntities.EQP_HIST);
            // 
            // EQPStatusHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 450);
            this.Controls.Add(this.wTableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "EQPStatusHistory";
            this.Text = "EQPStatusHistory";
            this.Load += new System.EventHandler(this.EQPStatusHistory_Load);
            this.wTableLayoutPanel1.ResumeLayout(false);
            this.wTableLayoutPanel1.PerformLayout();
            this.uLabelContainer1.ResumeLayout(false);
            this.uLabelContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEQPName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAlarmHist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLARMHISTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEqpStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eQPHISTBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private Melvato.EES.Common.SpecialControls.UButton uButton_Export;
    }
}
