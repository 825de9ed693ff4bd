/*
 * Finds an application's database link by App_ID in the SQL_Link table and maps its first row into
 * link field info.
 */
using SolvoRio.Library.DBLayer;
using System.Data;

namespace SolvoRio.RA_GetRecord.Integration
{
    public class SQL_Link
    {
        /// <summary>
        /// The link record of an application; Rec_Exist is false when it has none.
        /// </summary>
        public static RA_FieldName.Library.SQL_LinkTrx SQL_Path(ref DBLayer_Value _DBLayer, string _AppID)
        {
            string _Table = RA_TableName.Library.SQL_Link;
            if (_DBLayer.DBConnect.GetTableRecords(_Table, "Select * from " + _Table + " Where App_ID = @p0", ref _DBLayer.DBDataset, _AppID))
            {
                DataRowCollection _Rows = _DBLayer.DBDataset.Tables[_Table].Rows;
                // When several rows share the App_ID only the first is used; a failed query or no
                // row gives a fresh record with Rec_Exist false and every field reading empty.
                if (_Rows.Count > 0)
                {
                    RA_FieldName.Library.SQL_LinkTrx _Info = (RA_FieldName.Library.SQL_LinkTrx)new RA_TrxDBClass.SQL_Link.DatabaseLink().Update_FieldName(_Rows[0]);
                    _Info.Rec_Exist = true;
                    return _Info;
                }
            }
            return new RA_FieldName.Library.SQL_LinkTrx();
        }
    }
}
