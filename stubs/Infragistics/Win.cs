// Stand-in for the control library's shared part (Infragistics.Win): appearances and common enums, written from the project's callers.
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { True, False }

    public enum AutoCompleteMode { None, Suggest, Append }

    public enum UIElementBorderStyle { None, Solid, Etched, Rounded1 }

    /// <summary>Look of an element; plain data, the stand-in controls do not draw it.</summary>
    public class Appearance
    {
        public object Image { get; set; }
        public Color ForeColorDisabled { get; set; }
        /// <summary>The font part: only a target for the resource manager.</summary>
        public object FontData { get; } = new object();
        public string ForceApplyResources { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Normal, VisualStudio }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum AutoFillDate { Year }
}
