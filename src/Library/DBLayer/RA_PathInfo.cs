namespace SolvoRio.Library.DBLayer
{
    /// <summary>
    /// Where a linked database lives, as its link record gives it.
    /// </summary>
    public class RA_PathInfo
    {
        public string Server_Name = "";
        public string Database_Name = "";
        public string User_ID = "";
        public string User_Pwd = "";
    }
}
