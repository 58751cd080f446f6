// Stand-in for the DevExpress WinForms editors (XtraEditors), which no registry serves: each
// editor is the nearest System.Windows.Forms control, with the Properties that the forms set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { ImageAlign = System.Drawing.ContentAlignment.MiddleLeft; TextAlign = System.Drawing.ContentAlignment.MiddleRight; }
    }

    public class TextEdit : TextBox
    {
        readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.Owner = this;
        }

        protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }

        public RepositoryItemTextEdit Properties { get { return properties; } }

        /// <summary>
        /// Unlike the DevExpress TextEdit, whose EditValue can stay null or hold any object, this
        /// stub keeps only Text: setting null gives "", and reading gives back a string.
        /// </summary>
        public virtual object EditValue
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
    }

    public class LookUpEdit : TextEdit
    {
    }

    /// <summary>
    /// Holds a DateTime or nothing; shows it in DisplayFormat and takes typed text in the Mask's
    /// format. Text is "" when it holds no date.
    /// </summary>
    public class DateEdit : TextEdit
    {
        object value;
        bool showing;

        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemDateEdit(); }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        protected virtual string DisplayFormat { get { return Properties.DisplayFormat.FormatString.Trim(); } }

        protected virtual string EditMask { get { return (Properties.Mask.EditMask ?? DisplayFormat).Trim(); } }

        public override object EditValue
        {
            get { return value; }
            set
            {
                DateTime parsed;
                if (value is string && DateTime.TryParse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
                    value = parsed;
                this.value = value is DateTime ? value : null;
                showing = true;
                Text = this.value == null ? "" : ((DateTime)this.value).ToString(DisplayFormat, CultureInfo.InvariantCulture);
                showing = false;
            }
        }

        public DateTime DateTime
        {
            get { return value is DateTime ? (DateTime)value : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            DateTime parsed;
            if (!showing)
                value = DateTime.TryParseExact(Text.Trim(), EditMask, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed) ? (object)parsed : null;
            base.OnTextChanged(e);
        }
    }

    /// <summary>A time of day, shown and typed as for example "12:00:00 AM".</summary>
    public class TimeEdit : DateEdit
    {
        /// <summary>
        /// This stub fixes the format at h:mm:ss tt and ignores the DisplayFormat and Mask set in
        /// Properties, which the DevExpress TimeEdit honours.
        /// </summary>
        protected override string DisplayFormat { get { return "h:mm:ss tt"; } }

        protected override string EditMask { get { return "h:mm:ss tt"; } }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox();
            Properties.Owner = this;
        }

        public RepositoryItemComboBox Properties { get; private set; }

        /// <summary>With DisableTextEditor the user can only pick an item, not type.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = Properties.TextEditStyle == TextEditStyles.DisableTextEditor;
            base.OnKeyPress(e);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit();
            Properties.Owner = this;
        }

        public RepositoryItemCheckEdit Properties { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, DropDown, Ellipsis }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum StyleIndeterminate { Inactive, Unchecked, Checked }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Combo) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        /// <summary>The editor these settings belong to; null for a grid's repository item.</summary>
        internal Control Owner;

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit() { }

        public void EndInit()
        {
            if (Owner != null && Appearance.Options.UseForeColor)
                Owner.ForeColor = Appearance.ForeColor;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;

        public int MaxLength
        {
            get { return maxLength; }
            // A MaxLength of 0 means no limit in DevExpress; this stub caps the box at 32767
            // characters instead.
            set { maxLength = value; if (Owner is TextBox) ((TextBox)Owner).MaxLength = value == 0 ? 32767 : value; }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public RepositoryItemButtonEdit VistaTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBox.ObjectCollection Items { get { return ((ComboBox)Owner).Items; } }

        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public StyleIndeterminate NullStyle { get; set; }

        public string Caption
        {
            get { return Owner == null ? "" : Owner.Text; }
            set { if (Owner != null) Owner.Text = value; }
        }
    }
}
