/*
 * Names the database tables of EMS House records as constants grouped by record kind, plus the
 * table of application database links. Every HistoryTrx name is a source table's name with a His
 * prefix, and both the history loader and the history record classes take their table names from
 * there.
 */
namespace SolvoRio.RA_TableName
{
    /// <summary>
    /// The database table of each EMS House record kind; each history table holds its source's
    /// columns in the same order.
    /// </summary>
    public class EMS_House
    {
        public class HouseMFT_Trx
        {
            public const string HeaderTrx = "HseMFT_Header";
            public const string Journey_SCN = "HseMFT_Journey";
            public const string S_Agent = "HseMFT_SAgent";
        }

        public class HouseDoc_Trx
        {
            public const string Header_Trx = "HseTradeDoc_Record";
            public const string Job_Trader = "HseTradeDoc_JobTrader";
            public const string Cargo_Shipment = "HseTradeDoc_CargoShip";
            public const string Item_DG = "HseItem_DG";
            public const string Item_Container = "HseItem_Container";
            public const string Item_Vehicle = "HseItem_Vehicle";
            public const string Item_CargoItem = "HseItem_Cargo";
        }

        /// <summary>
        /// These send-log and response tables have no history name here, apart from the response
        /// header.
        /// </summary>
        public class ResponseTrx
        {
            public const string Send_Log = "HseTradeDoc_Send";
            public const string Resp_Trx = "HseTradeDoc_RespTrx";
            public const string Resp_Header = "HseTradeDoc_RespHeader";
        }

        /// <summary>
        /// The history loader fills a dataset table under one of these names and History_Record
        /// reads it back under the same constant, so a changed name must still match the database
        /// table.
        /// </summary>
        public class HistoryTrx
        {
            public const string MFT_Header = "HisHseMFT_Header";
            public const string MFT_Journey = "HisHseMFT_Journey";
            public const string MFT_SAgent = "HisHseMFT_SAgent";
            public const string Hse_Record = "HisHseTradeDoc_Record";
            public const string Hse_RespHeader = "HisHseTradeDoc_RespHeader";
            public const string Hse_JobTrader = "HisHseTradeDoc_JobTrader";
            public const string Hse_CargoShip = "HisHseTradeDoc_CargoShip";
            public const string Item_DG = "HisHseItem_DG";
            public const string Item_Container = "HisHseItem_Container";
            public const string Item_Vehicle = "HisHseItem_Vehicle";
            public const string Item_Cargo = "HisHseItem_Cargo";
        }
    }

    /// <summary>
    /// The table SQL_Link.SQL_Path queries by App_ID.
    /// </summary>
    public class Library
    {
        public const string SQL_Link = "SQL_Link";
    }
}
