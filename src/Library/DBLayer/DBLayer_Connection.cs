using System;
using System.Data;
using System.Data.Common;

namespace SolvoRio.Library.DBLayer
{
    /// <summary>
    /// One open database connection, reached through the ADO.NET provider its settings name.
    /// Values are passed as parameters @p0, @p1 ... in the order given.
    /// </summary>
    public class DBLayer_Connection
    {
        DbProviderFactory _Factory;
        public DbConnection MSSQLConnection;

        public bool Open_Connection(string _ProviderName, string _ConnectString)
        {
            try
            {
                _Factory = DbProviderFactories.GetFactory(_ProviderName);
                MSSQLConnection = _Factory.CreateConnection();
                MSSQLConnection.ConnectionString = _ConnectString;
                MSSQLConnection.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private DbCommand Create_Command(string _SQLString, object[] _Values)
        {
            DbCommand _Command = MSSQLConnection.CreateCommand();
            _Command.CommandText = _SQLString;
            for (int i = 0; i < _Values.Length; i++)
            {
                DbParameter _Param = _Command.CreateParameter();
                _Param.ParameterName = "@p" + i;
                _Param.Value = _Values[i] ?? DBNull.Value;
                _Command.Parameters.Add(_Param);
            }
            return _Command;
        }

        /// <summary>
        /// Fills the named table of the dataset with the query's rows, replacing the rows it held;
        /// the table and its relations stay. False on a database error.
        /// </summary>
        public bool GetTableRecords(string _TableName, string _SQLString, ref DataSet _Dataset, params object[] _Values)
        {
            try
            {
                if (_Dataset.Tables.Contains(_TableName))
                    _Dataset.Tables[_TableName].Clear();
                DbDataAdapter _Adapter = _Factory.CreateDataAdapter();
                _Adapter.SelectCommand = Create_Command(_SQLString, _Values);
                _Adapter.Fill(_Dataset, _TableName);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool DBExecuteNonQuery(string _SQLString, params object[] _Values)
        {
            try
            {
                Create_Command(_SQLString, _Values).ExecuteNonQuery();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Saves the added and changed rows of the dataset's table into the database table of the
        /// same name, through a DataAdapter whose commands come from the table's primary key.
        /// </summary>
        public bool UpdateTable_DBAdapter(string _TableName, ref DataSet _Dataset)
        {
            try
            {
                DbDataAdapter _Adapter = _Factory.CreateDataAdapter();
                _Adapter.SelectCommand = Create_Command("Select * from " + _TableName, new object[0]);
                DbCommandBuilder _Builder = _Factory.CreateCommandBuilder();
                _Builder.DataAdapter = _Adapter;
                _Adapter.Update(_Dataset, _TableName);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
