/*
 * Finds the posted house records of a keyed-in House BL No in the history database and lists them
 * with their response status; each Find refills one dataset table, which is bound to the grid.
 */
using System;

namespace SolvoRio.EMS_Hse.History
{
    /// <summary>
    /// The posted house records of one House BL, with their posted response header's status.
    /// </summary>
    public partial class Inquiry_ByHouseTrx : History_Inquiry
    {
        string Table_HseRecord = RA_TableName.EMS_House.HistoryTrx.Hse_Record;
        string Table_RespHdr = RA_TableName.EMS_House.HistoryTrx.Hse_RespHeader;

        public Inquiry_ByHouseTrx(ref bool lTrue)
        {
            // The controls are built only when the history connection opens, and lTrue tells the
            // caller whether the form can be shown.
            lTrue = GetSQLConnect_History();
            if (lTrue)
                InitializeComponent();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            if (!Number_KeyedIn(TxtHouseDocNo.Text, "House BL No"))
                return;

            // The left outer join keeps a house record that has no response header, with its
            // status columns left empty.
            string SQLString = " Select HseH.Decl_Type, HseH.House_DocNo, HseH.Ocean_DocNo, HseR.SMK_Status, HseR.SMK_RegNo, HseR.SMK_Date, HseR.SMK_Time" +
                " from " + Table_HseRecord + " as HseH left outer join " + Table_RespHdr + " as HseR " +
                " on HseH.Ocean_DocNo = HseR.Ocean_DocNo and HseH.HseBL_GUID = HseR.HseBL_GUID and HseH.House_DocNo = HseR.House_DocNo " +
                " Where HseH.House_DocNo = @p0";
            if (!History_DBLayer.DBConnect.GetTableRecords(Table_HseRecord, SQLString, ref History_DBLayer.DBDataset, TxtHouseDocNo.Text.Trim()))
                return;

            gridControlListing.DataSource = History_DBLayer.DBDataset.Tables[Table_HseRecord];
            bandedGridView1.BestFitColumns();
        }
    }
}
