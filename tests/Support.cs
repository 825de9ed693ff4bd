/*
 * Gives the test classes one shared connection to the test database, plain SQL execution and table
 * reads, a known seed data set, and ways to open the posting tab, read private fields and raise
 * clicks. The assembly attribute runs tests one at a time, because they all share that database
 * and the static connection. Answer answers modal dialogs from a WinForms timer, whose ticks run
 * on the UI thread while the dialog's own message loop holds up the test.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using SolvoRio.Library.DBLayer;
using SolvoRio.RA_Menu.EMS_House;
using SolvoRio.uCustomsHse.Posting;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The test database (the one App.config names) and the screens' private parts.</summary>
    static class Support
    {
        /// <summary>
        /// Opened on first use and kept for the whole test run.
        /// </summary>
        static DBLayer_Connection _Connect = new DBLayer_Connection();

        /// <summary>
        /// Opens the session only while the connection is still unset, and ignores the session's
        /// result.
        /// </summary>
        static DBLayer_Connection Connect()
        {
            if (_Connect.MSSQLConnection == null)
                SolvoRio.RA_DBLayer.SQL_Session.Trx_DBLayer(ref _Connect);
            return _Connect;
        }

        public static void Exec(string _SQL, params object[] _Values)
        {
            Connect().DBExecuteNonQuery(_SQL, _Values);
        }

        /// <summary>
        /// The table name is both queried and used to name the result; if no table comes back, the
        /// indexer returns null.
        /// </summary>
        public static DataTable Rows(string _Table)
        {
            DataSet _Dataset = new DataSet();
            Connect().GetTableRecords(_Table, "Select * from " + _Table, ref _Dataset);
            return _Dataset.Tables[_Table];
        }

        static void Insert(string _Table, params object[] _Values)
        {
            Exec("INSERT INTO " + _Table + " VALUES (" + string.Join(",", _Values.Select((v, i) => "@p" + i)) + ")", _Values);
        }

        /// <summary>
        /// Voyage SCN01 departed with ETA today: house HSE'1 with a row in every source table and
        /// house HSE2. SCN02 departed 40 days ago; SCN03 has not departed.
        /// </summary>
        public static void Seed()
        {
            // Clears each source table and its His-prefixed history table, so every test starts
            // from the same rows with empty history.
            foreach (string _Table in new[] { "SCN_Journey", "HseMFT_Journey", "HseMFT_SAgent", "HseMFT_Header", "HseTradeDoc_Record", "HseTradeDoc_JobTrader",
                "HseTradeDoc_CargoShip", "HseItem_DG", "HseItem_Container", "HseItem_Vehicle", "HseItem_Cargo", "HseTradeDoc_Send", "HseTradeDoc_RespTrx", "HseTradeDoc_RespHeader" })
            {
                Exec("DELETE FROM " + _Table);
                Exec("DELETE FROM His" + _Table);
            }
            DateTime _Today = DateTime.Today;
            // The fifth value, yesterday, is the date the posting tests expect in the listing's
            // date column.
            Insert("SCN_Journey", "SCN01", _Today, "Departed", _Today, _Today.AddDays(-1), "08:00", _Today, "20:00");
            Insert("SCN_Journey", "SCN02", _Today.AddDays(-40), "Departed", _Today, _Today, "08:00", _Today, "20:00");
            Insert("SCN_Journey", "SCN03", _Today, "Arrived", _Today, _Today, "08:00", null, null);
            // Journeys J1 to J3 belong to SCN01 to SCN03 in turn, but only J1 gets house rows
            // below.
            foreach (string _No in new[] { "1", "2", "3" })
                Insert("HseMFT_Journey", "J" + _No, "SCN0" + _No, "MV SEA", "V" + _No, "MYPKG", _Today, "08:00", _Today, "20:00", _Today, "Ok", "M" + _No, "A", "OCEAN" + _No, "", "U" + _No);
            Insert("HseMFT_SAgent", "J1", "AG1", "Agent One");
            Insert("HseMFT_Header", "J1", "SCN01", "OCEAN1", "MV SEA", "V1", _Today);
            // The two house records carry mode codes "1" and "2", which the screens show as Import
            // and Export.
            Insert("HseTradeDoc_Record", "J1", "SCN01", "OCEAN1", "HSE'1", "G1", "1", _Today);
            Insert("HseTradeDoc_Record", "J1", "SCN01", "OCEAN1", "HSE2", "G2", "2", _Today);
            Insert("HseTradeDoc_JobTrader", "J1", "OCEAN1", "HSE'1", "G1", "1", "C1", "Consignee One");
            Insert("HseTradeDoc_CargoShip", "J1", "OCEAN1", "HSE'1", "1", "CNSHA", "MYPKG");
            Insert("HseItem_DG", "J1", "OCEAN1", "HSE'1", "1", "UN1263", "3");
            Insert("HseItem_Container", "J1", "OCEAN1", "HSE'1", "1", "ABCU1234567", "S1", "22G1");
            Insert("HseItem_Vehicle", "J1", "OCEAN1", "HSE'1", "2", "CH123", "EN456", "Proton");
            Insert("HseItem_Cargo", "J1", "OCEAN1", "HSE'1", "1", "Paint", 10m, 250.5m);
            Insert("HseTradeDoc_Send", "J1", "OCEAN1", "HSE'1", "G1", _Today, "send.xml");
            Insert("HseTradeDoc_RespTrx", "J1", "OCEAN1", "HSE'1", "G1", _Today, "Accepted");
            // "Approved" is the status the house inquiry test expects to see.
            Insert("HseTradeDoc_RespHeader", "J1", "OCEAN1", "HSE'1", "G1", "Approved", "R100", _Today, "09:30");
        }

        /// <summary>Opens Post to History from the main window's menu class.</summary>
        public static PostingToHistory Open_Posting(Form _Main)
        {
            // Single fails unless the call leaves exactly one posting tab open.
            Posting.PostToHistory(_Main);
            return _Main.MdiChildren.OfType<PostingToHistory>().Single();
        }

        /// <summary>Filters by date, clicks the first voyage (SCN01), presses Select and answers.</summary>
        public static List<string> Pick_And_Select(PostingToHistory _Screen, DialogResult _Reply)
        {
            // Filters with whichever date choice is current, then marks the first listed row,
            // which the summary above takes to be SCN01.
            Get<SimpleButton>(_Screen, "btnFilter").PerformClick();
            Get<BandedGridView>(_Screen, "bandedGridView1").FocusedRowHandle = 0;
            Click(Get<GridControl>(_Screen, "gridControlListing"));
            using (Answer _Answer = new Answer(_Reply))
            {
                Get<SimpleButton>(_Screen, "ActionButton").PerformClick();
                return _Answer.Captions;
            }
        }

        /// <summary>
        /// Only instance non-public fields of the runtime type are found; a missing name gives a
        /// null field and an exception, and a wrong T fails the cast.
        /// </summary>
        public static T Get<T>(object _Form, string _Name)
        {
            return (T)_Form.GetType().GetField(_Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_Form);
        }

        /// <summary>Raises the control's MouseClick, as a click on it does.</summary>
        public static void Click(Control _Control)
        {
            // OnMouseClick is protected, so it is invoked by reflection as a single left click at
            // (5,5), running the control's MouseClick handlers.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(_Control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }
    }

    /// <summary>Answers every modal dialog that opens while it lives, and keeps their captions.</summary>
    sealed class Answer : IDisposable
    {
        /// <summary>
        /// The WinForms timer ticks on the UI thread about every 100 ms.
        /// </summary>
        readonly Timer _Timer = new Timer { Interval = 100 };
        public readonly List<string> Captions = new List<string>();

        public Answer(DialogResult _Result)
        {
            _Timer.Tick += (sender, e) =>
            {
                // Takes a snapshot of the open modal forms before answering them; setting
                // DialogResult ends each dialog's modal loop, and its caption is recorded in the
                // order it was answered.
                foreach (Form _Dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Captions.Add(_Dialog.Text);
                    _Dialog.DialogResult = _Result;
                }
            };
            _Timer.Start();
        }

        public void Dispose()
        {
            // After disposal the ticks stop, so later dialogs are left open, while Captions keeps
            // what was recorded.
            _Timer.Dispose();
        }
    }
}
