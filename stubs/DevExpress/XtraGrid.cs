// Stand-in for the DevExpress grid (XtraGrid), which no registry serves: a GridControl shows its
// DataSource in a DataGridView through the columns of its MainView, and the rows of a detail
// level (LevelTree) for the current row in a second DataGridView below it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }

    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class GridNavigator
    {
        public string Name { get; set; }
    }

    public class GridControl : Panel, ISupportInitialize
    {
        readonly DataGridView master = NewGrid();
        readonly DataGridView detail = NewGrid();
        object dataSource;

        public GridControl()
        {
            detail.Dock = DockStyle.Bottom;
            detail.Visible = false;
            Controls.Add(master);
            Controls.Add(detail);
            master.CellContentClick += OnCellContentClick;
            detail.CellContentClick += OnCellContentClick;
            master.CurrentCellChanged += delegate { ShowDetail(); };
        }

        public BaseView MainView { get; set; }
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public GridNavigator EmbeddedNavigator { get; } = new GridNavigator();

        /// <summary>A DataTable or a DataView, shown sorted by the MainView's SortInfo.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // Only a DataTable or a DataView works here, since the cast throws on any other
                // object, whereas the DevExpress grid binds any list source. SortInfo is also
                // applied only when this property is set, so later SortInfo changes leave the
                // order as it was, unlike DevExpress, which re-sorts at once.
                DataView view = value as DataView ?? (value == null ? null : new DataView((DataTable)value));
                GridView gridView = (GridView)MainView;
                if (view != null && gridView.SortInfo.Count > 0)
                    view.Sort = string.Join(", ", gridView.SortInfo.Select(s => "[" + ColumnName(view.Table, s.Column.FieldName) + "]" +
                        (s.SortOrder == ColumnSortOrder.Descending ? " DESC" : "")));
                SetColumns(master, gridView, view == null ? null : view.Table);
                master.DataSource = view;
                // Only the first level node is used, and its child rows for the current master row
                // appear in a separate grid docked below, where DevExpress nests expandable detail
                // views inside the master rows.
                GridLevelNode level = LevelTree.Nodes.FirstOrDefault();
                detail.Visible = level != null;
                if (level != null && view != null)
                {
                    detail.Height = Height / 3;
                    SetColumns(detail, (GridView)level.LevelTemplate, view.Table.DataSet.Relations[level.RelationName].ChildTable);
                }
                ShowDetail();
            }
        }

        /// <summary>
        /// Empty here; in DevExpress these calls suspend the control's initialization and then
        /// apply it.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        static DataGridView NewGrid()
        {
            // Both grids are read-only here, with edits possible only through checkbox clicks,
            // while DevExpress grid cells are editable in place by default.
            return new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        }

        static string ColumnName(DataTable table, string field)
        {
            return table != null && table.Columns.Contains(field) ? table.Columns[field].ColumnName : field;
        }

        static void SetColumns(DataGridView grid, GridView view, DataTable table)
        {
            grid.Columns.Clear();
            foreach (GridColumn column in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewColumn gridColumn = column.ColumnEdit is RepositoryItemCheckEdit
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                gridColumn.Name = column.Name;
                gridColumn.HeaderText = column.Caption;
                gridColumn.DataPropertyName = ColumnName(table, column.FieldName);
                gridColumn.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                gridColumn.Tag = column;
                if (column.Width > 0)
                    gridColumn.Width = column.Width;
                grid.Columns.Add(gridColumn);
            }
        }

        void ShowDetail()
        {
            GridLevelNode level = LevelTree.Nodes.FirstOrDefault();
            DataRowView current = master.CurrentRow == null ? null : master.CurrentRow.DataBoundItem as DataRowView;
            if (level != null)
                detail.DataSource = current == null ? null : current.CreateChildView(level.RelationName);
        }

        /// <summary>A click on an editable checkbox column writes the tick to the row's field.</summary>
        void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
                return;
            GridColumn column = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            DataRowView row = grid.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (row == null || !column.OptionsColumn.AllowEdit)
                return;
            string field = grid.Columns[e.ColumnIndex].DataPropertyName;
            row.Row[field] = !(row.Row[field] is bool && (bool)row.Row[field]);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; }
        public bool ShowAutoFilterRow { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }
}
