/*
 * Opens the screens through the menu and the static entry points, and checks the two history
 * inquiry screens against the seeded data. Each test shows a new main window after seeding, and
 * Dispose closes it. The inquiry tests first post SCN01 through the posting tab so the history
 * tables have rows, then type a number and press Find. The remaining tests check a missing SQL
 * link record, a blank search field, the date and shipment mode formatting, and the database
 * layer's false results on bad SQL.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using SolvoRio.EMS_Hse.History;
using SolvoRio.Library.DBLayer;
using SolvoRio.RA_Menu;
using SolvoRio.RA_Menu.EMS_House;
using SolvoRio.uCustomsHse.Posting;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class ScreenTests : IDisposable
    {
        readonly Main_Form Main = new Main_Form();

        public ScreenTests()
        {
            Support.Seed();
            Main.Show();
        }

        public void Dispose()
        {
            Main.Close();
        }

        [Fact]
        public void Menu_OpensEachScreenInTheMainWindow()
        {
            // A maximized tab adds its own buttons to the menu strip, so the entries are listed first.
            foreach (ToolStripItem _Item in Main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).ToList())
                _Item.PerformClick();

            // The names are sorted, so the order of the menu entries does not matter.
            Assert.Equal(new[] { "Inquiry_ByHouseTrx", "Inquiry_BySCN", "PostingToHistory" }, Main.MdiChildren.Select(f => f.GetType().Name).OrderBy(n => n));
        }

        [Fact]
        public void NoLinkRecord_AsksForTheLink_AndOpensNoTab()
        {
            // The first link row is kept so the finally block can put it back; without a link,
            // each of the three openers shows one "SQL Link" dialog and opens no tab.
            object[] _Link = Support.Rows("SQL_Link").Rows[0].ItemArray;
            Support.Exec("DELETE FROM SQL_Link");
            try
            {
                using (Answer _Answer = new Answer(DialogResult.OK))
                {
                    Posting.PostToHistory(Main);
                    HistoryInquiry.BySCNNo(Main);
                    HistoryInquiry.By_HouseBL(Main);
                    Assert.Equal(new[] { "SQL Link", "SQL Link", "SQL Link" }, _Answer.Captions);
                }
                Assert.Empty(Main.MdiChildren);
            }
            finally
            {
                Support.Exec("INSERT INTO SQL_Link VALUES (@p0, @p1, @p2, @p3, @p4)", _Link);
            }
        }

        /// <summary>
        /// Single fails unless exactly one tab of type T is open; the screen is returned so its
        /// results can be read.
        /// </summary>
        T Find<T>(string _Box, string _Number) where T : Form
        {
            T _Screen = Main.MdiChildren.OfType<T>().Single();
            Support.Get<TextEdit>(_Screen, _Box).Text = _Number;
            Support.Get<SimpleButton>(_Screen, "btnFind").PerformClick();
            return _Screen;
        }

        static string Shown(Form _Screen, string _View, string _Column, int _Row = 0)
        {
            return Support.Get<BandedGridView>(_Screen, _View).GetRowCellDisplayText(_Row, Support.Get<BandedGridColumn>(_Screen, _Column));
        }

        [Fact]
        public void BySCN_Find_ListsThePostedHeaderWithItsHouseRecords()
        {
            Support.Pick_And_Select(Support.Open_Posting(Main), DialogResult.Yes);
            HistoryInquiry.BySCNNo(Main);
            Inquiry_BySCN _Screen = Find<Inquiry_BySCN>("TxtSCNNo", "SCN01");

            Assert.Equal(1, Support.Get<BandedGridView>(_Screen, "bandedGridView1").RowCount);
            Assert.Equal("OCEAN1", Shown(_Screen, "bandedGridView1", "gridColumn_OceanNo"));
            // SCN01's two house records show in the detail view, sorted here because their order
            // is not fixed.
            Assert.Equal(new[] { "HSE'1", "HSE2" }, new[] { 0, 1 }.Select(i => Shown(_Screen, "bandedGridView2", "gridColumn2", i)).OrderBy(t => t));
        }

        [Fact]
        public void ByHouseTrx_Find_ListsThePostedRecordWithItsStatus()
        {
            Support.Pick_And_Select(Support.Open_Posting(Main), DialogResult.Yes);
            HistoryInquiry.By_HouseBL(Main);
            Inquiry_ByHouseTrx _Screen = Find<Inquiry_ByHouseTrx>("TxtHouseDocNo", "HSE'1");

            Assert.Equal(1, Support.Get<BandedGridView>(_Screen, "bandedGridView1").RowCount);
            Assert.Equal("Import", Shown(_Screen, "bandedGridView1", "gridColumn1"));
            Assert.Equal("Approved", Shown(_Screen, "bandedGridView1", "gridColumn4"));
            // A second search on the same screen that finds nothing empties the grid, not keeping
            // the earlier result.
            Find<Inquiry_ByHouseTrx>("TxtHouseDocNo", "NONE");
            Assert.Equal(0, Support.Get<BandedGridView>(_Screen, "bandedGridView1").RowCount);
        }

        [Fact]
        public void Find_WithTheFieldEmpty_AsksForTheNumber_AndQueriesNothing()
        {
            HistoryInquiry.BySCNNo(Main);
            HistoryInquiry.By_HouseBL(Main);
            using (Answer _Answer = new Answer(DialogResult.OK))
            {
                // A field holding only a space counts as empty: the grid gets no data source, and
                // each screen shows one dialog, in the order of the searches.
                Assert.Null(Find<Inquiry_BySCN>("TxtSCNNo", " ").Controls.OfType<GridControl>().Single().DataSource);
                Assert.Null(Find<Inquiry_ByHouseTrx>("TxtHouseDocNo", "").Controls.OfType<GridControl>().Single().DataSource);
                Assert.Equal(new[] { "SCN No", "House BL No" }, _Answer.Captions);
            }
        }

        [Fact]
        public void Rules_DatesModesAndBadQueries()
        {
            // The date string from the current culture comes back as two-digit day and month with
            // the time dropped; an empty string stays empty.
            Assert.Equal("05/03/2026", SolvoRio.RA_GridControl.Grid_Column.Format_Date(new DateTime(2026, 3, 5, 14, 30, 0).ToString()));
            Assert.Equal("", SolvoRio.RA_GridControl.Grid_Column.Format_Date(""));
            // Code "1" shows as Import, "2" as Export, and an unknown code is returned unchanged.
            Assert.Equal(new[] { "Import", "Export", "9" }, new[] { "1", "2", "9" }.Select(SolvoRio.General.Get_Value.ShipmentMode_AllType));

            // The session fills the connection through ref, and the layer reports bad SQL by
            // returning false.
            DBLayer_Connection _Connect = new DBLayer_Connection();
            Assert.True(SolvoRio.RA_DBLayer.SQL_Session.Trx_DBLayer(ref _Connect));
            DataSet _Dataset = new DataSet();
            Assert.True(_Connect.GetTableRecords("Link", "Select * from SQL_Link", ref _Dataset));
            Assert.False(_Connect.GetTableRecords("Link", "Select * from No_Such_Table", ref _Dataset));
            Assert.False(_Connect.DBExecuteNonQuery("DELETE FROM No_Such_Table"));
        }
    }
}
