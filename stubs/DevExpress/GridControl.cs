// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.GridControl), which cannot be had here:
// the grid does its work on a System.Windows.Forms.DataGridView bound to the DataSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Grid;     // the data source's rows
        readonly DxGrid newRow;                  // the new-item row: one unbound row, added to the data on leave
        object dataSource;
        BaseView mainView;
        int initDepth;
        bool rebuildPending, rebuildScheduled;
        readonly List<RepositoryItem> watched = new List<RepositoryItem>();
        Control popup;
        DataGridView popupOwner;

        public GridControl()
        {
            Grid = NewGrid(false);
            Grid.Dock = DockStyle.Fill;
            newRow = NewGrid(false);
            newRow.Dock = DockStyle.Bottom;
            newRow.ColumnHeadersVisible = false;
            newRow.ScrollBars = ScrollBars.None;
            newRow.Visible = false;
            newRow.DialogKey = NewRowDialogKey;
            newRow.DefaultCellStyle.SelectionForeColor = newRow.DefaultCellStyle.ForeColor;
            newRow.DefaultCellStyle.BackColor = newRow.DefaultCellStyle.SelectionBackColor = SystemColors.Info;
            newRow.Enter += (s, e) => newRow.Invalidate();
            newRow.Leave += (s, e) => newRow.Invalidate();
            Controls.Add(Grid);
            Controls.Add(newRow);
            RepositoryItems = new RepositoryItemCollection();
            ViewCollection = new ViewRepositoryCollection(this);
            Size = new Size(400, 200);
            foreach (var g in new[] { Grid, newRow })
            {
                var grid = g;
                grid.CellFormatting += OnCellFormatting;
                grid.CellPainting += OnCellPainting;
                grid.CellClick += (s, e) => { if (e.RowIndex >= 0 && IsPopupColumn(grid, e.ColumnIndex)) OpenPopup(grid, e.RowIndex, e.ColumnIndex); };
                grid.KeyDown += OnGridKeyDown;
                grid.DataError += (s, e) => { e.ThrowException = false; };
                grid.CurrentCellDirtyStateChanged += (s, e) =>
                {
                    if (grid.CurrentCell is DataGridViewCheckBoxCell && grid.IsCurrentCellDirty)
                        grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                };
                grid.CurrentCellChanged += (s, e) => grid.Invalidate();
            }
            Grid.Scroll += (s, e) => { ClosePopup(false); SyncNewRowWidths(); };
            Grid.Leave += (s, e) => { if (popup == null) CommitGridEdit(); };
            newRow.Leave += (s, e) => { if (popup == null) CommitNewRow(); };
            Grid.ColumnWidthChanged += (s, e) => SyncNewRowWidths();
            Grid.Resize += (s, e) => FillColumns(Grid);
            foreach (var sb in Grid.Controls.OfType<VScrollBar>()) sb.VisibleChanged += (s, e) => FillColumns(Grid);
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Rebuild(); }
        }
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this) value.GridControl = this;
                Rebuild();
            }
        }
        public RepositoryItemCollection RepositoryItems { get; }
        public ViewRepositoryCollection ViewCollection { get; }

        public void BeginInit() { initDepth++; }
        public void EndInit() { if (initDepth > 0) initDepth--; RequestRebuild(); }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Grid.Focus(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (rebuildPending) Rebuild(); }

        internal void RequestRebuild()
        {
            rebuildPending = true;
            if (!IsHandleCreated || initDepth > 0 || rebuildScheduled) return;
            rebuildScheduled = true;
            BeginInvoke((Action)(() => { rebuildScheduled = false; if (rebuildPending) Rebuild(); }));
        }

        /// <summary>Lays the DataGridView out again from MainView's columns and binds it to DataSource.</summary>
        void Rebuild()
        {
            if (initDepth > 0) { rebuildPending = true; return; }
            rebuildPending = false;
            ClosePopup(false);
            var view = mainView as GridView;
            foreach (var ri in watched) ri.Changed -= OnRepositoryItemChanged;
            watched.Clear();
            Grid.DataSource = null;
            Grid.Columns.Clear();
            BuildColumns(Grid, view, dataSource, false);
            newRow.Rows.Clear();
            newRow.Columns.Clear();
            BuildColumns(newRow, view, dataSource, false);
            foreach (DataGridViewColumn c in newRow.Columns) c.SortMode = DataGridViewColumnSortMode.NotSortable;
            if (newRow.Columns.Count > 0) { newRow.Rows.Add(); newRow.Rows[0].HeaderCell.Value = "*"; }
            var bl = ListOf(dataSource) as IBindingList;
            newRow.Visible = newRow.Columns.Count > 0 && view != null && bl != null && bl.AllowNew
                && view.OptionsView.NewItemRowPosition != NewItemRowPosition.None;
            newRow.Height = newRow.RowTemplate.Height + 3;
            foreach (DataGridViewColumn c in Grid.Columns)
            {
                var ri = ((GridColumn)c.Tag).ColumnEdit;
                if (ri != null && !watched.Contains(ri)) { watched.Add(ri); ri.Changed += OnRepositoryItemChanged; }
            }
            if (dataSource != null) Grid.DataSource = dataSource;
            FillColumns(Grid);
        }

        void OnRepositoryItemChanged(object sender, EventArgs e) { Grid.Invalidate(); newRow.Invalidate(); }

        void SyncNewRowWidths()
        {
            if (newRow.Columns.Count != Grid.Columns.Count) return;
            newRow.RowHeadersWidth = Grid.RowHeadersWidth;
            for (int i = 0; i < Grid.Columns.Count; i++)
            {
                // Mono scrolls whole columns: those scrolled off to the left have no display width.
                newRow.Columns[i].Visible = Grid.GetColumnDisplayRectangle(i, false).Width > 0;
                newRow.Columns[i].Width = Grid.Columns[i].Width;
            }
        }

        /// <summary>Columns share the width by their Width (as DevExpress's ColumnAutoWidth), none below
        /// its caption's width; when they do not fit the grid scrolls.</summary>
        void FillColumns(DataGridView g)
        {
            var cols = g.Columns.Cast<DataGridViewColumn>().ToList();
            int avail = g.ClientSize.Width - (g.RowHeadersVisible ? g.RowHeadersWidth : 0) - 4
                - g.Controls.OfType<VScrollBar>().Where(v => v.Visible).Sum(v => v.Width);
            var atMin = new HashSet<DataGridViewColumn>();
            float weight;
            int rest;
            bool again;
            do
            {
                var free = cols.Where(c => !atMin.Contains(c)).ToList();
                weight = free.Sum(c => c.FillWeight);
                rest = avail - atMin.Sum(c => c.MinimumWidth);
                again = false;
                foreach (var c in free)
                    if (rest * c.FillWeight / weight < c.MinimumWidth) { atMin.Add(c); again = true; }
            } while (again);
            foreach (var c in cols) c.Width = atMin.Contains(c) ? c.MinimumWidth : Math.Max(c.MinimumWidth, (int)(rest * c.FillWeight / weight));
            if (g == Grid) SyncNewRowWidths();
        }

        static DxGrid NewGrid(bool popupGrid)
        {
            var g = new DxGrid
            {
                AutoGenerateColumns = false,
                AllowUserToDeleteRows = false,
                AllowUserToAddRows = false,
                AllowUserToResizeRows = false,
                BackgroundColor = SystemColors.Window,
                EnableHeadersVisualStyles = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RowHeadersWidth = 24,
            };
            if (popupGrid)
            {
                g.ReadOnly = true;
                g.RowHeadersVisible = false;
                g.BorderStyle = BorderStyle.FixedSingle;
            }
            return g;
        }

        static IList ListOf(object source)
        {
            var ls = source as IListSource;
            return ls != null ? ls.GetList() : source as IList;
        }

        static PropertyDescriptorCollection ItemProperties(object source)
        {
            var list = ListOf(source);
            var typed = list as ITypedList;
            if (typed != null) return typed.GetItemProperties(null);
            if (list != null && list.Count > 0) return TypeDescriptor.GetProperties(list[0]);
            return new PropertyDescriptorCollection(null);
        }

        /// <summary>Visible columns in VisibleIndex order; a view without columns shows every field.</summary>
        static void BuildColumns(DataGridView g, GridView view, object source, bool popupGrid, string fallbackField = null)
        {
            var props = ItemProperties(source);
            List<GridColumn> cols;
            if (view == null || view.Columns.Count == 0)
                cols = props.Cast<PropertyDescriptor>().Select(p => new GridColumn { FieldName = p.Name, VisibleIndex = 0 }).ToList();
            else
                cols = view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (cols.Count == 0 && fallbackField != null) cols.Add(new GridColumn { FieldName = fallbackField, VisibleIndex = 0 });
            foreach (var gc in cols)
            {
                var pd = props.Find(gc.FieldName, true);
                DataGridViewColumn c;
                if (!popupGrid && gc.ColumnEdit is RepositoryItemLookUpEditBase)
                    c = new DataGridViewTextBoxColumn { CellTemplate = new DxTextCell(), ReadOnly = true };
                else if (pd != null && pd.PropertyType == typeof(bool))
                    c = new DataGridViewCheckBoxColumn { ThreeState = false };
                else
                    c = new DataGridViewTextBoxColumn { CellTemplate = new DxTextCell() };
                if (pd == null || pd.IsReadOnly) c.ReadOnly = true;
                else c.ValueType = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                c.Tag = gc;
                c.DataPropertyName = gc.FieldName;
                c.Name = string.IsNullOrEmpty(gc.Name) ? gc.FieldName : gc.Name;
                c.HeaderText = string.IsNullOrEmpty(gc.Caption) ? gc.FieldName : gc.Caption;
                c.FillWeight = gc.Width;
                var font = c.HeaderCell.Style.Font ?? g.ColumnHeadersDefaultCellStyle.Font ?? g.Font;
                c.MinimumWidth = Math.Min(160, TextRenderer.MeasureText(c.HeaderText, font).Width + 10);
                gc.AppearanceCell.ApplyTo(c.DefaultCellStyle);
                gc.AppearanceHeader.ApplyTo(c.HeaderCell.Style);
                g.Columns.Add(c);
            }
        }

        static GridColumn ColumnAt(DataGridView g, int col)
        {
            return col >= 0 && col < g.Columns.Count ? g.Columns[col].Tag as GridColumn : null;
        }
        static bool IsPopupColumn(DataGridView g, int col)
        {
            var gc = ColumnAt(g, col);
            return gc != null && gc.ColumnEdit is RepositoryItemLookUpEditBase;
        }

        static void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var g = (DataGridView)sender;
            var gc = ColumnAt(g, e.ColumnIndex);
            if (gc == null || e.RowIndex < 0) return;
            if (g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                if (e.Value == null || e.Value is DBNull) { e.Value = false; e.FormattingApplied = true; }
                return;
            }
            if (gc.ColumnEdit == null) return;
            var shown = gc.ColumnEdit.FormatValue(e.Value);
            if (!ReferenceEquals(shown, e.Value))
            {
                e.Value = shown;
                e.FormattingApplied = true;
            }
        }

        // The focused row's lookup cells get a drop-down button, as DevExpress shows on its editors.
        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var g = (DataGridView)sender;
            if (e.RowIndex == -1 && e.ColumnIndex >= 0) { PaintHeader(g, e); return; }
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !IsPopupColumn(g, e.ColumnIndex)) return;
            if (g == Grid ? g.CurrentCell == null || g.CurrentCell.RowIndex != e.RowIndex : !g.ContainsFocus) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            var r = e.CellBounds;
            int w = Math.Min(16, r.Width);
            ControlPaint.DrawComboButton(e.Graphics, new Rectangle(r.Right - w - 1, r.Top + 1, w, r.Height - 3), ButtonState.Normal);
            e.Handled = true;
        }

        // Mono's header cells ignore their alignment; centred or right-aligned captions are drawn here.
        static void PaintHeader(DataGridView g, DataGridViewCellPaintingEventArgs e)
        {
            var gc = ColumnAt(g, e.ColumnIndex);
            if (gc == null || !gc.AppearanceHeader.Options.UseTextOptions) return;
            var h = gc.AppearanceHeader.TextOptions.HAlignment;
            if (h != HorzAlignment.Center && h != HorzAlignment.Far) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis |
                (h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Right);
            TextRenderer.DrawText(e.Graphics, g.Columns[e.ColumnIndex].HeaderText, e.CellStyle.Font ?? g.Font, e.CellBounds, e.CellStyle.ForeColor, flags);
            e.Handled = true;
        }

        void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            var g = (DataGridView)sender;
            var view = mainView as GridView;
            if (view != null) view.RaiseKeyDown(e);
            if (e.Handled || g.CurrentCell == null) return;
            // F2 opens the drop-down here too; in DevExpress F2 only activates the cell's editor,
            // and F4 or Alt+Down open the drop-down.
            if ((e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down) || e.KeyCode == Keys.F2)
                && IsPopupColumn(g, g.CurrentCell.ColumnIndex))
            {
                OpenPopup(g, g.CurrentCell.RowIndex, g.CurrentCell.ColumnIndex);
                e.Handled = true;
            }
        }

        // Enter adds the new-item row to the data; Escape clears it.
        bool NewRowDialogKey(Keys key)
        {
            if (key == Keys.Enter)
            {
                newRow.EndEdit();
                CommitNewRow();
                return true;
            }
            if (key == Keys.Escape && !newRow.IsCurrentCellInEditMode)
            {
                ClearNewRow();
                return true;
            }
            return false;
        }

        internal int FocusedRow
        {
            get
            {
                if (newRow.Visible && newRow.ContainsFocus) return GridView.NewItemRowHandle;
                var cell = Grid.CurrentCell;
                return cell == null || cell.RowIndex < 0 ? GridView.InvalidRowHandle : cell.RowIndex;
            }
        }

        void CommitGridEdit()
        {
            if (Grid.DataSource == null) return;
            try
            {
                if (Grid.IsCurrentCellInEditMode) Grid.EndEdit();
                var cm = Grid.BindingContext == null ? null : Grid.BindingContext[Grid.DataSource] as CurrencyManager;
                if (cm != null && cm.Position >= 0) cm.EndCurrentEdit();
                if (Grid.CurrentRow != null) Grid.CurrentRow.ErrorText = "";
            }
            catch (Exception ex)
            {
                if (Grid.CurrentRow != null) Grid.CurrentRow.ErrorText = ex.Message;
            }
        }

        /// <summary>Puts pending cell and row edits, and a filled-in new-item row, into the data source.</summary>
        internal void CommitEdits()
        {
            CommitGridEdit();
            if (newRow.IsCurrentCellInEditMode) newRow.EndEdit();
            CommitNewRow();
        }

        /// <summary>Commits the pending edits of every grid on a form (before a button reads the data).</summary>
        internal static void CommitAll(Control root)
        {
            if (root == null) return;
            var grid = root as GridControl;
            if (grid != null) grid.CommitEdits();
            foreach (Control c in root.Controls) CommitAll(c);
        }

        static object Coerce(object value, Type type)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(object) || type.IsInstanceOfType(value)) return value;
            if (value is string && ((string)value).Length == 0) return DBNull.Value;
            return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
        }

        void ClearNewRow()
        {
            if (newRow.Rows.Count == 0) return;
            if (newRow.IsCurrentCellInEditMode) newRow.CancelEdit();
            foreach (DataGridViewCell c in newRow.Rows[0].Cells) c.Value = null;
            newRow.Rows[0].ErrorText = "";
            newRow.Invalidate();
        }

        /// <summary>Adds the filled-in new-item row to the data source (as DevExpress does when it is left).</summary>
        bool CommitNewRow()
        {
            if (!newRow.Visible || newRow.Rows.Count == 0) return true;
            var cells = newRow.Rows[0].Cells.Cast<DataGridViewCell>().ToList();
            if (cells.All(c => RepositoryItemLookUpEditBase.IsNull(c.Value))) return true;
            var list = ListOf(dataSource);
            var bl = list as IBindingList;
            if (bl == null || !bl.AllowNew) return false;
            var view = list as DataView;
            DataRow row = null;
            object item = null;
            try
            {
                CommitGridEdit();
                // A DataTable gets a plain new row (DataView.AddNew would show twice in Mono's DataGridView).
                PropertyDescriptorCollection props = null;
                if (view != null) row = view.Table.NewRow();
                else { item = bl.AddNew(); props = TypeDescriptor.GetProperties(item); }
                foreach (var c in cells)
                {
                    if (RepositoryItemLookUpEditBase.IsNull(c.Value)) continue;
                    string field = c.OwningColumn.DataPropertyName;
                    if (row != null)
                    {
                        if (row.Table.Columns.Contains(field) && !row.Table.Columns[field].ReadOnly)
                            row[field] = Coerce(c.Value, row.Table.Columns[field].DataType);
                        continue;
                    }
                    var pd = props.Find(field, true);
                    if (pd != null && !pd.IsReadOnly) pd.SetValue(item, Coerce(c.Value, pd.PropertyType));
                }
                if (row != null) row.Table.Rows.Add(row);
                var eo = item as IEditableObject;
                if (eo != null) eo.EndEdit();
                ClearNewRow();
                if (Grid.Rows.Count != list.Count) { Grid.DataSource = null; Grid.DataSource = dataSource; }
                return true;
            }
            catch (Exception ex)
            {
                var eo = item as IEditableObject;
                if (eo != null) try { eo.CancelEdit(); } catch { }
                newRow.Rows[0].ErrorText = ex.Message;
                return false;
            }
        }

        internal void DeleteRow(int handle)
        {
            ClosePopup(false);
            if (handle == GridView.NewItemRowHandle) { ClearNewRow(); return; }
            if (handle < 0 || handle >= Grid.Rows.Count) return;
            if (Grid.IsCurrentCellInEditMode) Grid.EndEdit();
            var item = Grid.Rows[handle].DataBoundItem;
            var drv = item as DataRowView;
            if (drv != null)
            {
                if (drv.IsNew) { drv.CancelEdit(); return; }
                drv.EndEdit();
                drv.Row.Delete();
            }
            else
            {
                var list = ListOf(dataSource);
                if (item != null && list != null && !list.IsFixedSize) list.Remove(item);
            }
        }

        /// <summary>Stores a value picked in a drop-down: into the bound item, or into the new-item row.</summary>
        void WriteValue(DataGridView g, int rowIndex, int colIndex, object value)
        {
            if (rowIndex < 0 || rowIndex >= g.Rows.Count) return;
            var gc = ColumnAt(g, colIndex);
            if (g == newRow) { g[colIndex, rowIndex].Value = value; g.Invalidate(); return; }
            if (g.IsCurrentCellInEditMode) g.EndEdit();
            var item = g.Rows[rowIndex].DataBoundItem;
            var pd = item == null ? null : TypeDescriptor.GetProperties(item).Find(gc.FieldName, true);
            if (pd == null) return;
            try
            {
                pd.SetValue(item, Coerce(value, pd.PropertyType));
                var eo = item as IEditableObject;
                if (eo != null) eo.EndEdit();
                g.Rows[rowIndex].ErrorText = "";
            }
            catch (Exception ex) { g.Rows[rowIndex].ErrorText = ex.Message; }
            g.Invalidate();
        }

        void OpenPopup(DataGridView g, int rowIndex, int colIndex)
        {
            ClosePopup(false);
            var form = FindForm();
            var gc = ColumnAt(g, colIndex);
            var lu = gc == null ? null : gc.ColumnEdit as RepositoryItemLookUpEditBase;
            if (form == null || lu == null) return;
            object value = g[colIndex, rowIndex].Value;
            Control c;
            int rows;
            var checkedItem = lu as RepositoryItemCheckedComboBoxEdit;
            if (checkedItem != null)
            {
                var clb = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = BorderStyle.FixedSingle, BackColor = SystemColors.Window };
                var ticked = RepositoryItemCheckedComboBoxEdit.Split(value);
                var items = checkedItem.Items.Cast<object>().ToList();
                foreach (var it in items)
                {
                    int i = clb.Items.Add(checkedItem.TextOf(it));
                    if (ticked.Any(t => RepositoryItemLookUpEditBase.SameValue(checkedItem.ValueOf(it), t))) clb.SetItemChecked(i, true);
                }
                clb.ItemCheck += (s, e) => BeginInvoke((Action)(() =>
                {
                    if (clb.IsDisposed) return;
                    var picked = items.Where((it, i) => clb.GetItemChecked(i)).Select(it => checkedItem.ValueOf(it));
                    WriteValue(g, rowIndex, colIndex, RepositoryItemCheckedComboBoxEdit.Join(picked));
                }));
                clb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter) { e.Handled = true; ClosePopup(true); } };
                c = clb;
                rows = items.Count;
            }
            else
            {
                var pg = NewGrid(true);
                pg.BindingContext = new BindingContext();
                BuildColumns(pg, ((RepositoryItemGridLookUpEdit)lu).View, lu.DataSource, true, lu.DisplayMember);
                pg.DataSource = lu.DataSource;
                pg.Resize += (s, e) => FillColumns(pg);
                Action pick = () =>
                {
                    var item = pg.CurrentRow == null ? null : pg.CurrentRow.DataBoundItem;
                    ClosePopup(true);
                    if (item != null) WriteValue(g, rowIndex, colIndex, lu.ValueOf(item));
                };
                pg.CellClick += (s, e) => { if (e.RowIndex >= 0) pick(); };
                pg.DialogKey = k =>
                {
                    if (k == Keys.Enter) pick();
                    else if (k == Keys.Escape) ClosePopup(true);
                    else return false;
                    return true;
                };
                foreach (DataGridViewRow r in pg.Rows)
                    if (RepositoryItemLookUpEditBase.SameValue(lu.ValueOf(r.DataBoundItem), value) && pg.Columns.Count > 0)
                    { pg.CurrentCell = r.Cells[0]; break; }
                c = pg;
                rows = pg.Rows.Count + 1;
            }
            var cell = g.GetCellDisplayRectangle(colIndex, rowIndex, false);
            int h = Math.Min(220, Math.Max(1, rows) * g.RowTemplate.Height + 6);
            int w = Math.Max(cell.Width, 220);
            var below = form.PointToClient(g.PointToScreen(new Point(cell.Left, cell.Bottom)));
            var above = form.PointToClient(g.PointToScreen(new Point(cell.Left, cell.Top)));
            int x = Math.Max(0, Math.Min(below.X, form.ClientSize.Width - w));
            int y = below.Y + h <= form.ClientSize.Height ? below.Y : Math.Max(0, above.Y - h);
            c.Bounds = new Rectangle(x, y, w, h);
            popup = c;
            popupOwner = g;
            c.Leave += (s, e) => BeginInvoke((Action)(() => { if (popup == c) ClosePopup(false); }));
            form.Controls.Add(c);
            c.BringToFront();
            c.Focus();
        }

        void ClosePopup(bool focusGrid)
        {
            var c = popup;
            if (c == null) return;
            popup = null;
            if (c.Parent != null) c.Parent.Controls.Remove(c);
            c.Dispose();
            if (focusGrid && popupOwner != null) popupOwner.Focus();
        }

        /// <summary>DataGridView whose dialog keys (Enter, Escape) can be taken over.</summary>
        internal class DxGrid : DataGridView
        {
            internal Func<Keys, bool> DialogKey;
            bool entering;
            // A click that brings the focus here (from the new-item row, say) only focuses the clicked row;
            // a further click on it opens the editor.
            protected override void OnEnter(EventArgs e)
            {
                entering = true;
                BeginInvoke((Action)(() => entering = false));
                base.OnEnter(e);
            }
            protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
            {
                e.Cancel = entering && MouseButtons != MouseButtons.None;
                if (!e.Cancel) base.OnCellBeginEdit(e);
            }
            protected override bool ProcessDialogKey(Keys keyData)
            {
                return (DialogKey != null && DialogKey(keyData)) || base.ProcessDialogKey(keyData);
            }
        }

        /// <summary>Text cell that masks its editor with the column's PasswordChar.</summary>
        class DxTextCell : DataGridViewTextBoxCell
        {
            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle style)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, style);
                var tb = DataGridView.EditingControl as TextBox;
                if (tb == null) return;
                var gc = OwningColumn == null ? null : OwningColumn.Tag as GridColumn;
                var te = gc == null ? null : gc.ColumnEdit as RepositoryItemTextEdit;
                char pc = te == null || te is RepositoryItemLookUpEditBase ? '\0' : te.PasswordChar;
                tb.PasswordChar = pc;
                if (pc != '\0')
                {
                    var v = GetValue(rowIndex);
                    tb.Text = v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
                }
            }
        }
    }
}
