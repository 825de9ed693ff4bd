namespace SolvoRio.Library_Resources
{
    /// <summary>
    /// The key fields of one record: the voyage, job, ocean and house document, the house link
    /// GUID, and for rows under a house the item number or trader type.
    /// </summary>
    public class Appl_TableKey
    {
        public string SCN_No = "";
        public string Job_No = "";
        public string Ocean_DocNo = "";
        public string House_DocNo = "";
        public string Link_GUID = "";
        public string Item_No = "";
        public string Trader_Type = "";
    }
}
