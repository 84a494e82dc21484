// Stand-in for the host framework's controls: WinForms controls carrying the properties the
// designer code sets; EpiBaseForm binds them to the views by their EpiBinding ("view.column").
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;


namespace Ice.Lib.Framework
{
    public enum StatusTypes { Normal, Warning, Disabled, Red }

    public class EpiTextBox : TextBox, ISupportInitialize
    {
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        /// <summary>A key-field box only shows the key; it never writes it back.</summary>
        public bool EpiKeyField { get; set; }
        public bool IsEpiReadOnly { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A box for numbers; Value is the number, or null when empty.</summary>
    public class EpiNumericEditor : EpiTextBox
    {
        public bool AlwaysInEditMode { get; set; }
        public string MaskInput { get; set; }
        public bool Nullable { get; set; }
        public char PromptChar { get; set; }

        public object Value
        {
            get
            {
                decimal number;
                return decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out number) ? (object)number : null;
            }
            set { Text = value == null || value is DBNull ? string.Empty : Convert.ToDecimal(value).ToString("0.########", CultureInfo.CurrentCulture); }
        }
    }

    /// <summary>A box for dates; Value is the date, or null when empty.</summary>
    public class EpiDateTimeEditor : EpiTextBox
    {
        public Infragistics.Win.UltraWinMaskedEdit.AutoFillDate AutoFillDate { get; set; }

        public object Value
        {
            get
            {
                DateTime date;
                return DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ? (object)date.Date : null;
            }
            set { Text = value == null || value is DBNull ? string.Empty : Convert.ToDateTime(value).ToString("d", CultureInfo.CurrentCulture); }
        }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize
    {
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A button bound to a binding: a click reaches the transaction's OnButtonClick.</summary>
    public class EpiButton : Button
    {
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
    }

    /// <summary>A field's caption, set flush against the field on its right.</summary>
    public class EpiLabel : Label
    {
        public EpiLabel()
        {
            TextAlign = ContentAlignment.MiddleRight;
        }

        public string EpiGuid { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A status indicator: shows EnabledCaption in the colour of its Status; while disabled, its
    /// DisabledCaption once it has one.
    /// </summary>
    public class EpiShape : Label
    {
        private StatusTypes status;
        private string enabledCaption;

        public EpiShape()
        {
            TextAlign = ContentAlignment.MiddleCenter;
            BorderStyle = BorderStyle.FixedSingle;
        }

        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public EpiTransaction EpiTransaction { get; set; }
        public string DisabledCaption { get; set; }

        public string EnabledCaption
        {
            get { return enabledCaption; }
            set { enabledCaption = value; Text = Enabled ? value : DisabledCaption ?? Text; }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Text = Enabled ? enabledCaption : DisabledCaption ?? Text;
        }

        public StatusTypes Status
        {
            get { return status; }
            set
            {
                status = value;
                BackColor = value == StatusTypes.Normal ? Color.PaleGreen
                    : value == StatusTypes.Warning ? Color.Khaki
                    : value == StatusTypes.Red ? Color.LightCoral : Color.LightGray;
            }
        }
    }

    public class EpiUltraGrid : Infragistics.Win.UltraWinGrid.UltraGrid
    {
        public EpiUltraGrid()
        {
            // Heard before the screen's own handlers: the grid is the control last used.
            BeforeRowInsert += (sender, e) => Used?.Invoke();
            BeforeRowsDeleted += (sender, e) => Used?.Invoke();
        }

        internal Action Used;
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }
    }

    public class EpiContextMenuItem : MenuItem
    {
        public EpiContextMenuItem(string text, string binding) : base(text)
        {
            Binding = new EpiContextBinding { EpiBinding = binding };
        }

        public EpiContextBinding Binding { get; private set; }
    }

    public class EpiContextBinding
    {
        public string EpiBinding { get; set; }
    }
}
