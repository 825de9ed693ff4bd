using DevExpress.XtraEditors;
using SolvoRio.Library.DBLayer;
using System;
using System.Data;

namespace SolvoRio.EMS_Hse.History
{
    /// <summary>
    /// What the history inquiry screens share: the history connection, opened through the link
    /// record as Post to History opens it, the keyed-in number check, the Trx Mode text and Exit.
    /// </summary>
    public class History_Inquiry : XtraForm
    {
        protected DBLayer_Value History_DBLayer = new DBLayer_Value();

        /// <summary>
        /// The history database path comes from the link record of App ID "uCustomsFF", read
        /// through the table database. With no such record the user is told to set up the link.
        /// </summary>
        protected bool GetSQLConnect_History()
        {
            DBLayer_Value _Table_DBLayer = new DBLayer_Value();
            _Table_DBLayer.DBConnect = new DBLayer_Connection();
            _Table_DBLayer.DBDataset = new DataSet();
            if (!RA_DBLayer.SQL_Session.Table_DBLayer(ref _Table_DBLayer.DBConnect))
                return false;

            RA_FieldName.Library.SQL_LinkTrx _LinkInfo = RA_GetRecord.Integration.SQL_Link.SQL_Path(ref _Table_DBLayer, "uCustomsFF");
            if (!_LinkInfo.Rec_Exist)
            {
                RA_WinForm.UI_Form.XtraDialog_Show_Wait("SQL Link", "Please Setup History Database Link");
                return false;
            }

            History_DBLayer.DBConnect = new DBLayer_Connection();
            History_DBLayer.DBDataset = new DataSet();
            return RA_SQL.ServerAccess.History_TrxTable(RA_ConvertTo.SQL_LinkTrx.To_PathInfo(_LinkInfo), ref History_DBLayer);
        }

        /// <summary>
        /// False, after asking the user to key it in, when the number is empty.
        /// </summary>
        protected bool Number_KeyedIn(string _Number, string _Caption)
        {
            if (_Number.Trim() != "")
                return true;
            RA_WinForm.UI_Form.XtraDialog_Show_Wait(_Caption, "Please key in the " + _Caption);
            return false;
        }

        protected void HouseView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0)
                return;
            // Decl_Type codes are shown as shipment mode text, as on Post to History.
            if (e.Column.FieldName.ToUpper() == "DECL_TYPE")
                e.DisplayText = General.Get_Value.ShipmentMode_AllType(e.Value.ToString());
        }

        protected void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
