// Stand-in for DevExpress WinForms (DevExpress.XtraGrid), which cannot be had here: only the members RenroBex calls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        readonly GridControl owner;
        internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            if (item.GridControl == null) item.GridControl = owner;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a view. Visible and VisibleIndex are tied as in DevExpress:
    /// VisibleIndex -1 hides the column, Visible = true gives it the next free index.</summary>
    public class GridColumn : Component
    {
        string caption = "", fieldName = "", name = "";
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;
        internal GridView View;

        public GridColumn()
        {
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
        }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Name { get { return name; } set { name = value ?? ""; } }
        public int Width { get { return width; } set { width = Math.Max(1, value); Changed(); } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        public AppearanceObject AppearanceCell { get; }
        public AppearanceObject AppearanceHeader { get; }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value < 0 ? -1 : value; Changed(); } }
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = !value ? -1 : View == null ? 0 :
                    View.Columns.Where(c => c != this && c.visibleIndex >= 0).Select(c => c.visibleIndex + 1).DefaultIfEmpty(0).Max();
                Changed();
            }
        }
        void Changed() { if (View != null) View.OnLayoutChanged(); }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.OnLayoutChanged();
        }
        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnLayoutChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public string Name { get; set; }
        public GridControl GridControl
        {
            get { return grid; }
            set { grid = value; if (value != null && value.MainView == null) value.MainView = this; }
        }
        public void BeginInit() { }
        public void EndInit() { OnLayoutChanged(); }
        internal void OnLayoutChanged() { if (grid != null && grid.MainView == this) grid.RequestRebuild(); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsView
    {
        readonly GridView view;
        NewItemRowPosition newItemRowPosition;
        internal GridOptionsView(GridView view) { this.view = view; }
        public NewItemRowPosition NewItemRowPosition
        {
            get { return newItemRowPosition; }
            set { newItemRowPosition = value; view.OnLayoutChanged(); }
        }
        /// <summary>
        /// Only stored: the stub has no group panel, whereas DevExpress shows one above the column
        /// headers while this is true, which is its default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    /// <summary>The row-and-column view of a GridControl; its rows are the DataGridView's row indexes.</summary>
    public class GridView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue, NewItemRowHandle = int.MinValue + 1;
        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView = new GridOptionsView(this);
            OptionsSelection = new GridOptionsSelection();
        }
        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; }
        public GridOptionsSelection OptionsSelection { get; }
        /// <summary>
        /// Only stored: nothing here draws by it, whereas DevExpress uses it to choose how the
        /// focused cell or row is outlined.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public event KeyEventHandler KeyDown;

        /// <summary>Index of the focused row, NewItemRowHandle on the new-item row, InvalidRowHandle if none.</summary>
        public int FocusedRowHandle { get { return GridControl == null ? InvalidRowHandle : GridControl.FocusedRow; } }
        public void DeleteRow(int rowHandle) { if (GridControl != null) GridControl.DeleteRow(rowHandle); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
    }
}
