/*
 * Lists the posted manifest headers of a keyed-in SCN No, each expandable to its house records.
 * Find fills both history tables into one shared dataset, links them by a relation and binds the
 * header table, and the grid's level tree shows the linked rows as the detail.
 */
using System;
using System.Data;

namespace SolvoRio.EMS_Hse.History
{
    /// <summary>
    /// The posted manifest headers of one SCN No, with their posted house records as the detail.
    /// </summary>
    public partial class Inquiry_BySCN : History_Inquiry
    {
        string Table_MFTHeader = RA_TableName.EMS_House.HistoryTrx.MFT_Header;
        string Table_HseRecord = RA_TableName.EMS_House.HistoryTrx.Hse_Record;

        public Inquiry_BySCN(ref bool lTrue)
        {
            lTrue = GetSQLConnect_History();
            if (lTrue)
                InitializeComponent();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            if (!Number_KeyedIn(TxtSCNNo.Text, "SCN No"))
                return;

            string _SCNNo = TxtSCNNo.Text.Trim();
            if (!History_DBLayer.DBConnect.GetTableRecords(Table_MFTHeader, "Select * from " + Table_MFTHeader + " Where SCN_No = @p0", ref History_DBLayer.DBDataset, _SCNNo))
                return;
            if (!History_DBLayer.DBConnect.GetTableRecords(Table_HseRecord, "Select * from " + Table_HseRecord + " Where SCN_No = @p0", ref History_DBLayer.DBDataset, _SCNNo))
                return;

            // A house record belongs to the manifest header of its job and ocean document.
            DataSet _Dataset = History_DBLayer.DBDataset;
            // The dataset outlives each Find and refills keep its relations, so the relation is
            // added only once; adding the same name again would throw.
            if (!_Dataset.Relations.Contains("HouseBL"))
            {
                DataTable _Header = _Dataset.Tables[Table_MFTHeader];
                DataTable _House = _Dataset.Tables[Table_HseRecord];
                // The name must match the grid's level node. False creates no constraints, so
                // neither unmatched house rows nor repeated header keys fail the load.
                _Dataset.Relations.Add("HouseBL", new DataColumn[] { _Header.Columns["Job_No"], _Header.Columns["Ocean_DocNo"] },
                    new DataColumn[] { _House.Columns["Job_No"], _House.Columns["Ocean_DocNo"] }, false);
            }

            gridControlListing.DataSource = _Dataset.Tables[Table_MFTHeader];
            bandedGridView1.BestFitColumns();
            bandedGridView2.BestFitColumns();
        }
    }
}
