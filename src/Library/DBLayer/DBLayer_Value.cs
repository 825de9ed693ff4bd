using System.Data;

namespace SolvoRio.Library.DBLayer
{
    /// <summary>
    /// A connection and the dataset its queries fill, handed on together. Both are public fields so
    /// callers can pass the dataset by ref.
    /// </summary>
    public class DBLayer_Value
    {
        public DBLayer_Connection DBConnect;
        public DataSet DBDataset;
    }
}
