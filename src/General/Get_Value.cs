namespace SolvoRio.General
{
    public class Get_Value
    {
        /// <summary>
        /// A declaration type code as its shipment mode; an unknown code is shown as it is.
        /// </summary>
        public static string ShipmentMode_AllType(string _DeclType)
        {
            switch (_DeclType.Trim())
            {
                case "1":
                    return "Import";
                case "2":
                    return "Export";
                case "3":
                    return "Transhipment";
                case "4":
                    return "Transit";
                default:
                    return _DeclType;
            }
        }
    }
}
