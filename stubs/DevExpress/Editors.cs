// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), which cannot be had here: only the members RenroBex calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    /// <summary>A TextBox whose Properties carry the appearance (font) and password character.</summary>
    public class TextEdit : TextBox
    {
        readonly RepositoryItemTextEdit properties = new RepositoryItemTextEdit();
        public TextEdit()
        {
            properties.Changed += (s, e) => ApplyProperties();
            properties.Appearance.Changed += (s, e) => ApplyProperties();
        }
        public RepositoryItemTextEdit Properties { get { return properties; } }
        void ApplyProperties()
        {
            if (properties.Appearance.Options.UseFont && properties.Appearance.Font != null) Font = properties.Appearance.Font;
            PasswordChar = properties.PasswordChar;
        }
    }

    /// <summary>A Button that first puts pending grid edits of its form into their data sources.</summary>
    public class SimpleButton : Button
    {
        /// <summary>
        /// DevExpress's SimpleButton does not commit grid edits itself; in this stub the commit
        /// runs on every click before the Click handlers, so a handler such as btnKaydet_Click runs
        /// after the form's pending grid edits have been pushed.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            GridControl.CommitAll(FindForm());
            base.OnClick(e);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph, Down, Up, Left, Right, Ellipsis, Delete, OK, Plus, Minus, Redo, Undo, Combo,
        SpinUp, SpinDown, SpinLeft, SpinRight, Close, DropDown, Separator, Clear, Search
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an in-place editor, shared by the grid columns whose ColumnEdit it is.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool autoHeight = true;
        internal event EventHandler Changed;
        public RepositoryItem() { Appearance = new AppearanceObject(); }
        public string Name { get; set; }
        public bool AutoHeight { get { return autoHeight; } set { autoHeight = value; } }
        public AppearanceObject Appearance { get; }
        public void BeginInit() { }
        public void EndInit() { OnChanged(); }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>The text a grid cell shows for a stored value.</summary>
        internal virtual object FormatValue(object value) { return value; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        internal override object FormatValue(object value)
        {
            if (passwordChar == '\0' || value == null || value is DBNull) return value;
            return new string(passwordChar, Convert.ToString(value, CultureInfo.CurrentCulture).Length);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// Only stored: a plain button edit draws none of these buttons in this stub, while
        /// DevExpress shows each one in the editor.
        /// </summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    /// <summary>Shared part of the lookup editors: a list (DataSource) whose ValueMember is stored
    /// and whose DisplayMember is shown.</summary>
    public abstract class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "", nullText = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnChanged(); } }

        internal IList Items
        {
            get
            {
                var ls = dataSource as IListSource;
                return (ls != null ? ls.GetList() : dataSource as IList) ?? new object[0];
            }
        }
        internal static object Member(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member)) return item;
            var pd = TypeDescriptor.GetProperties(item).Find(member, true);
            return pd == null ? null : pd.GetValue(item);
        }
        internal object ValueOf(object item) { return Member(item, valueMember); }
        internal string TextOf(object item) { return Convert.ToString(Member(item, displayMember), CultureInfo.CurrentCulture); }
        internal static bool SameValue(object a, object b)
        {
            if (a == null || a is DBNull || b == null || b is DBNull) return false;
            return Equals(a, b) || string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture).Trim(),
                Convert.ToString(b, CultureInfo.InvariantCulture).Trim(), StringComparison.OrdinalIgnoreCase);
        }
        internal string TextOfValue(object value)
        {
            foreach (var item in Items)
                if (SameValue(ValueOf(item), value)) return TextOf(item);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
        internal static bool IsNull(object value)
        {
            return value == null || value is DBNull || (value is string && ((string)value).Length == 0);
        }
    }

    public enum GridLookUpViewType { Default, GridView }

    /// <summary>A lookup whose drop-down is a grid laid out by View.</summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        GridView view = new GridView();
        public GridView View { get { return view; } set { view = value ?? new GridView(); OnChanged(); } }
        public GridLookUpViewType ViewType { get; set; }
        internal override object FormatValue(object value) { return IsNull(value) ? NullText : TextOfValue(value); }
    }

    /// <summary>A drop-down of check boxes; the ticked items' ValueMember values are stored comma-separated.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemLookUpEditBase
    {
        internal static List<string> Split(object value)
        {
            if (IsNull(value)) return new List<string>();
            return Convert.ToString(value, CultureInfo.InvariantCulture).Split(',')
                .Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
        }
        internal static string Join(IEnumerable<object> values)
        {
            return string.Join(",", values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
        }
        internal override object FormatValue(object value)
        {
            var parts = Split(value);
            return parts.Count == 0 ? NullText : string.Join(", ", parts.Select(p => TextOfValue(p)));
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
