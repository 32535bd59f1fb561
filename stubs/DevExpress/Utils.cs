// Stand-in for DevExpress WinForms (DevExpress.Utils), which cannot be had here: only the members RenroBex calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    /// <summary>Font and text options of a column's cells or header, or of an editor.</summary>
    public class AppearanceObject
    {
        Font font;
        internal event EventHandler Changed;
        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }
        public Font Font { get { return font; } set { font = value; OnChanged(); } }
        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Copies the used font and alignment onto a DataGridView cell style.</summary>
        internal void ApplyTo(DataGridViewCellStyle style)
        {
            if (Options.UseFont && font != null) style.Font = font;
            if (!Options.UseTextOptions) return;
            switch (TextOptions.HAlignment)
            {
                case HorzAlignment.Near: style.Alignment = DataGridViewContentAlignment.MiddleLeft; break;
                case HorzAlignment.Center: style.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
                case HorzAlignment.Far: style.Alignment = DataGridViewContentAlignment.MiddleRight; break;
            }
        }
    }

    public class AppearanceOptions
    {
        readonly AppearanceObject owner;
        bool useFont, useTextOptions;
        internal AppearanceOptions(AppearanceObject owner) { this.owner = owner; }
        public bool UseFont { get { return useFont; } set { useFont = value; owner.OnChanged(); } }
        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = value; owner.OnChanged(); } }
    }

    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment h;
        internal TextOptions(AppearanceObject owner) { this.owner = owner; }
        public HorzAlignment HAlignment { get { return h; } set { h = value; owner.OnChanged(); } }
    }
}
