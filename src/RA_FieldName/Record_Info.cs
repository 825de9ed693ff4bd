using System;
using System.Collections.Generic;

namespace SolvoRio.RA_FieldName
{
    /// <summary>
    /// Every column of one record by its name, in any case. The RA_TrxDBClass record classes fill
    /// it from a table row.
    /// </summary>
    public class Record_Info
    {
        public Dictionary<string, object> Fields = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// A field's value as trimmed text; empty when the record has no such field.
        /// </summary>
        public string this[string _FieldName]
        {
            get
            {
                object _Value;
                return Fields.TryGetValue(_FieldName, out _Value) ? _Value.ToString().Trim() : "";
            }
        }
    }
}

namespace SolvoRio.RA_FieldName.Library
{
    public class SQL_LinkTrx : Record_Info
    {
        public bool Rec_Exist;
    }
}

namespace SolvoRio.RA_FieldName.CE_JobTrx
{
    public class JobTrader : Record_Info { }
}

namespace SolvoRio.RA_FieldName.EMS_Share.JobTrx
{
    public class JourneySCN : Record_Info { }
    public class Container : Record_Info { }
    public class Vehicle : Record_Info { }
}

namespace SolvoRio.RA_FieldName.EMS_House.CargoItemTrx
{
    public class Item_DG : Record_Info { }
    public class ItemCargo : Record_Info { }
}

namespace SolvoRio.RA_FieldName.EMS_House.HouseDoc_Trx
{
    public class ShipCargo : Record_Info { }
    public class HeaderInfo : Record_Info { }
}

namespace SolvoRio.RA_FieldName.EMS_House.HouseMFT_Trx
{
    public class Header_MFT : Record_Info { }
}
