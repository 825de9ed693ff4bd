/*
 * Drives the Post to History tab through its private controls against a freshly seeded database.
 * Each test gets its own instance, so the constructor seeds data, shows a new main window and
 * opens the tab, and Dispose closes the window. Helpers sort grid text and whole table contents so
 * results compare as plain strings whatever the row order. The tests cover date filtering, picking
 * a voyage by click, closing the tab, and copying a voyage's rows into the His-prefixed history
 * tables when Select is answered Yes, No or pressed with nothing picked.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using SolvoRio.RA_Menu;
using SolvoRio.uCustomsHse.Posting;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class PostingTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test has its own main window and
        /// tab.
        /// </summary>
        readonly Main_Form Main = new Main_Form();
        readonly PostingToHistory Screen;

        /// <summary>
        /// Seeding comes first so the tab opens on known data, and the main window is shown before
        /// the tab is added as one of its MDI children.
        /// </summary>
        public PostingTests()
        {
            Support.Seed();
            Main.Show();
            Screen = Support.Open_Posting(Main);
        }

        public void Dispose()
        {
            Main.Close();
        }

        /// <summary>
        /// Reaches a private control of the tab by its field name; a misspelt name ends in an
        /// exception, not a default value.
        /// </summary>
        T Get<T>(string _Name)
        {
            return Support.Get<T>(Screen, _Name);
        }

        /// <summary>
        /// Collects the display text of the column in every row and sorts it, so assertions do not
        /// depend on the grid's row order.
        /// </summary>
        string[] Shown(string _View, string _Column)
        {
            BandedGridView _GridView = Get<BandedGridView>(_View);
            return Enumerable.Range(0, _GridView.RowCount).Select(i => _GridView.GetRowCellDisplayText(i, Get<BandedGridColumn>(_Column))).OrderBy(t => t).ToArray();
        }

        /// <summary>
        /// Index 1 lists only SCN01 and index 0 lists SCN01 and SCN02, as the seeded dates and the
        /// first test show.
        /// </summary>
        void Filter(int _Selection)
        {
            Get<RadioGroup>("TxtSelection").SelectedIndex = _Selection;
            Get<SimpleButton>("btnFilter").PerformClick();
        }

        /// <summary>
        /// An empty filter keeps all rows; each row becomes its values joined by "|", so
        /// HseMFT_SAgent gives "J1|AG1|Agent One", and an empty table gives "".
        /// </summary>
        static string Content(string _Table, string _Where = "")
        {
            return string.Join("\n", Support.Rows(_Table).Select(_Where).Select(r => string.Join("|", r.ItemArray)).OrderBy(t => t));
        }

        /// <summary>
        /// These tables are compared again after a second post, where the history must match the
        /// source without extra copies.
        /// </summary>
        static readonly string[] RowByRow = { "HseMFT_SAgent", "HseTradeDoc_JobTrader", "HseTradeDoc_CargoShip", "HseItem_DG", "HseItem_Container", "HseItem_Vehicle", "HseItem_Cargo" };

        [Fact]
        public void Filter_ListsDepartedVoyagesInTheWindow_WithTheirHouseBills()
        {
            // With the voyage table renamed, the filter's query fails and Select must stay
            // disabled; the finally block restores the name so the later steps and tests find the
            // table.
            Support.Exec("ALTER TABLE SCN_Journey RENAME TO SCN_Journey_Off");
            try
            {
                Filter(1);
                Assert.False(Get<SimpleButton>("ActionButton").Enabled);
            }
            finally
            {
                Support.Exec("ALTER TABLE SCN_Journey_Off RENAME TO SCN_Journey");
            }
            Filter(1);
            Assert.True(Get<SimpleButton>("ActionButton").Enabled);
            Assert.Equal(new[] { "SCN01" }, Shown("bandedGridView1", "bandedGridColumn7"));
            // Filtering twice must still list each voyage once.
            Filter(0);
            Filter(0);
            Assert.Equal(new[] { "SCN01", "SCN02" }, Shown("bandedGridView1", "bandedGridColumn7"));

            // Focusing the SCN01 row fills the detail view with that voyage's two house bills.
            Get<BandedGridView>("bandedGridView1").FocusedRowHandle = Array.IndexOf(Shown("bandedGridView1", "bandedGridColumn7"), "SCN01");
            Assert.Equal(new[] { "HSE'1", "HSE2" }, Shown("bandedGridView2", "gridColumn2"));
        }

        [Fact]
        public void Click_PicksTheVoyage_AndDatesAndModesShowAsText()
        {
            Filter(1);
            BandedGridView _GridView = Get<BandedGridView>("bandedGridView1");
            // Support.Click raises MouseClick on the grid, which marks the focused row's SELECT
            // flag.
            _GridView.FocusedRowHandle = 0;
            Support.Click(Get<GridControl>("gridControlListing"));

            Assert.Equal(true, _GridView.GetFocusedDataRow()["SELECT"]);
            // The fifth seeded value of SCN01, yesterday, shows as text in dd/MM/yyyy form.
            Assert.Equal(new[] { DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) }, Shown("bandedGridView1", "bandedGridColumn10"));
            Assert.Equal(new[] { "Export", "Import" }, Shown("bandedGridView2", "gridColumn1"));
        }

        [Fact]
        public void Exit_ClosesTheTab()
        {
            // Closing the tab leaves the main window with no MDI children.
            Get<SimpleButton>("ExitButton").PerformClick();
            Assert.Empty(Main.MdiChildren);
        }

        [Fact]
        public void Select_Yes_CopiesThePickedVoyageIntoEveryHistoryTable()
        {
            // Only the confirmation dialog opens; journey history is compared with SCN01's row
            // alone because the source also holds the journeys of SCN02 and SCN03.
            Assert.Equal(new[] { "Confirmation" }, Support.Pick_And_Select(Screen, DialogResult.Yes));

            Assert.Equal(Content("HseMFT_Journey", "SCN_No = 'SCN01'"), Content("HisHseMFT_Journey"));
            foreach (string _Table in RowByRow.Concat(new[] { "HseMFT_Header", "HseTradeDoc_Record", "HseTradeDoc_Send", "HseTradeDoc_RespTrx", "HseTradeDoc_RespHeader" }))
                Assert.Equal(Content(_Table), Content("His" + _Table));
        }

        [Fact]
        public void Select_WithNothingPicked_OrAnsweredNo_CopiesNothing()
        {
            Filter(1);
            // Filtering without clicking a row leaves nothing picked, so Select shows one dialog
            // captioned SelectButton.
            using (Answer _Answer = new Answer(DialogResult.OK))
            {
                Get<SimpleButton>("ActionButton").PerformClick();
                Assert.Equal(new[] { "SelectButton" }, _Answer.Captions);
            }
            Assert.Equal(new[] { "Confirmation" }, Support.Pick_And_Select(Screen, DialogResult.No));

            // The concatenation is "" only if all three history tables are empty.
            Assert.Equal("", Content("HisHseTradeDoc_Record") + Content("HisHseItem_Cargo") + Content("HisHseMFT_Journey"));
        }

        [Fact]
        public void Select_Again_UpdatesTheRowByRowHistory_WithoutDuplicates()
        {
            Support.Pick_And_Select(Screen, DialogResult.Yes);
            // Changing the seal number between posts checks that the second post brings the
            // history row up to date instead of adding another one.
            Support.Exec("UPDATE HseItem_Container SET Seal_No = @p0", "S2");
            Support.Pick_And_Select(Screen, DialogResult.Yes);

            foreach (string _Table in RowByRow)
                Assert.Equal(Content(_Table), Content("His" + _Table));
        }

        [Fact]
        public void Select_PostsEachVehicleIntoTheVehicleHistory()
        {
            Support.Pick_And_Select(Screen, DialogResult.Yes);

            // Single also fails when there are zero or several rows, so each history table must
            // hold exactly one row.
            Assert.Equal("CH123", Support.Rows("HisHseItem_Vehicle").Rows.Cast<DataRow>().Single()["Chassis_No"]);
            Assert.Equal("ABCU1234567", Support.Rows("HisHseItem_Container").Rows.Cast<DataRow>().Single()["Container_No"]);
        }
    }
}
