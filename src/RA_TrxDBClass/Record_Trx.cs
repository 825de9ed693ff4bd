/*
 * Maps a table row into field info: Record_Trx copies every column of the row, value as is, into a
 * new TInfo's Fields under the column name. Each subclass only fixes which Record_Info type is
 * built.
 */
using SolvoRio.RA_FieldName;
using System.Data;

namespace SolvoRio.RA_TrxDBClass
{
    /// <summary>
    /// The record class of a table: maps one of its rows, every column, into its field info.
    /// </summary>
    public class Record_Trx<TInfo> where TInfo : Record_Info, new()
    {
        /// <summary>
        /// Returns object, so callers cast to the TInfo they expect; SQL_Link casts DatabaseLink's
        /// result to SQL_LinkTrx.
        /// </summary>
        public object Update_FieldName(DataRow _Row)
        {
            TInfo _Info = new TInfo();
            foreach (DataColumn _Column in _Row.Table.Columns)
                _Info.Fields[_Column.ColumnName] = _Row[_Column];
            return _Info;
        }
    }
}

namespace SolvoRio.RA_TrxDBClass.SQL_Link
{
    public class DatabaseLink : Record_Trx<RA_FieldName.Library.SQL_LinkTrx> { }
}

namespace SolvoRio.RA_TrxDBClass.EMS_House.HouseDoc_Trx
{
    public class Cargo_DG : Record_Trx<RA_FieldName.EMS_House.CargoItemTrx.Item_DG> { }
    public class Container : Record_Trx<RA_FieldName.EMS_Share.JobTrx.Container> { }
    public class Vehicle : Record_Trx<RA_FieldName.EMS_Share.JobTrx.Vehicle> { }
    public class CargoItem : Record_Trx<RA_FieldName.EMS_House.CargoItemTrx.ItemCargo> { }
    public class JobTrader : Record_Trx<RA_FieldName.CE_JobTrx.JobTrader> { }
    public class ShipCargo : Record_Trx<RA_FieldName.EMS_House.HouseDoc_Trx.ShipCargo> { }
    public class HeaderTrx : Record_Trx<RA_FieldName.EMS_House.HouseDoc_Trx.HeaderInfo> { }
}

namespace SolvoRio.RA_TrxDBClass.EMS_House.HouseMFT_Trx
{
    public class JourneySCN : Record_Trx<RA_FieldName.EMS_Share.JobTrx.JourneySCN> { }
    /// <summary>
    /// Shipping agent rows map into the same JobTrader field info as house job traders.
    /// </summary>
    public class ShippingAgent : Record_Trx<RA_FieldName.CE_JobTrx.JobTrader> { }
    public class HeaderTrx : Record_Trx<RA_FieldName.EMS_House.HouseMFT_Trx.Header_MFT> { }
}
