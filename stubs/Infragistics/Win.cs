// Stand-in for the control library's shared part (Infragistics.Win): appearances and common enums, written from the project's callers.
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum AutoCompleteMode { Default, None, Suggest, Append, SuggestAppend }

    public enum UIElementBorderStyle { Default, None, Solid, Inset, Raised, Etched, Rounded1, Rounded4 }

    /// <summary>The font part of an appearance: only a target for the resource manager.</summary>
    public class FontData
    {
        public string Name { get; set; }
        public DefaultableBoolean Bold { get; set; }
    }

    /// <summary>Look of an element; plain data, the stand-in controls do not draw it.</summary>
    public class Appearance
    {
        public object Image { get; set; }
        public Color ForeColorDisabled { get; set; }
        public FontData FontData { get; } = new FontData();
        public string ForceApplyResources { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Normal, Flat, VisualStudio }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum AutoFillDate { None, Month, MonthAndYear, Year }
}
