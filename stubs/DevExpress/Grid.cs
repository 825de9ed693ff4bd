// Stand-in for DevExpress XtraGrid: a small WinForms implementation (DataGridViews in virtual mode) of only the members this program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.Data
{
    public enum SummaryItemType { Count }
}

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem { public SummaryItemType SummaryType; public string FieldName, DisplayFormat; }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
    }

    public class GridLevelNode { public BaseView LevelTemplate; public string RelationName; public readonly List<GridLevelNode> Nodes = new List<GridLevelNode>(); }

    public class GridControl : UserControl, ISupportInitialize
    {
        object src;
        BaseView main;
        readonly DataGridView grid = BaseView.NewGrid();
        DataGridView detail;
        public readonly GridLevelNode LevelTree = new GridLevelNode();
        public readonly List<RepositoryItem> RepositoryItems = new List<RepositoryItem>();
        public readonly List<BaseView> ViewCollection = new List<BaseView>();
        public GridControl() { Controls.Add(grid); }
        public BaseView MainView { get => main; set { main = value; Bind(); } }
        public object DataSource { get => src; set { src = value; Bind(); } }
        public void BeginInit() { }
        public void EndInit() => Bind();
        GridLevelNode Node => LevelTree.Nodes.FirstOrDefault(n => n.LevelTemplate != null);

        void Bind()
        {
            if (main == null) return;
            main.Attach(this, grid);
            main.Build();
            // A detail level appears here as a second grid docked under the main one, showing the
            // focused main row's child rows; DevExpress nests detail views under expandable master
            // rows.
            if (Node != null)
            {
                if (detail == null)
                {
                    detail = BaseView.NewGrid();
                    detail.Dock = DockStyle.Bottom;
                    detail.Height = 220;
                    Controls.Add(new Splitter { Dock = DockStyle.Bottom });
                    Controls.Add(detail);
                }
                Node.LevelTemplate.Attach(this, detail);
                Node.LevelTemplate.Build();
            }
            main.SetList(src as DataView ?? (src as DataTable)?.DefaultView);
        }

        internal void Detail()
        {
            GridLevelNode n = Node;
            DataRow r = main.GetFocusedDataRow();
            n?.LevelTemplate.SetList(r != null && r.Table.ChildRelations.Contains(n.RelationName) ? r.GetChildRows(n.RelationName) : new DataRow[0]);
        }

        internal void Clicked(Control c, MouseEventArgs e) => OnMouseClick(new MouseEventArgs(e.Button, e.Clicks, e.X + c.Left, e.Y + c.Top, e.Delta));
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Caption = "", FieldName = "", Name;
        public bool Visible;
        public int Width = 75;
        public RepositoryItem ColumnEdit;
        public readonly FormatInfo DisplayFormat = new FormatInfo();
        public readonly ColumnOptions OptionsColumn = new ColumnOptions();
        /// <summary>
        /// Summaries are only stored; none is computed or shown here, unlike DevExpress, which
        /// shows them in the footer.
        /// </summary>
        public readonly List<GridSummaryItem> Summary = new List<GridSummaryItem>();
    }

    public class ColumnOptions { public bool AllowEdit = true, AllowFocus = true, ReadOnly; }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public object Value { get; internal set; }
        public int ListSourceRowIndex { get; internal set; }
        public string DisplayText { get; set; }
    }

    public class BaseView : ISupportInitialize
    {
        IList list;
        DataView view;
        DataGridView g;
        int focus = int.MinValue;
        bool busy;
        public GridControl GridControl { get; set; }
        public string Name;
        public readonly List<GridColumn> Columns = new List<GridColumn>();
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public void BeginInit() { }
        public void EndInit() { }
        public int RowCount => list?.Count ?? 0;
        public int FocusedRowHandle { get => focus; set => SetFocus(value, false); }
        public DataRow GetFocusedDataRow() => Row(focus);
        protected virtual IEnumerable<GridColumn> Shown() => Columns.Where(c => c.Visible);

        DataRow Row(int h) => h < 0 || h >= RowCount ? null : list[h] is DataRowView v ? v.Row : (DataRow)list[h];

        static object Value(DataRow r, GridColumn c)
        {
            DataColumn dc = r?.Table.Columns[c.FieldName ?? ""];
            return dc == null || (r.RowState & (DataRowState.Deleted | DataRowState.Detached)) != 0 ? DBNull.Value : r[dc];
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            DataRow r = Row(rowHandle);
            if (r == null || column == null) return "";
            object v = Value(r, column);
            string f = column.DisplayFormat.FormatString;
            if (f == "" && v is DateTime) f = "d";
            var e = new CustomColumnDisplayTextEventArgs
            {
                Column = column, Value = v, ListSourceRowIndex = rowHandle,
                DisplayText = f == "" || !(v is IFormattable x) ? Convert.ToString(v) : f.Contains("{0") ? string.Format(f, v) : x.ToString(f, null)
            };
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText ?? "";
        }

        public void BestFitColumns()
        {
            Font font = g?.Font ?? Control.DefaultFont;
            foreach (GridColumn c in Shown())
            {
                int w = TextRenderer.MeasureText(c.Caption ?? "", font).Width + 8;
                for (int i = 0; i < RowCount; i++) w = Math.Max(w, TextRenderer.MeasureText(GetRowCellDisplayText(i, c), font).Width);
                c.Width = w + 12;
            }
            if (g != null) foreach (DataGridViewColumn d in g.Columns) d.Width = ((GridColumn)d.Tag).Width;
        }

        void SetFocus(int h, bool force)
        {
            if (h < 0 || h >= RowCount) h = int.MinValue;
            force |= h != focus;
            focus = h;
            Sync();
            if (force && GridControl?.MainView == this) GridControl.Detail();
        }

        internal void SetList(IList l)
        {
            if (view != null) view.ListChanged -= Changed;
            list = l;
            view = l as DataView;
            if (view != null) view.ListChanged += Changed;
            SetFocus(0, true);
        }

        void Changed(object s, ListChangedEventArgs e) =>
            SetFocus(RowCount == 0 ? -1 : Math.Min(Math.Max(focus, 0), RowCount - 1), e.ListChangedType != ListChangedType.ItemChanged);

        void Sync()
        {
            if (g == null || g.ColumnCount == 0) return;
            busy = true;
            try
            {
                if (g.RowCount != RowCount) g.RowCount = RowCount;
                if (g.CurrentCell?.RowIndex != (focus < 0 ? (int?)null : focus)) g.CurrentCell = focus < 0 ? null : g[0, focus];
                g.Invalidate();
            }
            finally { busy = false; }
        }

        /// <summary>
        /// Text cells are read-only here; DevExpress lets cells be edited in place unless an option
        /// forbids it.
        /// </summary>
        internal static DataGridView NewGrid() => new DataGridView
        {
            Dock = DockStyle.Fill, VirtualMode = true, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, BackgroundColor = SystemColors.Window, RowHeadersWidth = 24
        };

        internal void Attach(GridControl gc, DataGridView d)
        {
            GridControl = gc;
            if (g == d) return;
            g = d;
            d.CellValueNeeded += (s, e) =>
            {
                var c = (GridColumn)d.Columns[e.ColumnIndex].Tag;
                e.Value = c.ColumnEdit is RepositoryItemCheckEdit ? (object)(Value(Row(e.RowIndex), c) is bool b && b) : GetRowCellDisplayText(e.RowIndex, c);
            };
            d.CurrentCellChanged += (s, e) => { if (!busy && d.CurrentCell != null) SetFocus(d.CurrentCell.RowIndex, false); };
            d.MouseClick += (s, e) =>
            {
                DataGridView.HitTestInfo h = d.HitTest(e.X, e.Y);
                if (h.Type == DataGridViewHitTestType.Cell)
                {
                    SetFocus(h.RowIndex, false);
                    var c = (GridColumn)d.Columns[h.ColumnIndex].Tag;
                    DataRow r = Row(h.RowIndex);
                    DataColumn dc = r?.Table.Columns[c.FieldName];
                    // A check-box cell flips on click whatever OptionsColumn allows; DevExpress
                    // edits a cell only when AllowEdit is true.
                    if (c.ColumnEdit is RepositoryItemCheckEdit && dc != null) r[dc] = !(Value(r, c) is bool b && b);
                }
                gc.Clicked(d, e);
            };
        }

        internal void Build()
        {
            if (g == null) return;
            busy = true;
            g.Columns.Clear();
            foreach (GridColumn c in Shown())
            {
                bool check = c.ColumnEdit is RepositoryItemCheckEdit;
                DataGridViewColumn d = check ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                d.HeaderText = c.Caption;
                d.Width = Math.Max(c.Width, 8);
                d.Tag = c;
                // Columns cannot be sorted by a header click here, which DevExpress allows by
                // default.
                d.SortMode = DataGridViewColumnSortMode.NotSortable;
                g.Columns.Add(d);
            }
            busy = false;
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn { }

    public class GridBand { public string Caption, Name; public int VisibleIndex, Width; public readonly List<BandedGridColumn> Columns = new List<BandedGridColumn>(); }

    /// <summary>
    /// These options are only stored: no footer, even-row shading or auto-filter row is drawn here,
    /// unlike DevExpress when they are true.
    /// </summary>
    public class ViewOptions { public bool ShowFooter, EnableAppearanceEvenRow, ShowAutoFilterRow; }

    /// <summary>
    /// No find panel is shown here whatever AlwaysVisible holds.
    /// </summary>
    public class FindOptions { public bool AlwaysVisible; }

    public class BandedGridView : BaseView
    {
        public readonly List<GridBand> Bands = new List<GridBand>();
        public readonly ViewOptions OptionsView = new ViewOptions();
        public readonly FindOptions OptionsFind = new FindOptions();

        /// <summary>
        /// Bands only order the columns here; no band header is drawn, as DevExpress does, and band
        /// Width is ignored.
        /// </summary>
        protected override IEnumerable<GridColumn> Shown() => Bands.Count == 0 ? base.Shown() :
            Bands.Where(b => b.VisibleIndex >= 0).OrderBy(b => b.VisibleIndex).SelectMany(b => b.Columns).Where(c => c.Visible);
    }
}
