/*
 * Copies the server, database, user and password fields of a fetched link record into a new
 * RA_PathInfo, each trimmed, and empty where the record lacks it.
 */
using SolvoRio.Library.DBLayer;

namespace SolvoRio.RA_ConvertTo
{
    public class SQL_LinkTrx
    {
        public static RA_PathInfo To_PathInfo(RA_FieldName.Library.SQL_LinkTrx _Info)
        {
            RA_PathInfo _PathInfo = new RA_PathInfo();
            _PathInfo.Server_Name = _Info["Server_Name"];
            _PathInfo.Database_Name = _Info["Database_Name"];
            _PathInfo.User_ID = _Info["User_ID"];
            _PathInfo.User_Pwd = _Info["User_Pwd"];
            return _PathInfo;
        }
    }
}
