/*
 * Hosts five content panels as tabs of one top-docked tab group, each in its own dockable window,
 * all sharing the inherited dock manager.
 */
using Ice.Lib.Framework;

namespace Erp.UI.App.TransferOrderEntry
{
    public partial class SummaryMainDockPanel : EpiDockManagerPanel
    {
        #region Dock Panel Declarations

        public PickingCommentPanel pickingCommentPanel1;
        public SummaryDockPanel summaryDockPanel1;
        public ShippingCommentPanel shippingCommentPanel1;
        public SummaryHeaderPanel summaryHeaderPanel1;
        public LinePanel linePanel1;

        #endregion

        public SummaryMainDockPanel()
        {
            // Creates and places the five panel fields; they stay null until this call.
            InitializeComponent();
        }
    }

}
