using System;
using System.Globalization;

namespace SolvoRio.RA_GridControl
{
    public class Grid_Column
    {
        /// <summary>
        /// A date value's text as dd/MM/yyyy; text that is no date (empty among it) stays as it is.
        /// </summary>
        public static string Format_Date(string _Value)
        {
            DateTime _Date;
            if (!DateTime.TryParse(_Value, out _Date))
                return _Value;
            return _Date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }
    }
}
