/*
 * Each public method picks a history table and the key fields that identify a source record's
 * history rows. Load then runs a Select with those fields bound as positional parameters from @p0
 * upward into the caller's dataset. Item-level tables share Load_Item, which matches job, ocean
 * document, house document and item number.
 */
using SolvoRio.Library.DBLayer;
using SolvoRio.Library_Resources;
using HisTable = SolvoRio.RA_TableName.EMS_House.HistoryTrx;

namespace SolvoRio.RA_LoadTable.EMS_House
{
    /// <summary>
    /// Loads the history rows of one record key into the history dataset, under the history
    /// table's name, ready for the record class to save into.
    /// </summary>
    public class HistoryTrx
    {
        const string House_Where = " Where Job_No = @p0 and Ocean_DocNo = @p1 and House_DocNo = @p2";
        const string Item_Where = House_Where + " and Item_No = @p3";

        public static bool MFT_JourneySCN(Appl_TableKey _Key, ref DBLayer_Value _DBLayer)
        {
            // The voyage history is keyed by job and SCN only, so @p0 is Job_No and @p1 is SCN_No.
            return Load(HisTable.MFT_Journey, " Where Job_No = @p0 and SCN_No = @p1", ref _DBLayer, _Key.Job_No, _Key.SCN_No);
        }

        public static bool MFT_PSA(Appl_TableKey _Key, ref DBLayer_Value _DBLayer)
        {
            // Shipping agent history is matched on the job number alone, so every row of that job
            // comes back.
            return Load(HisTable.MFT_SAgent, " Where Job_No = @p0", ref _DBLayer, _Key.Job_No);
        }

        public static bool Hse_JobTrader(Appl_TableKey _Key, ref DBLayer_Value _DBLayer)
        {
            // Job traders put the trader type in @p3, where item tables put the item number.
            return Load(HisTable.Hse_JobTrader, House_Where + " and Type = @p3", ref _DBLayer, _Key.Job_No, _Key.Ocean_DocNo, _Key.House_DocNo, _Key.Trader_Type);
        }

        public static bool Hse_ShipCargo(Appl_TableKey _Key, ref DBLayer_Value _DBLayer)
        {
            return Load_Item(HisTable.Hse_CargoShip, _Key, ref _DBLayer);
        }

        public static bool Item_DG(Appl_TableKey _Key, ref DBLayer_Value _DBLayer)
        {
            return Load_Item(HisTable.Item_DG, _Key, ref _DBLayer);
        }

        public static bool Item_Container(Appl_TableKey _Key, ref DBLayer_Value _DBLayer)
        {
            return Load_Item(HisTable.Item_Container, _Key, ref _DBLayer);
        }

        public static bool Item_Vehicle(Appl_TableKey _Key, ref DBLayer_Value _DBLayer)
        {
            return Load_Item(HisTable.Item_Vehicle, _Key, ref _DBLayer);
        }

        public static bool Item_Cargo(Appl_TableKey _Key, ref DBLayer_Value _DBLayer)
        {
            return Load_Item(HisTable.Item_Cargo, _Key, ref _DBLayer);
        }

        private static bool Load_Item(string _Table, Appl_TableKey _Key, ref DBLayer_Value _DBLayer)
        {
            return Load(_Table, Item_Where, ref _DBLayer, _Key.Job_No, _Key.Ocean_DocNo, _Key.House_DocNo, _Key.Item_No);
        }

        /// <summary>
        /// Only the values go in as parameters; the table name and where text are joined into the
        /// SQL as they stand.
        /// </summary>
        private static bool Load(string _Table, string _Where, ref DBLayer_Value _DBLayer, params object[] _Values)
        {
            return _DBLayer.DBConnect.GetTableRecords(_Table, "Select * from " + _Table + _Where, ref _DBLayer.DBDataset, _Values);
        }
    }
}
