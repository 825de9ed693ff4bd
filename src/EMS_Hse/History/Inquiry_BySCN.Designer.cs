namespace SolvoRio.EMS_Hse.History
{
    partial class Inquiry_BySCN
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
            this.gridControlListing = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridColumn_SCNNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_JobNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_OceanNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_Vessel = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_VoyNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_MFTDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.EditActionGroup = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtSCNNo = new DevExpress.XtraEditors.TextEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.ExitButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditActionGroup)).BeginInit();
            this.EditActionGroup.SuspendLayout();
            this.SuspendLayout();

            this.gridControlListing.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.bandedGridView2;
            gridLevelNode1.RelationName = "HouseBL";
            this.gridControlListing.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlListing.Location = new System.Drawing.Point(0, 0);
            this.gridControlListing.MainView = this.bandedGridView1;
            this.gridControlListing.Name = "gridControlListing";
            this.gridControlListing.Size = new System.Drawing.Size(1255, 781);
            this.gridControlListing.TabIndex = 0;
            this.gridControlListing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1,
            this.bandedGridView2});

            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumn_SCNNo,
            this.gridColumn_JobNo,
            this.gridColumn_OceanNo,
            this.gridColumn_Vessel,
            this.gridColumn_VoyNo,
            this.gridColumn_MFTDate});
            this.bandedGridView1.GridControl = this.gridControlListing;
            this.bandedGridView1.Name = "bandedGridView1";

            this.gridColumn_SCNNo.Caption = "SCN No";
            this.gridColumn_SCNNo.FieldName = "SCN_No";
            this.gridColumn_SCNNo.Name = "gridColumn_SCNNo";
            this.gridColumn_SCNNo.OptionsColumn.AllowEdit = false;
            this.gridColumn_SCNNo.Visible = true;
            this.gridColumn_SCNNo.Width = 90;

            this.gridColumn_JobNo.Caption = "Job No";
            this.gridColumn_JobNo.FieldName = "Job_No";
            this.gridColumn_JobNo.Name = "gridColumn_JobNo";
            this.gridColumn_JobNo.OptionsColumn.AllowEdit = false;
            this.gridColumn_JobNo.Visible = true;
            this.gridColumn_JobNo.Width = 90;

            this.gridColumn_OceanNo.Caption = "Ocean DocNo";
            this.gridColumn_OceanNo.FieldName = "Ocean_DocNo";
            this.gridColumn_OceanNo.Name = "gridColumn_OceanNo";
            this.gridColumn_OceanNo.OptionsColumn.AllowEdit = false;
            this.gridColumn_OceanNo.Visible = true;
            this.gridColumn_OceanNo.Width = 150;

            this.gridColumn_Vessel.Caption = "Vessel Name";
            this.gridColumn_Vessel.FieldName = "Vessel_Name";
            this.gridColumn_Vessel.Name = "gridColumn_Vessel";
            this.gridColumn_Vessel.OptionsColumn.AllowEdit = false;
            this.gridColumn_Vessel.Visible = true;
            this.gridColumn_Vessel.Width = 150;

            this.gridColumn_VoyNo.Caption = "Voyage No";
            this.gridColumn_VoyNo.FieldName = "Voy_No";
            this.gridColumn_VoyNo.Name = "gridColumn_VoyNo";
            this.gridColumn_VoyNo.OptionsColumn.AllowEdit = false;
            this.gridColumn_VoyNo.Visible = true;
            this.gridColumn_VoyNo.Width = 90;

            this.gridColumn_MFTDate.Caption = "MFT Date";
            this.gridColumn_MFTDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn_MFTDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn_MFTDate.FieldName = "MFT_Date";
            this.gridColumn_MFTDate.Name = "gridColumn_MFTDate";
            this.gridColumn_MFTDate.OptionsColumn.AllowEdit = false;
            this.gridColumn_MFTDate.Visible = true;
            this.gridColumn_MFTDate.Width = 90;

            this.bandedGridView2.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.bandedGridView2.GridControl = this.gridControlListing;
            this.bandedGridView2.Name = "bandedGridView2";
            this.bandedGridView2.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.HouseView_CustomColumnDisplayText);

            this.gridColumn1.Caption = "Trx Mode";
            this.gridColumn1.FieldName = "Decl_Type";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.Width = 124;

            this.gridColumn2.Caption = "Hse DocNo";
            this.gridColumn2.FieldName = "House_DocNo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.Width = 199;

            this.gridColumn3.Caption = "Ocean DocNo";
            this.gridColumn3.FieldName = "Ocean_DocNo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.Width = 230;

            this.gridColumn4.Caption = "Doc. Date";
            this.gridColumn4.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn4.FieldName = "TradeDoc_Date";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.Width = 90;

            this.EditActionGroup.Controls.Add(this.labelControl1);
            this.EditActionGroup.Controls.Add(this.TxtSCNNo);
            this.EditActionGroup.Controls.Add(this.btnFind);
            this.EditActionGroup.Controls.Add(this.ExitButton);
            this.EditActionGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditActionGroup.Location = new System.Drawing.Point(1255, 0);
            this.EditActionGroup.Name = "EditActionGroup";
            this.EditActionGroup.Size = new System.Drawing.Size(102, 781);
            this.EditActionGroup.TabIndex = 1;
            this.EditActionGroup.Text = "Inquiry";

            this.labelControl1.Location = new System.Drawing.Point(7, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "SCN No :";

            this.TxtSCNNo.Location = new System.Drawing.Point(7, 49);
            this.TxtSCNNo.Name = "TxtSCNNo";
            this.TxtSCNNo.Size = new System.Drawing.Size(88, 20);
            this.TxtSCNNo.TabIndex = 1;

            this.btnFind.Location = new System.Drawing.Point(7, 80);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(88, 44);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);

            this.ExitButton.Location = new System.Drawing.Point(7, 138);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(88, 44);
            this.ExitButton.TabIndex = 3;
            this.ExitButton.Text = "Exit";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1357, 781);
            this.Controls.Add(this.gridControlListing);
            this.Controls.Add(this.EditActionGroup);
            this.Name = "Inquiry_BySCN";
            this.Text = "Inquiry_BySCN";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditActionGroup)).EndInit();
            this.EditActionGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlListing;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SCNNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_JobNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_OceanNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_Vessel;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_VoyNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_MFTDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn4;
        private DevExpress.XtraEditors.GroupControl EditActionGroup;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtSCNNo;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.SimpleButton ExitButton;
    }
}
