namespace SolvoRio.EMS_Hse.History
{
    partial class Inquiry_ByHouseTrx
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
            this.gridControlListing = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.EditActionGroup = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHouseDocNo = new DevExpress.XtraEditors.TextEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.ExitButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditActionGroup)).BeginInit();
            this.EditActionGroup.SuspendLayout();
            this.SuspendLayout();

            this.gridControlListing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlListing.Location = new System.Drawing.Point(0, 0);
            this.gridControlListing.MainView = this.bandedGridView1;
            this.gridControlListing.Name = "gridControlListing";
            this.gridControlListing.Size = new System.Drawing.Size(1255, 781);
            this.gridControlListing.TabIndex = 0;
            this.gridControlListing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});

            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.bandedGridView1.GridControl = this.gridControlListing;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.HouseView_CustomColumnDisplayText);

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

            this.gridColumn4.Caption = "Status";
            this.gridColumn4.FieldName = "SMK_Status";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.Width = 96;

            this.gridColumn5.Caption = "Reg. No";
            this.gridColumn5.FieldName = "SMK_RegNo";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.Width = 214;

            this.gridColumn6.Caption = "Date";
            this.gridColumn6.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn6.FieldName = "SMK_Date";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.Width = 132;

            this.gridColumn7.Caption = "Time";
            this.gridColumn7.FieldName = "SMK_Time";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.Width = 150;

            this.EditActionGroup.Controls.Add(this.labelControl1);
            this.EditActionGroup.Controls.Add(this.TxtHouseDocNo);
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
            this.labelControl1.Text = "House BL No :";

            this.TxtHouseDocNo.Location = new System.Drawing.Point(7, 49);
            this.TxtHouseDocNo.Name = "TxtHouseDocNo";
            this.TxtHouseDocNo.Size = new System.Drawing.Size(88, 20);
            this.TxtHouseDocNo.TabIndex = 1;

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
            this.Name = "Inquiry_ByHouseTrx";
            this.Text = "Inquiry_ByHouseTrx";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditActionGroup)).EndInit();
            this.EditActionGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlListing;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn7;
        private DevExpress.XtraEditors.GroupControl EditActionGroup;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtHouseDocNo;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.SimpleButton ExitButton;
    }
}
