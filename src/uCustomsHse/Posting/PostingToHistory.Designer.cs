namespace SolvoRio.uCustomsHse.Posting
{
    partial class PostingToHistory
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostingToHistory));
            this.bandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridControlListing = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_Pick = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TxtGrid_Pick = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_VoyNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_JobNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_JN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_CallSign = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_OpenDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_PSA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_VesselID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemLookUpEdit_VslID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_PO = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.EditActionGroup = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.TxtSelection = new DevExpress.XtraEditors.RadioGroup();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.TxtToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFromDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ExitButton = new DevExpress.XtraEditors.SimpleButton();
            this.ActionButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGrid_Pick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_VslID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_PO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditActionGroup)).BeginInit();
            this.EditActionGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFromDate.Properties)).BeginInit();
            this.SuspendLayout();

            this.bandedGridView2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand5,
            this.gridBand6});
            this.bandedGridView2.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.bandedGridColumn14,
            this.bandedGridColumn15,
            this.bandedGridColumn16});
            this.bandedGridView2.GridControl = this.gridControlListing;
            this.bandedGridView2.Name = "bandedGridView2";
            this.bandedGridView2.OptionsView.ShowFooter = true;
            this.bandedGridView2.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.bandedGridView2_CustomColumnDisplayText);

            this.gridBand5.Caption = "House Record ";
            this.gridBand5.Columns.Add(this.gridColumn1);
            this.gridBand5.Columns.Add(this.gridColumn2);
            this.gridBand5.Columns.Add(this.gridColumn3);
            this.gridBand5.Columns.Add(this.bandedGridColumn16);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 0;
            this.gridBand5.Width = 638;

            this.gridColumn1.Caption = "Trx Mode";
            this.gridColumn1.FieldName = "Decl_Type";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.Width = 124;

            this.gridColumn2.Caption = "Hse DocNo";
            this.gridColumn2.FieldName = "House_DocNo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "House_DocNo", "{0}")});
            this.gridColumn2.Visible = true;
            this.gridColumn2.Width = 199;

            this.gridColumn3.Caption = "Ocean DocNo";
            this.gridColumn3.FieldName = "Ocean_DocNo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.Width = 230;

            this.bandedGridColumn16.Caption = "Name";
            this.bandedGridColumn16.FieldName = "Name";
            this.bandedGridColumn16.Name = "bandedGridColumn16";
            this.bandedGridColumn16.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn16.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn16.Visible = true;
            this.bandedGridColumn16.Width = 85;

            this.gridBand6.Caption = "Resp Status";
            this.gridBand6.Columns.Add(this.gridColumn4);
            this.gridBand6.Columns.Add(this.gridColumn5);
            this.gridBand6.Columns.Add(this.bandedGridColumn15);
            this.gridBand6.Columns.Add(this.bandedGridColumn14);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 1;
            this.gridBand6.Width = 592;

            this.gridColumn4.Caption = "Status";
            this.gridColumn4.FieldName = "SMK_Status";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.Width = 96;

            this.gridColumn5.Caption = "Reg. No";
            this.gridColumn5.FieldName = "SMK_RegNo";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.Width = 214;

            this.bandedGridColumn15.Caption = "Date";
            this.bandedGridColumn15.FieldName = "SMK_Date";
            this.bandedGridColumn15.Name = "bandedGridColumn15";
            this.bandedGridColumn15.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn15.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn15.Visible = true;
            this.bandedGridColumn15.Width = 132;

            this.bandedGridColumn14.Caption = "Time";
            this.bandedGridColumn14.FieldName = "SMK_Time";
            this.bandedGridColumn14.Name = "bandedGridColumn14";
            this.bandedGridColumn14.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn14.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn14.Visible = true;
            this.bandedGridColumn14.Width = 150;

            this.gridControlListing.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.bandedGridView2;
            gridLevelNode1.RelationName = "HouseBL";
            this.gridControlListing.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlListing.Location = new System.Drawing.Point(0, 0);
            this.gridControlListing.MainView = this.bandedGridView1;
            this.gridControlListing.Name = "gridControlListing";
            this.gridControlListing.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.TxtGrid_Pick,
            this.repositoryItemLookUpEdit_VslID,
            this.repositoryItemLookUpEdit_PO});
            this.gridControlListing.Size = new System.Drawing.Size(1255, 781);
            this.gridControlListing.TabIndex = 7;
            this.gridControlListing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1,
            this.bandedGridView2});
            this.gridControlListing.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridControlListing_MouseClick);

            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand3,
            this.gridBand8,
            this.gridBand2,
            this.gridBand4});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumn_Pick,
            this.gridColumn_JobNo,
            this.gridColumn_OpenDate,
            this.gridColumn_PSA,
            this.gridColumn_VesselID,
            this.gridColumn_CallSign,
            this.gridColumn_VoyNo,
            this.gridColumn_JN,
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.bandedGridColumn8,
            this.bandedGridColumn9,
            this.bandedGridColumn10,
            this.bandedGridColumn11,
            this.bandedGridColumn12,
            this.bandedGridColumn13});
            this.bandedGridView1.GridControl = this.gridControlListing;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsFind.AlwaysVisible = true;
            this.bandedGridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.bandedGridView1.OptionsView.ShowAutoFilterRow = true;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            this.bandedGridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.bandedGridView1_CustomColumnDisplayText);

            this.gridBand1.Columns.Add(this.gridColumn_Pick);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 40;

            this.gridColumn_Pick.Caption = "Pick";
            this.gridColumn_Pick.ColumnEdit = this.TxtGrid_Pick;
            this.gridColumn_Pick.FieldName = "SELECT";
            this.gridColumn_Pick.Name = "gridColumn_Pick";
            this.gridColumn_Pick.Visible = true;
            this.gridColumn_Pick.Width = 40;

            this.TxtGrid_Pick.AutoHeight = false;
            this.TxtGrid_Pick.Name = "TxtGrid_Pick";
            this.TxtGrid_Pick.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;

            this.gridBand3.Caption = "Journey Info";
            this.gridBand3.Columns.Add(this.bandedGridColumn7);
            this.gridBand3.Columns.Add(this.bandedGridColumn2);
            this.gridBand3.Columns.Add(this.gridColumn_VoyNo);
            this.gridBand3.Columns.Add(this.gridColumn_JobNo);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 1;
            this.gridBand3.Width = 398;

            this.bandedGridColumn7.Caption = "SCN No";
            this.bandedGridColumn7.FieldName = "SCN_No";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn7.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn7.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SCN_No", "{0}")});
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 72;

            this.bandedGridColumn2.Caption = "Vessel Name";
            this.bandedGridColumn2.FieldName = "Vessel_Name";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn2.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 74;

            this.gridColumn_VoyNo.Caption = "Voyage No";
            this.gridColumn_VoyNo.FieldName = "Voy_No";
            this.gridColumn_VoyNo.Name = "gridColumn_VoyNo";
            this.gridColumn_VoyNo.OptionsColumn.AllowEdit = false;
            this.gridColumn_VoyNo.OptionsColumn.AllowFocus = false;
            this.gridColumn_VoyNo.Visible = true;
            this.gridColumn_VoyNo.Width = 110;

            this.gridColumn_JobNo.Caption = "Port";
            this.gridColumn_JobNo.FieldName = "At_Port";
            this.gridColumn_JobNo.Name = "gridColumn_JobNo";
            this.gridColumn_JobNo.OptionsColumn.AllowEdit = false;
            this.gridColumn_JobNo.OptionsColumn.AllowFocus = false;
            this.gridColumn_JobNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Job_No", "Ttl = {0}")});
            this.gridColumn_JobNo.Visible = true;
            this.gridColumn_JobNo.Width = 142;

            this.gridBand8.Caption = "ETA";
            this.gridBand8.Columns.Add(this.gridColumn_JN);
            this.gridBand8.Columns.Add(this.bandedGridColumn5);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 2;
            this.gridBand8.Width = 142;

            this.gridColumn_JN.Caption = "Date";
            this.gridColumn_JN.FieldName = "ETA_Date";
            this.gridColumn_JN.Name = "gridColumn_JN";
            this.gridColumn_JN.OptionsColumn.AllowEdit = false;
            this.gridColumn_JN.OptionsColumn.AllowFocus = false;
            this.gridColumn_JN.Visible = true;
            this.gridColumn_JN.Width = 50;

            this.bandedGridColumn5.Caption = "Time";
            this.bandedGridColumn5.FieldName = "ETA_Time";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn5.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 92;

            this.gridBand2.Caption = "ETD";
            this.gridBand2.Columns.Add(this.bandedGridColumn6);
            this.gridBand2.Columns.Add(this.bandedGridColumn1);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 3;
            this.gridBand2.Width = 271;

            this.bandedGridColumn6.Caption = "Date";
            this.bandedGridColumn6.FieldName = "ETD_Date";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn6.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 100;

            this.bandedGridColumn1.Caption = "Time";
            this.bandedGridColumn1.FieldName = "ETD_Time";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn1.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 171;

            this.gridBand4.Caption = "Journey Status";
            this.gridBand4.Columns.Add(this.gridColumn_CallSign);
            this.gridBand4.Columns.Add(this.bandedGridColumn13);
            this.gridBand4.Columns.Add(this.bandedGridColumn10);
            this.gridBand4.Columns.Add(this.bandedGridColumn12);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 4;
            this.gridBand4.Width = 310;

            this.gridColumn_CallSign.Caption = "Journey Status";
            this.gridColumn_CallSign.FieldName = "Journey_Status";
            this.gridColumn_CallSign.Name = "gridColumn_CallSign";
            this.gridColumn_CallSign.OptionsColumn.AllowEdit = false;
            this.gridColumn_CallSign.OptionsColumn.AllowFocus = false;
            this.gridColumn_CallSign.Visible = true;
            this.gridColumn_CallSign.Width = 97;

            this.bandedGridColumn13.Caption = "Last Update";
            this.bandedGridColumn13.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.bandedGridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.bandedGridColumn13.FieldName = "Last_Update";
            this.bandedGridColumn13.Name = "bandedGridColumn13";
            this.bandedGridColumn13.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn13.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn13.Visible = true;
            this.bandedGridColumn13.Width = 69;

            this.bandedGridColumn10.Caption = "ATA Date";
            this.bandedGridColumn10.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.bandedGridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.bandedGridColumn10.FieldName = "ATA_Date";
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn10.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.Width = 64;

            this.bandedGridColumn12.Caption = "ATD Date";
            this.bandedGridColumn12.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.bandedGridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.bandedGridColumn12.FieldName = "ATD_Date";
            this.bandedGridColumn12.Name = "bandedGridColumn12";
            this.bandedGridColumn12.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn12.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn12.Visible = true;
            this.bandedGridColumn12.Width = 80;

            this.gridColumn_OpenDate.Caption = "Doc. Date";
            this.gridColumn_OpenDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn_OpenDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn_OpenDate.FieldName = "TradeDoc_Date";
            this.gridColumn_OpenDate.Name = "gridColumn_OpenDate";
            this.gridColumn_OpenDate.OptionsColumn.AllowEdit = false;
            this.gridColumn_OpenDate.OptionsColumn.AllowFocus = false;
            this.gridColumn_OpenDate.Visible = true;
            this.gridColumn_OpenDate.Width = 78;

            this.gridColumn_PSA.Caption = "Status";
            this.gridColumn_PSA.FieldName = "uC_StatusDesc";
            this.gridColumn_PSA.Name = "gridColumn_PSA";
            this.gridColumn_PSA.OptionsColumn.AllowEdit = false;
            this.gridColumn_PSA.OptionsColumn.AllowFocus = false;
            this.gridColumn_PSA.Visible = true;
            this.gridColumn_PSA.Width = 40;

            this.gridColumn_VesselID.Caption = "MFT No";
            this.gridColumn_VesselID.FieldName = "uC_MFTNo";
            this.gridColumn_VesselID.Name = "gridColumn_VesselID";
            this.gridColumn_VesselID.OptionsColumn.AllowEdit = false;
            this.gridColumn_VesselID.OptionsColumn.AllowFocus = false;
            this.gridColumn_VesselID.Visible = true;
            this.gridColumn_VesselID.Width = 23;

            this.bandedGridColumn3.Caption = "RecState";
            this.bandedGridColumn3.FieldName = "Msg_State";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn3.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 67;

            this.bandedGridColumn4.Caption = "Ocean DocNo";
            this.bandedGridColumn4.FieldName = "Ocean_DocNo";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn4.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 76;

            this.bandedGridColumn8.Caption = "House DocNo";
            this.bandedGridColumn8.FieldName = "House_DocNo";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn8.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.Width = 70;

            this.bandedGridColumn9.Caption = "UniqueNo";
            this.bandedGridColumn9.FieldName = "Uni_RefNo";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn9.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn9.Visible = true;
            this.bandedGridColumn9.Width = 46;

            this.bandedGridColumn11.Caption = "Time";
            this.bandedGridColumn11.FieldName = "ATA_Time";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.Visible = true;
            this.bandedGridColumn11.Width = 69;

            this.repositoryItemLookUpEdit_VslID.AutoHeight = false;
            this.repositoryItemLookUpEdit_VslID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_VslID.Name = "repositoryItemLookUpEdit_VslID";

            this.repositoryItemLookUpEdit_PO.AutoHeight = false;
            this.repositoryItemLookUpEdit_PO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_PO.Name = "repositoryItemLookUpEdit_PO";

            this.EditActionGroup.Controls.Add(this.groupControl4);
            this.EditActionGroup.Controls.Add(this.ExitButton);
            this.EditActionGroup.Controls.Add(this.ActionButton);
            this.EditActionGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditActionGroup.Location = new System.Drawing.Point(1255, 0);
            this.EditActionGroup.Name = "EditActionGroup";
            this.EditActionGroup.Size = new System.Drawing.Size(102, 781);
            this.EditActionGroup.TabIndex = 6;

            this.groupControl4.Controls.Add(this.TxtSelection);
            this.groupControl4.Controls.Add(this.btnFilter);
            this.groupControl4.Controls.Add(this.TxtToDate);
            this.groupControl4.Controls.Add(this.labelControl2);
            this.groupControl4.Controls.Add(this.TxtFromDate);
            this.groupControl4.Controls.Add(this.labelControl1);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl4.Location = new System.Drawing.Point(2, 23);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(98, 253);
            this.groupControl4.TabIndex = 12;
            this.groupControl4.Text = "Filtering";

            this.TxtSelection.Dock = System.Windows.Forms.DockStyle.Top;
            this.TxtSelection.Location = new System.Drawing.Point(2, 23);
            this.TxtSelection.Name = "TxtSelection";
            this.TxtSelection.Properties.Columns = 1;
            this.TxtSelection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Select All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "By Date")});
            this.TxtSelection.Size = new System.Drawing.Size(94, 58);
            this.TxtSelection.TabIndex = 7;
            this.TxtSelection.SelectedIndexChanged += new System.EventHandler(this.TxtSelection_SelectedIndexChanged);

            this.btnFilter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.ImageOptions.Image")));
            this.btnFilter.Location = new System.Drawing.Point(5, 195);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(88, 44);
            this.btnFilter.TabIndex = 3;
            this.btnFilter.Text = "Filter";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);

            this.TxtToDate.EditValue = null;
            this.TxtToDate.Location = new System.Drawing.Point(7, 160);
            this.TxtToDate.Name = "TxtToDate";
            this.TxtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtToDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.TxtToDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.TxtToDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.TxtToDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.TxtToDate.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.TxtToDate.Size = new System.Drawing.Size(81, 20);
            this.TxtToDate.TabIndex = 2;

            this.labelControl2.Location = new System.Drawing.Point(7, 141);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "To Date :";

            this.TxtFromDate.EditValue = null;
            this.TxtFromDate.Location = new System.Drawing.Point(7, 114);
            this.TxtFromDate.Name = "TxtFromDate";
            this.TxtFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFromDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.TxtFromDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.TxtFromDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.TxtFromDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.TxtFromDate.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.TxtFromDate.Size = new System.Drawing.Size(81, 20);
            this.TxtFromDate.TabIndex = 1;

            this.labelControl1.Location = new System.Drawing.Point(7, 95);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "From Date :";

            this.ExitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ExitButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ExitButton.ImageOptions.Image")));
            this.ExitButton.Location = new System.Drawing.Point(7, 348);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(88, 44);
            this.ExitButton.TabIndex = 5;
            this.ExitButton.Text = "Exit";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);

            this.ActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ActionButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ActionButton.ImageOptions.SvgImage")));
            this.ActionButton.Location = new System.Drawing.Point(7, 290);
            this.ActionButton.Name = "ActionButton";
            this.ActionButton.Size = new System.Drawing.Size(88, 44);
            this.ActionButton.TabIndex = 4;
            this.ActionButton.Text = "Select";
            this.ActionButton.Click += new System.EventHandler(this.ActionButton_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1357, 781);
            this.Controls.Add(this.gridControlListing);
            this.Controls.Add(this.EditActionGroup);
            this.Name = "PostingToHistory";
            this.Text = "XtraForm1";
            this.Load += new System.EventHandler(this.PostingToHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGrid_Pick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_VslID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_PO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditActionGroup)).EndInit();
            this.EditActionGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFromDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl EditActionGroup;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.RadioGroup TxtSelection;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.DateEdit TxtToDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit TxtFromDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton ExitButton;
        private DevExpress.XtraEditors.SimpleButton ActionButton;
        private DevExpress.XtraGrid.GridControl gridControlListing;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_Pick;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit TxtGrid_Pick;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_CallSign;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_JobNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_OpenDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_VoyNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_JN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_PSA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_VesselID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_VslID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_PO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
    }
}
