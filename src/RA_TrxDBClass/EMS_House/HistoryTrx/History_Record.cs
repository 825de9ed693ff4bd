using SolvoRio.Library.DBLayer;
using SolvoRio.Library_Resources;
using SolvoRio.RA_FieldName;
using System.Data;

namespace SolvoRio.RA_TrxDBClass.EMS_House.HistoryTrx
{
    /// <summary>
    /// The record class of a history table: the key of a source record's history row, and its save
    /// into the rows RA_LoadTable loaded for that key.
    /// </summary>
    public class History_Record
    {
        readonly string _HisTable;

        public History_Record(string _TableName)
        {
            _HisTable = _TableName;
        }

        public Appl_TableKey Get_TableKey(Record_Info _Info)
        {
            Appl_TableKey _Key = new Appl_TableKey();
            _Key.SCN_No = _Info["SCN_No"];
            _Key.Job_No = _Info["Job_No"];
            _Key.Ocean_DocNo = _Info["Ocean_DocNo"];
            _Key.House_DocNo = _Info["House_DocNo"];
            _Key.Item_No = _Info["Item_No"];
            _Key.Trader_Type = _Info["Type"];
            return _Key;
        }

        /// <summary>
        /// Copies every field of the source record into the loaded history row of its key, or into
        /// a new row when there is none, and saves it through the history connection.
        /// </summary>
        public bool SaveRecord_DBAdapter(Appl_TableKey _Key, ref DBLayer_Value _DBLayer, Record_Info _Info)
        {
            DataTable _Table = _DBLayer.DBDataset.Tables[_HisTable];
            DataRow _Row = _Table.Rows.Count > 0 ? _Table.Rows[0] : _Table.NewRow();
            foreach (DataColumn _Column in _Table.Columns)
            {
                if (_Info.Fields.ContainsKey(_Column.ColumnName))
                    _Row[_Column] = _Info.Fields[_Column.ColumnName];
            }
            if (_Row.RowState == DataRowState.Detached)
                _Table.Rows.Add(_Row);

            return _DBLayer.DBConnect.UpdateTable_DBAdapter(_HisTable, ref _DBLayer.DBDataset);
        }
    }
}

namespace SolvoRio.RA_TrxDBClass.EMS_House.HistoryTrx.House_Item
{
    public class Cargo_DG : History_Record { public Cargo_DG() : base(RA_TableName.EMS_House.HistoryTrx.Item_DG) { } }
    public class Container : History_Record { public Container() : base(RA_TableName.EMS_House.HistoryTrx.Item_Container) { } }
    public class Vehicle : History_Record { public Vehicle() : base(RA_TableName.EMS_House.HistoryTrx.Item_Vehicle) { } }
    public class CargoItem : History_Record { public CargoItem() : base(RA_TableName.EMS_House.HistoryTrx.Item_Cargo) { } }
}

namespace SolvoRio.RA_TrxDBClass.EMS_House.HistoryTrx.HseDocTrx
{
    public class JobTrader : History_Record { public JobTrader() : base(RA_TableName.EMS_House.HistoryTrx.Hse_JobTrader) { } }
    public class ShipCargo : History_Record { public ShipCargo() : base(RA_TableName.EMS_House.HistoryTrx.Hse_CargoShip) { } }
    public class HeaderTrx : History_Record { public HeaderTrx() : base(RA_TableName.EMS_House.HistoryTrx.Hse_Record) { } }
}

namespace SolvoRio.RA_TrxDBClass.EMS_House.HistoryTrx.MFTTrx
{
    public class JourneySCN : History_Record { public JourneySCN() : base(RA_TableName.EMS_House.HistoryTrx.MFT_Journey) { } }
    public class ShippingAgent : History_Record { public ShippingAgent() : base(RA_TableName.EMS_House.HistoryTrx.MFT_SAgent) { } }
    public class HeaderTrx : History_Record { public HeaderTrx() : base(RA_TableName.EMS_House.HistoryTrx.MFT_Header) { } }
}
