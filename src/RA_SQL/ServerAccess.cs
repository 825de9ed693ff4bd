/*
 * Opens the history database at a link record's path on the caller's DBLayer_Value, building the
 * connection string from its four fields.
 */
using SolvoRio.Library.DBLayer;
using System.Configuration;
using System.Data.Common;

namespace SolvoRio.RA_SQL
{
    public class ServerAccess
    {
        /// <summary>
        /// Opens the history database at the linked path, through the table database's provider.
        /// </summary>
        public static bool History_TrxTable(RA_PathInfo _PathInfo, ref DBLayer_Value _DBLayer)
        {
            DbConnectionStringBuilder _Builder = new DbConnectionStringBuilder();
            _Builder["Server"] = _PathInfo.Server_Name;
            _Builder["Database"] = _PathInfo.Database_Name;
            _Builder["User ID"] = _PathInfo.User_ID;
            _Builder["Password"] = _PathInfo.User_Pwd;
            // With no Table entry in the config this line throws rather than giving false.
            string _Provider = ConfigurationManager.ConnectionStrings["Table"].ProviderName;
            return _DBLayer.DBConnect.Open_Connection(_Provider, _Builder.ConnectionString);
        }
    }
}
