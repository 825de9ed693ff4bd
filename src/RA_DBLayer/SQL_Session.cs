/*
 * Opens the caller's DBLayer_Connection from one of two named connection strings in the
 * application config, Trx or Table, each with its own provider, and reports whether it opened.
 */
using SolvoRio.Library.DBLayer;
using System.Configuration;

namespace SolvoRio.RA_DBLayer
{
    /// <summary>
    /// Opens the working ("Trx") and table databases named by the application's connection strings.
    /// </summary>
    public class SQL_Session
    {
        public static bool Trx_DBLayer(ref DBLayer_Connection _DBConnect)
        {
            return Open_Session("Trx", _DBConnect);
        }

        public static bool Table_DBLayer(ref DBLayer_Connection _DBConnect)
        {
            return Open_Session("Table", _DBConnect);
        }

        private static bool Open_Session(string _Name, DBLayer_Connection _DBConnect)
        {
            ConnectionStringSettings _Setting = ConfigurationManager.ConnectionStrings[_Name];
            // With no such entry in the config this gives false without attempting a connection.
            return _Setting != null && _DBConnect.Open_Connection(_Setting.ProviderName, _Setting.ConnectionString);
        }
    }
}
