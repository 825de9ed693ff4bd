/*
 * Lists departed vessel journeys, each with its house bills as a detail level, lets the user tick
 * journeys, and copies the related manifest, house document, item, trader and response records
 * from the transaction database into a history database. The constructor opens the transaction,
 * table and history connections in that order, and the form's controls are only built when all
 * three open. Filter runs LoadTable_Manifest, which fills the master and detail tables and links
 * them by SCN_No. Select walks the ticked rows: each journey's manifest headers post their house
 * documents, journey and shipping agent first, and the manifest header itself last. Rows reach
 * history in two ways: row by row through the history classes and History_DBLayer, or as one
 * INSERT INTO ... SELECT statement run on the transaction connection. All steps share
 * Trx_DBLayer.DBDataset and the _SCNNo, _JobNo and related fields.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using SolvoRio.RA_FieldName;
using SolvoRio.RA_SQL;
using SolvoRio.RA_TableName;
using SolvoRio.RA_TrxDBClass;
using SolvoRio.RA_LoadTable;
using SolvoRio.RA_GridControl;
using DevExpress.XtraSplashScreen;

namespace SolvoRio.uCustomsHse.Posting
{
    public partial class PostingToHistory : XtraForm
    {
        /// <summary>
        /// Holds every table loaded from the transaction database, each under the name passed to
        /// GetTableRecords. This covers the grid's master and detail tables and the tables that the
        /// posting steps load.
        /// </summary>
        DataSet TrxDBDataset;
        /// <summary>
        /// Pairs the transaction connection with TrxDBDataset; the constructor wires them together.
        /// Posting runs both its SELECTs and its INSERT INTO statements through this connection.
        /// </summary>
        SolvoRio.Library.DBLayer.DBLayer_Value Trx_DBLayer;
        SolvoRio.Library.DBLayer.DBLayer_Connection TrxDBConnect;

        /// <summary>
        /// Connection to the table database. Its database name replaces the '#' in the listing
        /// query, and GetSQLConnect_History reads the history link record through it.
        /// </summary>
        SolvoRio.Library.DBLayer.DBLayer_Value Table_DBLayer;
        SolvoRio.Library.DBLayer.DBLayer_Connection Table_DBConnect;
        DataSet Table_Dataset;

        /// <summary>
        /// Connection to the history database, set up by GetSQLConnect_History. Its database name
        /// is put into every INSERT INTO statement, and the history classes save rows through it.
        /// </summary>
        SolvoRio.Library.DBLayer.DBLayer_Value History_DBLayer;
        SolvoRio.Library.DBLayer.DBLayer_Connection History_DBConnect;
        DataSet History_Dataset;

        /// <summary>
        /// Name of the in-memory master table that the grid binds to. It is not a table in the
        /// database.
        /// </summary>
        string Table_RecListing = "Table_RecListing";
        string Table_MFTHeader = RA_TableName.EMS_House.HouseMFT_Trx.HeaderTrx;
        string TableMFT_Journey = RA_TableName.EMS_House.HouseMFT_Trx.Journey_SCN;
        /// <summary>
        /// Read from the table database, not the transaction one; the listing query reaches it with
        /// the '#.DBO.' prefix.
        /// </summary>
        string Table_SCNJourney = "SCN_Journey";
        /// <summary>
        /// Serves both as the SQL table name and as the in-memory name of the grid's detail table,
        /// which the HouseBL relation points at.
        /// </summary>
        string Table_HseHeader = RA_TableName.EMS_House.HouseDoc_Trx.Header_Trx;
        string Table_LocalTrader = RA_TableName.EMS_House.HouseDoc_Trx.Job_Trader;
        string Table_RespHdr = RA_TableName.EMS_House.ResponseTrx.Resp_Header;
        
        string TableHse_ItemDG = RA_TableName.EMS_House.HouseDoc_Trx.Item_DG;
        string TableHse_ItemCT = RA_TableName.EMS_House.HouseDoc_Trx.Item_Container;
        string TableHse_ItemVehicle = RA_TableName.EMS_House.HouseDoc_Trx.Item_Vehicle;

        /// <summary>
        /// Result of the history link lookup. Its Rec_Exist flag decides whether a history
        /// connection is tried at all.
        /// </summary>
        RA_FieldName.Library.SQL_LinkTrx MyLink_Info;
        RA_TrxDBClass.SQL_Link.DatabaseLink MyLink_Class = new RA_TrxDBClass.SQL_Link.DatabaseLink();

        /// <summary>
        /// Each group of three fields follows one pattern: a transaction class turns a DataRow into
        /// its field-info object with Update_FieldName, and the matching history class builds a
        /// table key from that object and saves it through History_DBLayer.
        /// </summary>
        RA_TrxDBClass.EMS_House.HouseDoc_Trx.Cargo_DG MyHse_ItemDG_Class = new RA_TrxDBClass.EMS_House.HouseDoc_Trx.Cargo_DG();
        RA_FieldName.EMS_House.CargoItemTrx.Item_DG MyHse_ItemDG_Info;
        RA_TrxDBClass.EMS_House.HistoryTrx.House_Item.Cargo_DG MyHis_ItemDG_Class = new RA_TrxDBClass.EMS_House.HistoryTrx.House_Item.Cargo_DG();

        RA_TrxDBClass.EMS_House.HouseDoc_Trx.Container MyHse_ItemCT_Class = new RA_TrxDBClass.EMS_House.HouseDoc_Trx.Container();
        RA_FieldName.EMS_Share.JobTrx.Container MyHse_ItemCT_Info;
        RA_TrxDBClass.EMS_House.HistoryTrx.House_Item.Container MyHis_HseItemCT_Class = new RA_TrxDBClass.EMS_House.HistoryTrx.House_Item.Container();

        RA_TrxDBClass.EMS_House.HouseDoc_Trx.Vehicle MyHse_ItemVehicle_Class = new RA_TrxDBClass.EMS_House.HouseDoc_Trx.Vehicle();
        RA_FieldName.EMS_Share.JobTrx.Vehicle MyHse_ItemVehicle_Info;
        RA_TrxDBClass.EMS_House.HistoryTrx.House_Item.Vehicle MyHis_HseItemVeh_Class = new RA_TrxDBClass.EMS_House.HistoryTrx.House_Item.Vehicle();

        RA_TrxDBClass.EMS_House.HouseDoc_Trx.CargoItem MyHse_ItemCargo_Class = new RA_TrxDBClass.EMS_House.HouseDoc_Trx.CargoItem();
        RA_FieldName.EMS_House.CargoItemTrx.ItemCargo MyHse_ItemCargo_Info;
        RA_TrxDBClass.EMS_House.HistoryTrx.House_Item.CargoItem MyHis_HseItemCargo_Class = new RA_TrxDBClass.EMS_House.HistoryTrx.House_Item.CargoItem();


        RA_TrxDBClass.EMS_House.HouseDoc_Trx.JobTrader MyHse_JobTrader_Class = new RA_TrxDBClass.EMS_House.HouseDoc_Trx.JobTrader();
        RA_FieldName.CE_JobTrx.JobTrader MyHse_JobTrader_Info;
        RA_TrxDBClass.EMS_House.HistoryTrx.HseDocTrx.JobTrader MyHis_HseJobTrader_Class = new RA_TrxDBClass.EMS_House.HistoryTrx.HseDocTrx.JobTrader(); 

        RA_TrxDBClass.EMS_House.HouseDoc_Trx.ShipCargo MyHse_ShipCargo_Class = new RA_TrxDBClass.EMS_House.HouseDoc_Trx.ShipCargo();
        RA_FieldName.EMS_House.HouseDoc_Trx.ShipCargo MyHse_ShipCargo_Info;
        RA_TrxDBClass.EMS_House.HistoryTrx.HseDocTrx.ShipCargo MyHis_HseShipCargo_Class = new RA_TrxDBClass.EMS_House.HistoryTrx.HseDocTrx.ShipCargo();

        RA_TrxDBClass.EMS_House.HouseDoc_Trx.HeaderTrx MyHse_HeaderTrx_Class = new RA_TrxDBClass.EMS_House.HouseDoc_Trx.HeaderTrx();
        RA_FieldName.EMS_House.HouseDoc_Trx.HeaderInfo MyHse_HeaderTrx_Info;
        RA_TrxDBClass.EMS_House.HistoryTrx.HseDocTrx.HeaderTrx MyHis_HseHeaderTrx_Class = new RA_TrxDBClass.EMS_House.HistoryTrx.HseDocTrx.HeaderTrx();


        RA_TrxDBClass.EMS_House.HouseMFT_Trx.JourneySCN MyMFT_JourneyClass = new RA_TrxDBClass.EMS_House.HouseMFT_Trx.JourneySCN();
        RA_FieldName.EMS_Share.JobTrx.JourneySCN MyMFT_JourneyInfo;
        RA_TrxDBClass.EMS_House.HistoryTrx.MFTTrx.JourneySCN MyHis_MFTJourney_Class = new RA_TrxDBClass.EMS_House.HistoryTrx.MFTTrx.JourneySCN();

        RA_TrxDBClass.EMS_House.HouseMFT_Trx.ShippingAgent MyMFT_SAClass = new RA_TrxDBClass.EMS_House.HouseMFT_Trx.ShippingAgent();
        RA_FieldName.CE_JobTrx.JobTrader MyMFT_SAInfo;
        RA_TrxDBClass.EMS_House.HistoryTrx.MFTTrx.ShippingAgent MyHis_MFTSA_Class = new RA_TrxDBClass.EMS_House.HistoryTrx.MFTTrx.ShippingAgent();

        RA_TrxDBClass.EMS_House.HouseMFT_Trx.HeaderTrx MyMFT_HeaderClass = new RA_TrxDBClass.EMS_House.HouseMFT_Trx.HeaderTrx();
        RA_FieldName.EMS_House.HouseMFT_Trx.Header_MFT MyMFT_HeaderInfo;
        RA_TrxDBClass.EMS_House.HistoryTrx.MFTTrx.HeaderTrx MyHis_MFTHeader_Class = new RA_TrxDBClass.EMS_House.HistoryTrx.MFTTrx.HeaderTrx();

        /// <summary>
        /// Connection path to the history database, derived from MyLink_Info and passed to
        /// ServerAccess.History_TrxTable.
        /// </summary>
        SolvoRio.Library.DBLayer.RA_PathInfo _PathInfo;
        /// <summary>
        /// Shared across posting calls and overwritten along the way. ActionButton_Click sets
        /// _SCNNo, Post_MFTTrx sets _JobNo and _OceanDocNo, and PostHouse_BLRecord and
        /// PostHouse_RecordItem set _JobNo again. Methods whose parameters carry these same names
        /// see the parameter and not the field.
        /// </summary>
        string _SCNNo = "";
        string _OceanDocNo = "";
        string _HouseDocNo = "";
        string _JobNo = "";


        /// <summary>
        /// lTrue reports whether all three connections opened. The caller has to check it: when it
        /// is false, InitializeComponent is skipped and every control field stays null, so the form
        /// must not be shown.
        /// </summary>
        public PostingToHistory(ref bool lTrue)
        {
            TrxDBDataset = new DataSet();
            Trx_DBLayer = new SolvoRio.Library.DBLayer.DBLayer_Value();
            TrxDBConnect = new SolvoRio.Library.DBLayer.DBLayer_Connection();

            Table_DBLayer = new SolvoRio.Library.DBLayer.DBLayer_Value();
            Table_DBConnect = new SolvoRio.Library.DBLayer.DBLayer_Connection();
            Table_Dataset = new DataSet();

            History_DBLayer = new SolvoRio.Library.DBLayer.DBLayer_Value();
            History_DBConnect = new SolvoRio.Library.DBLayer.DBLayer_Connection();
            History_Dataset = new DataSet();

            // If the transaction connection fails, lTrue is false and nothing else is set up.
            lTrue = RA_DBLayer.SQL_Session.Trx_DBLayer(ref TrxDBConnect);

            if (lTrue)
            {
                lTrue = RA_DBLayer.SQL_Session.Table_DBLayer(ref Table_DBConnect);
                if (!lTrue)
                    return;

                // Both layers must be wired before GetSQLConnect_History runs, because that method
                // reads the link record through Table_DBLayer.
                Trx_DBLayer.DBConnect = TrxDBConnect;
                Trx_DBLayer.DBDataset = TrxDBDataset;

                Table_DBLayer.DBConnect = Table_DBConnect;
                Table_DBLayer.DBDataset = Table_Dataset;

                lTrue = GetSQLConnect_History();

                // The controls are created only when the history connection also opened.
                if (lTrue)
                    InitializeComponent();
            }
        }

        /// <summary>
        /// Starts in By Date mode. The handler is called directly so the date editors get their
        /// default window even when setting SelectedIndex raises no change event. Select stays
        /// disabled until a Filter load succeeds.
        /// </summary>
        private void PostingToHistory_Load(object sender, EventArgs e)
        {
            TxtSelection.SelectedIndex = 1;
            TxtSelection_SelectedIndexChanged(sender, e);

            ActionButton.Enabled = false;
            btnFilter.Focus();

        }

        /// <summary>
        /// Looks up the history link record for application id "uCustomsFF". When no record exists,
        /// it tells the user and returns false, which makes the constructor skip building the form.
        /// Otherwise it wires History_DBLayer and returns the result of opening the history tables.
        /// </summary>
        private bool GetSQLConnect_History()
        {
            string _AppID = "uCustomsFF";

            MyLink_Info = RA_GetRecord.Integration.SQL_Link.SQL_Path(ref Table_DBLayer, _AppID);
            if (!MyLink_Info.Rec_Exist)
            {
                RA_WinForm.UI_Form.XtraDialog_Show_Wait("SQL Link", "Please Setup History Database Link");
                return false;
            }

            History_DBLayer.DBConnect = History_DBConnect;
            History_DBLayer.DBDataset = History_Dataset;
            _PathInfo = RA_ConvertTo.SQL_LinkTrx.To_PathInfo(MyLink_Info);
            return RA_SQL.ServerAccess.History_TrxTable(_PathInfo, ref History_DBLayer);
        }

        /// <summary>
        /// Index 0 is Select All: both date editors are cleared and locked. Index 1 is By Date: the
        /// editors become editable and are preset to today minus 15 days and today plus 15 days, a
        /// 31-day window centred on today.
        /// </summary>
        private void TxtSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool lSelect = TxtSelection.SelectedIndex == 0;

            if (!lSelect)
            {
                DateTime minDate = System.DateTime.Today.AddDays(-15);
                DateTime maxDate = System.DateTime.Today.AddDays(15);
                RA_UIControl.Editor_Show.DataValue(TxtFromDate, minDate, RA_enum.Editable.YesEdit);

                RA_UIControl.Editor_Show.DataValue(TxtToDate, maxDate, RA_enum.Editable.YesEdit);

            }
            else
            {
                RA_UIControl.Editor_Show.DataValue(TxtFromDate, "", RA_enum.Editable.NotEdit);
                RA_UIControl.Editor_Show.DataValue(TxtToDate, "", RA_enum.Editable.NotEdit);
            }
        }

        /// <summary>
        /// ActionButton is enabled only if the load succeeds. A failed load therefore also disables
        /// it, so rows ticked from an earlier load cannot be posted.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowForm(this, typeof(RA_Menu.WaitForm1), true, true, false);
            ActionButton.Enabled = LoadTable_Manifest();
            SplashScreenManager.CloseForm(false);
        }

        private bool LoadTable_Manifest()
        {
            string _Filter = "";

            // Index 1 is By Date, the same test the selection handler uses. Under Select All the
            // filter stays empty and every departed journey is listed.
            bool lSelect = TxtSelection.SelectedIndex == 1;
            if (lSelect)
            {
                DateTime minDate = RA_UIControl.Editor_Get.Date_Value(TxtFromDate);
                DateTime maxDate = RA_UIControl.Editor_Get.Date_Value(TxtToDate);
                // The bounds compare the ETA date column against dd/MMM/yyyy text, so the month is
                // written as an English name, in the invariant culture. Both ends are inclusive.
                _Filter = " and S.ETA_DATE >= '" + minDate.ToString("dd/MMM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "' AND S.ETA_DATE <= '" + maxDate.ToString("dd/MMM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "'";
            }

            // The inner query numbers the journey rows within each SCN_No and keeps only row 1, so
            // each SCN appears once in the master table. It joins the SCN_Journey table of the
            // table database, keeps only 'Departed' journeys, and trims SCN_No so that, for
            // example, "ABC  " becomes "ABC" and matches the trimmed SCN_No of the detail query.
            // COLLATE sets the collation used to compare the two databases' SCN numbers.
            string SQLString = " ( SELECT RTrim(rows.SCN_No) as SCN_No, S.Journey_Status, S.Last_Update, rows.*" +
            ",  S.ATA_Date, S.ATA_Time, S.ATD_Date, S.ATD_Time " +
             " FROM ( SELECT * ,   ROW_NUMBER() OVER(PARTITION BY SCN_No ORDER BY SCN_No) AS row_number   FROM  " + TableMFT_Journey + " ) AS rows " +
              "  INNER JOIN #.DBO." + Table_SCNJourney + @" S ON rows.SCN_no = S.SCN_No  COLLATE SQL_Latin1_General_CP1_CI_AS  WHERE row_number = 1 and S.Journey_Status = 'Departed' " + _Filter +
              " ) ";

            // Puts the table database's name in place of the '#' prefix, so the join reaches
            // SCN_Journey in that database while the query runs on the transaction connection.
            SQLString = SQLString.Replace("#", Table_DBLayer.DBConnect.MSSQLConnection.Database);

            try
            {
                // A failed load returns false, which leaves ActionButton disabled.
                if (!Trx_DBLayer.DBConnect.GetTableRecords(Table_RecListing, SQLString, ref Trx_DBLayer.DBDataset))
                    return false;
                // Adds the in-memory bool column that the Pick checkbox binds to and that
                // ActionButton_Click filters on. The Contains check keeps a second Filter from
                // adding it twice.
                if (!Trx_DBLayer.DBDataset.Tables[Table_RecListing].Columns.Contains("SELECT"))
                    Trx_DBLayer.DBDataset.Tables[Table_RecListing].Columns.Add("SELECT", typeof(bool));

                // Loads every house header, with no SCN filter, left-joined to its response header
                // and to its Type '1' local trader; the trader is the source of the Name column in
                // the detail view. SCN_No is trimmed to match the master table. The result of this
                // load is not checked.
                SQLString = " Select RTrim(SCN_No) as SCN_No, * from " + Table_HseHeader + " as HseH left outer join " + Table_RespHdr + " as HseR " +
                      " on HseH.Ocean_DocNo = HseR.Ocean_DocNo and HseH.HseBL_GUID = HseR.HseBL_GUID " +
                      " and HseH.House_DocNo = HseR.House_DocNo " +
                      " left outer join " + Table_LocalTrader + " as TP " +
                      " on HseH.HseBL_GUID = TP.HseBL_GUID and TP.Type = '1' and HseH.House_DocNo = TP.House_DocNo ";

                Trx_DBLayer.DBConnect.GetTableRecords(Table_HseHeader, SQLString, ref Trx_DBLayer.DBDataset);

                // The relation is added only once per dataset. Its name must stay "HouseBL"
                // because the grid's level node uses that RelationName to show bandedGridView2
                // under each journey. The false argument creates no constraints, so house headers
                // whose SCN has no listed journey do not cause an error.
                if (!Trx_DBLayer.DBDataset.Relations.Contains("HouseBL"))
                {
                    DataColumn[] parentCols = new DataColumn[1];
                    DataColumn[] childCols = new DataColumn[1];
                    parentCols[0] = Trx_DBLayer.DBDataset.Tables[Table_RecListing].Columns["SCN_No"];
                    childCols[0] = Trx_DBLayer.DBDataset.Tables[Table_HseHeader].Columns["SCN_No"];
                    Trx_DBLayer.DBDataset.Relations.Add("HouseBL", parentCols, childCols, false);
                }

                gridControlListing.DataSource = Trx_DBLayer.DBDataset.Tables[Table_RecListing];
                bandedGridView1.BestFitColumns();
                bandedGridView2.BestFitColumns();

                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show(string.Format("{0}\n{1}", err.Source, err.Message),
                   "Load Tables Info ");

                return false;
            }
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only data rows are reformatted; negative ListSourceRowIndex values, such as footer
        /// cells, keep their default text. ATA_Date text goes through Format_Date instead of the
        /// column's designer DisplayFormat.
        /// </summary>
        private void bandedGridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0)
                return;

            string FieldName = e.Column.FieldName.ToUpper();
            switch (FieldName)
            {
                case "ATA_DATE":
                    e.DisplayText = RA_GridControl.Grid_Column.Format_Date(e.Value.ToString());
                    break;
            }
        }

        /// <summary>
        /// Turns the stored Decl_Type code into its shipment-mode text for the detail view.
        /// </summary>
        private void bandedGridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0)
                return;

            string FieldName = e.Column.FieldName.ToUpper();
            switch (FieldName)
            {
                case "DECL_TYPE":
                    e.DisplayText = General.Get_Value.ShipmentMode_AllType(e.Value.ToString());
                    break;
            }
        }

        /// <summary>
        /// Any click on the grid ticks the master row focused in bandedGridView1. Negative handles,
        /// which mean no data row, are ignored. This handler never clears a tick; only the Pick
        /// checkbox does that.
        /// </summary>
        private void gridControlListing_MouseClick(object sender, MouseEventArgs e)
        {
            int _RecordNo = bandedGridView1.FocusedRowHandle;
            if (_RecordNo < 0)
                return;
            DataRow selectedRow = bandedGridView1.GetFocusedDataRow();
            selectedRow["SELECT"] = true;
        }

        /// <summary>
        /// Posts every ticked journey after a confirmation. The filter matches the bool SELECT
        /// column against 'true'. The finally block closes the wait form even when a posting step
        /// throws, and that exception then leaves this handler.
        /// </summary>
        private void ActionButton_Click(object sender, EventArgs e)
        {
            DataRow[] dRow = Trx_DBLayer.DBDataset.Tables[Table_RecListing].Select("SELECT = 'true'");
            if (dRow.Length == 0)
            {
                MessageBox.Show("Please select at least one record!", "SelectButton", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirm Posting Record to History ? ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                return;
            }
            SplashScreenManager.ShowForm(this, typeof(RA_Menu.WaitForm1), true, true, false);

            try
            {
                foreach (DataRow workrow in dRow)
                {
                    // Each ticked journey is posted in turn. A failure on one journey does not
                    // stop the ones after it, because the result is not checked.
                    _SCNNo = workrow["SCN_No"].ToString().Trim();
                    Post_MFTTrx(_SCNNo);
                }
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal, and turns null into
        /// an empty string. For example, AB'C becomes AB''C.
        /// </summary>
        private static string SqlText(string _Value)
        {
            return _Value == null ? "" : _Value.Replace("'", "''");
        }

        /// <summary>
        /// Loads the manifest headers of one SCN into the Table_MFTHeader table and walks them. The
        /// parameter _SCNNo hides the field of that name, so the assignment in the loop changes
        /// only the parameter. For each header, house documents, journey and shipping agent are
        /// posted before the header row itself.
        /// </summary>
        private bool Post_MFTTrx(string _SCNNo)
        {
            bool lreturn = false;

            string SQLString = " Select *  from " + Table_MFTHeader + " Where SCN_No = '" + SqlText(_SCNNo) + "'";
            bool lTrue = Trx_DBLayer.DBConnect.GetTableRecords(Table_MFTHeader, SQLString, ref Trx_DBLayer.DBDataset);
            if (!lTrue)
                return false;

            DataRow[] dRow = Trx_DBLayer.DBDataset.Tables[Table_MFTHeader].Select();
            foreach (DataRow workrow in dRow)
            {
                _SCNNo = workrow["SCN_No"].ToString().Trim();
                _JobNo = workrow["Job_No"].ToString().Trim();
                _OceanDocNo = workrow["Ocean_DocNo"].ToString().Trim();

                PostMFTTrx_RecordHeader(_JobNo, _SCNNo, _OceanDocNo);

                Post_MFTHeader(_JobNo, _SCNNo, _OceanDocNo);
            }

            // The result is always false and is ignored by the caller; failures show as rows not
            // copied, and a manifest header not copied is reported by Post_MFTHeader.
            return lreturn;
        }

        /// <summary>
        /// Reloads the one header row under the separate name "T" + table, only to count it, so the
        /// Table_MFTHeader rows that Post_MFTTrx is walking are left as loaded. When no row
        /// matches, nothing is posted and false is returned.
        /// </summary>
        private bool Post_MFTHeader(string _JobNo, string _SCNNo, string _OceanNo)
        {
            string _SQLTable = Table_MFTHeader;

            string hisTable = "T" + _SQLTable;
            string SQLString = string.Format(@" Select *  from " + _SQLTable + " Where Job_No = '{0}' and SCN_No = '{1}' and Ocean_DocNo = '{2}' ", SqlText(_JobNo), SqlText(_SCNNo), SqlText(_OceanNo));

            bool lReturn = Trx_DBLayer.DBConnect.GetTableRecords(hisTable, SQLString, ref Trx_DBLayer.DBDataset);
            if (!lReturn)
                return lReturn;

            int iCount = Trx_DBLayer.DBDataset.Tables[hisTable].Rows.Count;
            if (iCount <= 0)
                return false;

            hisTable = "HisHseMFT_Header";

            // Putting INSERT INTO in front of the same SELECT * gives an INSERT ... SELECT, so
            // HisHseMFT_Header needs the same columns, in the same order, as the source table. The
            // statement runs on the transaction connection and names the history table by
            // database.dbo.table.
            SQLString = "  INSERT INTO #.dbo." + hisTable + SQLString;
            SQLString = SQLString.Replace("#", History_DBLayer.DBConnect.MSSQLConnection.Database);
            // A failed insert is reported to the user, and its result is returned.
            lReturn = Trx_DBLayer.DBConnect.DBExecuteNonQuery(SQLString);
            if (!lReturn)
                MessageBox.Show("Record Header of " + _SCNNo + " not posted to History!", "Posting", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            SplashScreenManager.Default.SetWaitFormDescription("Posting... Record Header");

            return lReturn;
        }



        /// <summary>
        /// Posts a manifest header's house documents first and then its journey and shipping agent.
        /// It always returns false, and neither sub-result is checked.
        /// </summary>
        private bool PostMFTTrx_RecordHeader(string _JobNo, string _SCNNo, string _OceanNo)
        {
            bool lreturn = false;

            PostHouseDoc_RecordTrx(_JobNo, _SCNNo, _OceanNo);

            Post_MFTTrx(_JobNo, _SCNNo);

            return lreturn;
        }

        /// <summary>
        /// Overload told apart from Post_MFTTrx(string) by its two parameters. It posts the journey
        /// rows and then the shipping agent rows, and always returns true.
        /// </summary>
        private bool Post_MFTTrx(string _JobNo, string _SCNNo)
        {
            PostMFT_JourneySCN(_JobNo, _SCNNo);

            PostMFT_PSA(_JobNo, _SCNNo);

            return true;
        }

        /// <summary>
        /// Returns false when the load fails or finds no rows. Otherwise each journey row for the
        /// job and SCN is turned into its field-info object, and the history rows for the derived
        /// key are loaded into History_DBLayer before SaveRecord_DBAdapter is called with that same
        /// key.
        /// </summary>
        private bool PostMFT_JourneySCN(string _JobNo, string _SCNNo)
        {
            string _SQLTable = RA_TableName.EMS_House.HouseMFT_Trx.Journey_SCN;
            string SQLString = string.Format(@" Select *  from " + _SQLTable + " Where Job_No = '{0}' and SCN_No = '{1}' ", SqlText(_JobNo), SqlText(_SCNNo));
            bool lReturn = Trx_DBLayer.DBConnect.GetTableRecords(_SQLTable, SQLString, ref Trx_DBLayer.DBDataset);
            if (!lReturn)
                return lReturn;

            int iCount = Trx_DBLayer.DBDataset.Tables[_SQLTable].Rows.Count;
            if (iCount <= 0)
                return false;

            DataRow[] dRow = Trx_DBLayer.DBDataset.Tables[_SQLTable].Select();

            foreach (DataRow workrow in dRow)
            {
                MyMFT_JourneyInfo = (RA_FieldName.EMS_Share.JobTrx.JourneySCN)MyMFT_JourneyClass.Update_FieldName(workrow);
                Library_Resources.Appl_TableKey _Key = MyHis_MFTJourney_Class.Get_TableKey(MyMFT_JourneyInfo);
                RA_LoadTable.EMS_House.HistoryTrx.MFT_JourneySCN(_Key, ref History_DBLayer);
                MyHis_MFTJourney_Class.SaveRecord_DBAdapter(_Key, ref History_DBLayer, MyMFT_JourneyInfo);
            }

            return true;
        }

        /// <summary>
        /// Shipping agents are selected by job number alone, so every agent row of the job is
        /// posted, whatever its SCN.
        /// </summary>
        private bool PostMFT_PSA(string _JobNo, string _SCNNo)
        {
            string _SQLTable = RA_TableName.EMS_House.HouseMFT_Trx.S_Agent;
            string SQLString = string.Format(@" Select *  from " + _SQLTable + " Where Job_No = '{0}' ", SqlText(_JobNo));
            bool lReturn = Trx_DBLayer.DBConnect.GetTableRecords(_SQLTable, SQLString, ref Trx_DBLayer.DBDataset);
            if (!lReturn)
                return lReturn;

            int iCount = Trx_DBLayer.DBDataset.Tables[_SQLTable].Rows.Count;
            if (iCount <= 0)
                return false;

            DataRow[] dRow = Trx_DBLayer.DBDataset.Tables[_SQLTable].Select();

            foreach (DataRow workrow in dRow)
            {
                MyMFT_SAInfo = (RA_FieldName.CE_JobTrx.JobTrader)MyMFT_SAClass.Update_FieldName(workrow);
                Library_Resources.Appl_TableKey _Key = MyHis_MFTSA_Class.Get_TableKey(MyMFT_SAInfo);
                RA_LoadTable.EMS_House.HistoryTrx.MFT_PSA(_Key, ref History_DBLayer);
                MyHis_MFTSA_Class.SaveRecord_DBAdapter(_Key, ref History_DBLayer, MyMFT_SAInfo);
            }

            return true;
        }


        /// <summary>
        /// One key object is reused for every house header, and its fields are overwritten on each
        /// pass. For each bill the order is items, bill records, response records and, last, the
        /// house header. Link_GUID carries HseBL_GUID. The method always returns false.
        /// </summary>
        private bool PostHouseDoc_RecordTrx(string _JobNo, string _SCNNo, string _OceanNo)
        {
            Library_Resources.Appl_TableKey _Key = new Library_Resources.Appl_TableKey();
            bool lreturn = false;

            string SQLString = string.Format(@" Select *  from " + Table_HseHeader + " Where SCN_No = '{0}' and Job_No = '{1}' and Ocean_DocNo = '{2}' ", SqlText(_SCNNo), SqlText(_JobNo), SqlText(_OceanNo));
            // House headers are filtered by SCN, job and ocean document, so only bills of the
            // current manifest row are posted. They are loaded apart from the grid's detail table.
            bool lReturn = Trx_DBLayer.DBConnect.GetTableRecords("P" + Table_HseHeader, SQLString, ref Trx_DBLayer.DBDataset);
            if (!lReturn)
                return lReturn;

            DataRow[] dRow = Trx_DBLayer.DBDataset.Tables["P" + Table_HseHeader].Select();

            SplashScreenManager.Default.SetWaitFormDescription("Posting... House BL Record");

            foreach (DataRow workrow in dRow)
            {
                _Key.SCN_No = workrow["SCN_No"].ToString().Trim();
                _Key.Job_No = workrow["Job_No"].ToString().Trim();
                _Key.Ocean_DocNo = workrow["Ocean_DocNo"].ToString().Trim();
                _Key.House_DocNo = workrow["House_DocNo"].ToString().Trim();
                _Key.Link_GUID = workrow["HseBL_GUID"].ToString().Trim();

                PostHouse_RecordItem(_Key);
                PostHouse_BLRecord(_Key);
                Post_ResponseTrx(_Key);
                Post_HouseTrx(_Key);
            }

            return lreturn;
        }

        /// <summary>
        /// Posts the send log, then the response transactions, then the response header. Their
        /// results are ignored, and it always returns true.
        /// </summary>
        private bool Post_ResponseTrx(Library_Resources.Appl_TableKey _Key)
        {
            PostHse_SendLog(_Key);

            PostHse_RespTrx(_Key);

            PostHse_RespHeader(_Key);

            return true;
        }

        /// <summary>
        /// Uses the same count-then-INSERT ... SELECT pattern as Post_MFTHeader, keyed on job,
        /// ocean document, house document and GUID. The insert's result is not checked: it returns
        /// true whenever source rows existed.
        /// </summary>
        private bool PostHse_SendLog(Library_Resources.Appl_TableKey _Key)
        {
            string _SQLTable = RA_TableName.EMS_House.ResponseTrx.Send_Log;
            string hisTable = "T" + _SQLTable;
            string SQLString = string.Format(@" Select *  from " + _SQLTable + " Where Job_No = '{0}' and Ocean_DocNo = '{1}' and House_DocNo = '{2}' and HseBL_GUID = '{3}' ", SqlText(_Key.Job_No), SqlText(_Key.Ocean_DocNo), SqlText(_Key.House_DocNo), SqlText(_Key.Link_GUID));
            bool lReturn = Trx_DBLayer.DBConnect.GetTableRecords(hisTable, SQLString, ref Trx_DBLayer.DBDataset);
            if (!lReturn)
                return lReturn;

            int iCount = Trx_DBLayer.DBDataset.Tables[hisTable].Rows.Count;
            if (iCount <= 0)
                return false;

            hisTable = "HisHseTradeDoc_Send";

            SQLString = "  INSERT INTO #.dbo." + hisTable + SQLString;
            SQLString = SQLString.Replace("#", History_DBLayer.DBConnect.MSSQLConnection.Database);
            lReturn = Trx_DBLayer.DBConnect.DBExecuteNonQuery(SQLString);
            SplashScreenManager.Default.SetWaitFormDescription("Posting... SendLog...");

            return true;
        }

        /// <summary>
        /// Copies the response transactions into HisHseTradeDoc_RespTrx using the same pattern. It
        /// returns true whether or not the insert succeeded.
        /// </summary>
        private bool PostHse_RespTrx(Library_Resources.Appl_TableKey _Key)
        {
            string _SQLTable = RA_TableName.EMS_House.ResponseTrx.Resp_Trx;

            string hisTable = "T" + _SQLTable;
            string SQLString = string.Format(@" Select *  from " + _SQLTable + " Where Job_No = '{0}' and Ocean_DocNo = '{1}' and House_DocNo = '{2}' and HseBL_GUID = '{3}' ", SqlText(_Key.Job_No), SqlText(_Key.Ocean_DocNo), SqlText(_Key.House_DocNo), SqlText(_Key.Link_GUID));

            bool lReturn = Trx_DBLayer.DBConnect.GetTableRecords(hisTable, SQLString, ref Trx_DBLayer.DBDataset);
            if (!lReturn)
                return lReturn;

            int iCount = Trx_DBLayer.DBDataset.Tables[hisTable].Rows.Count;
            if (iCount <= 0)
                return false;

            hisTable = "HisHseTradeDoc_RespTrx";

            SQLString = "  INSERT INTO #.dbo." + hisTable + SQLString;
            SQLString = SQLString.Replace("#", History_DBLayer.DBConnect.MSSQLConnection.Database);
            lReturn = Trx_DBLayer.DBConnect.DBExecuteNonQuery(SQLString);
            SplashScreenManager.Default.SetWaitFormDescription("Posting... RespTrx");

            return true;
        }

        /// <summary>
        /// Copies the response header into HisHseTradeDoc_RespHeader using the same pattern and the
        /// same four-part key.
        /// </summary>
        private bool PostHse_RespHeader(Library_Resources.Appl_TableKey _Key)
        {
            string _SQLTable = RA_TableName.EMS_House.ResponseTrx.Resp_Header;

            string hisTable = "T" + _SQLTable;
            string SQLString = string.Format(@" Select *  from " + _SQLTable + " Where Job_No = '{0}' and Ocean_DocNo = '{1}' and House_DocNo = '{2}' and HseBL_GUID = '{3}'  ", SqlText(_Key.Job_No), SqlText(_Key.Ocean_DocNo), SqlText(_Key.House_DocNo), SqlText(_Key.Link_GUID));

            bool lReturn = Trx_DBLayer.DBConnect.GetTableRecords(hisTable, SQLString, ref Trx_DBLayer.DBDataset);
            if (!lReturn)
                return lReturn;

            int iCount = Trx_DBLayer.DBDataset.Tables[hisTable].Rows.Count;
            if (iCount <= 0)
                return false;

            hisTable = "HisHseTradeDoc_RespHeader";

            SQLString = " INSERT INTO #.dbo." + hisTable + SQLString;
            SQLString = SQLString.Replace("#", History_DBLayer.DBConnect.MSSQLConnection.Database);
            lReturn = Trx_DBLayer.DBConnect.DBExecuteNonQuery(SQLString);
            SplashScreenManager.Default.SetWaitFormDescription("Posting... RespHeader");

            return true;
        }

        /// <summary>
        /// The house header itself goes into HisHseTradeDoc_Record only after all of its dependent
        /// rows have been posted. The insert's result is not checked.
        /// </summary>
        private bool Post_HouseTrx(Library_Resources.Appl_TableKey _Key)
        {
            string _SQLTable = RA_TableName.EMS_House.HouseDoc_Trx.Header_Trx;

            string hisTable = "T" + _SQLTable;
            string SQLString = string.Format(@" Select *  from " + _SQLTable + " Where Job_No = '{0}' and Ocean_DocNo = '{1}' and House_DocNo = '{2}' and HseBL_GUID = '{3}'  ", SqlText(_Key.Job_No), SqlText(_Key.Ocean_DocNo), SqlText(_Key.House_DocNo), SqlText(_Key.Link_GUID));

            bool lReturn = Trx_DBLayer.DBConnect.GetTableRecords(hisTable, SQLString, ref Trx_DBLayer.DBDataset);
            if (!lReturn)
                return lReturn;

            int iCount = Trx_DBLayer.DBDataset.Tables[hisTable].Rows.Count;
            if (iCount <= 0)
                return false;

            hisTable = "HisHseTradeDoc_Record";

            SQLString = "  INSERT INTO #.dbo." + hisTable + SQLString;
            SQLString = SQLString.Replace("#", History_DBLayer.DBConnect.MSSQLConnection.Database);
            lReturn = Trx_DBLayer.DBConnect.DBExecuteNonQuery(SQLString);
            SplashScreenManager.Default.SetWaitFormDescription("Posting... Record Header");

            return true;
        }

        /// <summary>
        /// Assigns the shared _JobNo field. The GUID is not passed on, so the trader and
        /// cargo-shipment queries match on job, ocean and house document numbers only. It always
        /// returns true.
        /// </summary>
        private bool PostHouse_BLRecord(Library_Resources.Appl_TableKey _Key)
        {

            _JobNo = _Key.Job_No;
            string _oceanNo = _Key.Ocean_DocNo;
            string _houseNo = _Key.House_DocNo;

            PostHseBL_JobTrader(_JobNo, _oceanNo, _houseNo);

            PostHseBL_CargoShip(_JobNo, _oceanNo, _houseNo);

            return true;
        }

        /// <summary>
        /// Posts every trader row of the house bill, of any Type, unlike the grid's detail join,
        /// which uses only Type '1'. It returns false on a failed load or no rows.
        /// </summary>
        private bool PostHseBL_JobTrader(string _JobNo, string _OceanNo, string _HouseNo)
        {
            string _SQLTable = RA_TableName.EMS_House.HouseDoc_Trx.Job_Trader;
            string SQLString = string.Format(@" Select *  from " + _SQLTable + " Where Job_No = '{0}' and Ocean_DocNo = '{1}' and House_DocNo = '{2}' ", SqlText(_JobNo), SqlText(_OceanNo), SqlText(_HouseNo));
            bool lReturn = Trx_DBLayer.DBConnect.GetTableRecords(_SQLTable, SQLString, ref Trx_DBLayer.DBDataset);
            if (!lReturn)
                return lReturn;

            int iCount = Trx_DBLayer.DBDataset.Tables[_SQLTable].Rows.Count;
            if (iCount <= 0)
                return false;

            DataRow[] dRow = Trx_DBLayer.DBDataset.Tables[_SQLTable].Select();

            foreach (DataRow workrow in dRow)
            {
                MyHse_JobTrader_Info = (RA_FieldName.CE_JobTrx.JobTrader)MyHse_JobTrader_Class.Update_FieldName(workrow);
                Library_Resources.Appl_TableKey _Key = MyHis_HseJobTrader_Class.Get_TableKey(MyHse_JobTrader_Info);
                RA_LoadTable.EMS_House.HistoryTrx.Hse_JobTrader(_Key, ref History_DBLayer);
                MyHis_HseJobTrader_Class.SaveRecord_DBAdapter(_Key, ref History_DBLayer, MyHse_JobTrader_Info);
            }

            return true;
        }

        /// <summary>
        /// Copies the cargo-shipment rows of the house bill using the same row-by-row history
        /// pattern as the trader rows.
        /// </summary>
        private bool PostHseBL_CargoShip(string _JobNo, string _OceanNo, string _HouseNo)
        {
            string _SQLTable = RA_TableName.EMS_House.HouseDoc_Trx.Cargo_Shipment;
            string SQLString = string.Format(@" Select *  from " + _SQLTable + " Where Job_No = '{0}' and Ocean_DocNo = '{1}' and House_DocNo = '{2}' ", SqlText(_JobNo), SqlText(_OceanNo), SqlText(_HouseNo));
            bool lReturn = Trx_DBLayer.DBConnect.GetTableRecords(_SQLTable, SQLString, ref Trx_DBLayer.DBDataset);
            if (!lReturn)
                return lReturn;

            int iCount = Trx_DBLayer.DBDataset.Tables[_SQLTable].Rows.Count;
            if (iCount <= 0)
                return false;

            DataRow[] dRow = Trx_DBLayer.DBDataset.Tables[_SQLTable].Select();

            foreach (DataRow workrow in dRow)
            {
                MyHse_ShipCargo_Info = (RA_FieldName.EMS_House.HouseDoc_Trx.ShipCargo)MyHse_ShipCargo_Class.Update_FieldName(workrow);
                Library_Resources.Appl_TableKey _Key = MyHis_HseShipCargo_Class.Get_TableKey(MyHse_ShipCargo_Info);
                RA_LoadTable.EMS_House.HistoryTrx.Hse_ShipCargo(_Key, ref History_DBLayer);
                MyHis_HseShipCargo_Class.SaveRecord_DBAdapter(_Key, ref History_DBLayer, MyHse_ShipCargo_Info);
            }

            return true;
        }

        /// <summary>
        /// Posts dangerous-goods, container, vehicle and cargo items, in that order. Each step runs
        /// even when an earlier one finds no rows, and the method always returns true.
        /// </summary>
        private bool PostHouse_RecordItem(Library_Resources.Appl_TableKey _Key)
        {
            _JobNo = _Key.Job_No;
            string _oceanNo = _Key.Ocean_DocNo;
            string _houseNo = _Key.House_DocNo;

            PostHouse_ItemDG(_JobNo, _oceanNo, _houseNo);

            PostHouse_ItemCT(_JobNo, _oceanNo, _houseNo);

            PostHouse_ItemVehicle(_JobNo, _oceanNo, _houseNo);

            PostHouse_ItemCargo(_JobNo, _oceanNo, _houseNo);

            return true;
        }

        /// <summary>
        /// Cargo item rows are copied one at a time through the history cargo-item class. The
        /// method returns false even after saving rows.
        /// </summary>
        private bool PostHouse_ItemCargo(string _JobNo, string _OceanNo, string _HouseNo)
        {
            string _SQLTable = RA_TableName.EMS_House.HouseDoc_Trx.Item_CargoItem;
            bool lReturn = false;
            string SQLString = string.Format(@" Select *  from " + _SQLTable + " Where Job_No = '{0}' and Ocean_DocNo = '{1}' and House_DocNo = '{2}' ", SqlText(_JobNo), SqlText(_OceanNo), SqlText(_HouseNo));
            bool lTrue = Trx_DBLayer.DBConnect.GetTableRecords(_SQLTable, SQLString, ref Trx_DBLayer.DBDataset);
            if (!lTrue)
                return false;

            int iCount = Trx_DBLayer.DBDataset.Tables[_SQLTable].Rows.Count;
            if (iCount <= 0)
                return false;

            DataRow[] dRow = Trx_DBLayer.DBDataset.Tables[_SQLTable].Select();

            foreach (DataRow workrow in dRow)
            {
                MyHse_ItemCargo_Info = (RA_FieldName.EMS_House.CargoItemTrx.ItemCargo)MyHse_ItemCargo_Class.Update_FieldName(workrow);
                Library_Resources.Appl_TableKey _Key = MyHis_HseItemCargo_Class.Get_TableKey(MyHse_ItemCargo_Info);
                RA_LoadTable.EMS_House.HistoryTrx.Item_Cargo(_Key, ref History_DBLayer);
                MyHis_HseItemCargo_Class.SaveRecord_DBAdapter(_Key, ref History_DBLayer, MyHse_ItemCargo_Info);
            }

            return lReturn;
        }

        /// <summary>
        /// Dangerous-goods item rows are copied through the history DG class. The method returns
        /// false in every case, including after a successful save.
        /// </summary>
        private bool PostHouse_ItemDG(string _JobNo, string _OceanNo, string _HouseNo)
        {
            bool lreturn = false;

            string SQLString = string.Format(@" Select *  from " + TableHse_ItemDG + " Where Job_No = '{0}' and Ocean_DocNo = '{1}' and House_DocNo = '{2}' ", SqlText(_JobNo), SqlText(_OceanNo), SqlText(_HouseNo));
            bool lTrue = Trx_DBLayer.DBConnect.GetTableRecords(TableHse_ItemDG, SQLString, ref Trx_DBLayer.DBDataset);
            if (!lTrue)
                return false;

            int iCount = Trx_DBLayer.DBDataset.Tables[TableHse_ItemDG].Rows.Count;
            if (iCount <= 0)
                return false;

            DataRow[] dRow = Trx_DBLayer.DBDataset.Tables[TableHse_ItemDG].Select();

            foreach (DataRow workrow in dRow)
            {
                MyHse_ItemDG_Info = (RA_FieldName.EMS_House.CargoItemTrx.Item_DG)MyHse_ItemDG_Class.Update_FieldName(workrow);
                Library_Resources.Appl_TableKey _Key = MyHis_ItemDG_Class.Get_TableKey(MyHse_ItemDG_Info);
                RA_LoadTable.EMS_House.HistoryTrx.Item_DG(_Key, ref History_DBLayer);
                MyHis_ItemDG_Class.SaveRecord_DBAdapter(_Key, ref History_DBLayer, MyHse_ItemDG_Info);
            }

            return lreturn;
        }

        /// <summary>
        /// Container rows are copied through the history container class using the same load, key,
        /// load-history, save sequence. It always returns false.
        /// </summary>
        private bool PostHouse_ItemCT(string _JobNo, string _OceanNo, string _HouseNo)
        {
            bool lreturn = false;

            string SQLString = string.Format(@" Select *  from " + TableHse_ItemCT + " Where Job_No = '{0}' and Ocean_DocNo = '{1}' and House_DocNo = '{2}' ", SqlText(_JobNo), SqlText(_OceanNo), SqlText(_HouseNo));
            bool lTrue = Trx_DBLayer.DBConnect.GetTableRecords(TableHse_ItemCT, SQLString, ref Trx_DBLayer.DBDataset);
            if (!lTrue)
                return false;

            int iCount = Trx_DBLayer.DBDataset.Tables[TableHse_ItemCT].Rows.Count;
            if (iCount <= 0)
                return false;

            DataRow[] dRow = Trx_DBLayer.DBDataset.Tables[TableHse_ItemCT].Select();

            foreach (DataRow workrow in dRow)
            {
                MyHse_ItemCT_Info = (RA_FieldName.EMS_Share.JobTrx.Container)MyHse_ItemCT_Class.Update_FieldName(workrow);
                Library_Resources.Appl_TableKey _Key = MyHis_HseItemCT_Class.Get_TableKey(MyHse_ItemCT_Info);
                RA_LoadTable.EMS_House.HistoryTrx.Item_Container(_Key, ref History_DBLayer);
                MyHis_HseItemCT_Class.SaveRecord_DBAdapter(_Key, ref History_DBLayer, MyHse_ItemCT_Info);
            }

            return lreturn;
        }

        /// <summary>
        /// Vehicle rows for the house bill are loaded by job, ocean and house document numbers. The
        /// method always returns false, and its caller ignores the result.
        /// </summary>
        private bool PostHouse_ItemVehicle(string _JobNo, string _OceanNo, string _HouseNo)
        {
            bool lreturn = false;

            string SQLString = string.Format(@" Select *  from " + TableHse_ItemVehicle + " Where Job_No = '{0}' and Ocean_DocNo = '{1}' and House_DocNo = '{2}' ", SqlText(_JobNo), SqlText(_OceanNo), SqlText(_HouseNo));
            bool lTrue = Trx_DBLayer.DBConnect.GetTableRecords(TableHse_ItemVehicle, SQLString, ref Trx_DBLayer.DBDataset);
            if (!lTrue)
                return false;

            int iCount = Trx_DBLayer.DBDataset.Tables[TableHse_ItemVehicle].Rows.Count;
            if (iCount <= 0)
                return false;

            DataRow[] dRow = Trx_DBLayer.DBDataset.Tables[TableHse_ItemVehicle].Select();

            foreach (DataRow workrow in dRow)
            {
                // Same pattern, per vehicle row, into the vehicle history table.
                MyHse_ItemVehicle_Info = (RA_FieldName.EMS_Share.JobTrx.Vehicle)MyHse_ItemVehicle_Class.Update_FieldName(workrow);
                Library_Resources.Appl_TableKey _Key = MyHis_HseItemVeh_Class.Get_TableKey(MyHse_ItemVehicle_Info);
                RA_LoadTable.EMS_House.HistoryTrx.Item_Vehicle(_Key, ref History_DBLayer);
                MyHis_HseItemVeh_Class.SaveRecord_DBAdapter(_Key, ref History_DBLayer, MyHse_ItemVehicle_Info);
            }

            return lreturn;
        }
    }
}
