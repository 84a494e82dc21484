/*
 * Runs the transfer order entry screen: it builds the docked tree, main panel and toolbars, then
 * routes every toolbar, grid and tab action to a Transaction object that owns the header and
 * detail data. The constructor attaches grid, key-field, pane-activation and order-status
 * handlers, and Dispose detaches them. New, Save, Undo, Delete, Search and Close all ask the
 * transaction to update or change data and then refresh the order status. The status event redraws
 * the status shapes and enables or disables the add-line tool. The newType and activeSheet fields
 * decide whether switching to a line sheet must first save a new order header.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib.ExtendedProps;
using Ice.Lib;

using Ice;
using Ice.Common;


namespace Erp.UI.App.TransferOrderEntry
{
    /// <summary>
    /// Transfer Order form
    /// </summary>
    public class TransferOrderEntryForm : Ice.Lib.Framework.EpiBaseForm
    {
        /// <summary>
        /// Its "sbpStatus" panel is handed to the transaction in the constructor so the transaction
        /// can write user feedback there.
        /// </summary>
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        /// <summary>
        /// Owns every toolbar and menu tool; its Tools collection is cached in _tools once the
        /// constructor finishes.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        /// <summary>
        /// Docked in the left pane; the constructor gives it two binding levels, one for order
        /// headers and one for their lines.
        /// </summary>
        private Ice.Lib.Framework.EpiTreeViewPanel epiTreeViewPanel1;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        /// <summary>
        /// Holds the dock and toolbar managers created with it, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Built over the transaction in the constructor; nothing else in this class reads it.
        /// </summary>
        private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        /// <summary>
        /// Every sheet, grid, header panel and combo reached through the long member chains below
        /// belongs to this panel.
        /// </summary>
        public Erp.UI.App.TransferOrderEntry.MainDockPanel mainPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
        /// <summary>
        /// Bound to headView.TFOrdNum and placed off-screen and hidden, because it is shown through
        /// the NavigationTool container tool on the navigation toolbar.
        /// </summary>
        private Ice.Lib.Framework.EpiUltraComboPlus navControl;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TransferOrderEntryForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TransferOrderEntryForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TransferOrderEntryForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TransferOrderEntryForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _TransferOrderEntryFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _TransferOrderEntryFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _TransferOrderEntryFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _TransferOrderEntryFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _TransferOrderEntryFormAutoHideControl;

        /// <summary>
        /// Every data operation goes through this object. Only the EpiTransaction constructor
        /// assigns it.
        /// </summary>
        Transaction trans;
        /// <summary>
        /// Cached toolbar tools, used to toggle the "EpiAddNewnewLine" tool by key.
        /// </summary>
        internal Infragistics.Win.UltraWinToolbars.RootToolsCollection _tools;

        /// <summary>
        /// Records which kind of record was created last and has not yet been saved, undone or
        /// cleared.
        /// </summary>
        internal enum tfoNewRecordType
        {
            None,
            Order,
            Line
        }

        /// <summary>
        /// Reset to None after a successful save or undo, after Clear, and at the start of each
        /// New. While it is Order, moving to a line sheet with pending changes saves first.
        /// </summary>
        internal tfoNewRecordType newType = tfoNewRecordType.None;

        /// <summary>
        /// Key of the last pane accepted by TabDockManager_PaneActivate. It stays empty until the
        /// first activation, and in that state a plain New creates nothing.
        /// </summary>
        private string activeSheet = string.Empty;
        /// <summary>
        /// Guards against re-entry, because calling ActivateSheet inside the pane handler raises
        /// PaneActivate again.
        /// </summary>
        private bool paneActivating = false;
        //StockManagement
        private System.Data.DataSet dsLineStatus;
        /// <summary>
        /// Single table behind the line-status combos, filled by loadStatusDataSet and
        /// initializeStatusTable.
        /// </summary>
        private System.Data.DataTable dtLineStatus;
        private System.Data.DataColumn dcStatus;
        private System.Data.DataColumn dcRowMod1;
        private System.Data.DataColumn dcRowIdent1;

        /// <summary>
        /// Create a new instance of TransferOrderEntryForm
        /// </summary>
        /// <param name="args"></param>
        public TransferOrderEntryForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            // This overload only builds the designer controls. Handler wiring and transaction
            // binding happen only in the other constructor.
            InitializeComponent();
        }

        /// <summary>
        /// Create a new instance of TransferOrderEntryForm
        /// </summary>
        /// <param name="iTrans"></param>
        public TransferOrderEntryForm(Ice.Lib.Framework.EpiTransaction iTrans) : base(iTrans)
        {
            // Runs first because every later step reads controls that InitializeComponent creates.
            InitializeComponent();

            // An explicit cast, so an EpiTransaction of any other type throws InvalidCastException
            // here.
            trans = (Transaction)iTrans;

            // The primary search form is taken only when the transaction has a primary adapter;
            // otherwise SearchName keeps its default.
            if (trans.PrimaryAdapter != null)
                this.SearchName = trans.PrimaryAdapter.PrimarySearchForm;

            // Specify the status bar panel used to display user feedback from
            // the Transaction.
            trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];

            // Images are assigned before the change-log tool is enabled so the tool shows with its
            // image.
            SetupToolbarImages(baseToolbarsManager);
            EnableTool("ChangeLogTool");

            // register tree to head record
            Ice.Lib.Framework.EpiTreeBinding[] copyTreeBindings = new Ice.Lib.Framework.EpiTreeBinding[2];
            // The first tree level shows each order by TFOrdNum under the shared node image.
            copyTreeBindings[0] = new Ice.Lib.Framework.EpiTreeBinding("headView.TFOrdNum", Ice.Lib.EpiUIImages.IndexOf("TreeViewNode"));
            // The second level labels each detail row with two localized captions, one for the
            // line number and one for the part number.
            copyTreeBindings[1] = new Ice.Lib.Framework.EpiTreeBinding(
                new string[] { "detailView.TFOrdLine", "detailView.PartNum" },
                new string[] { Ice.Lib.Framework.EpiString.GetString("line"), Ice.Lib.Framework.EpiString.GetString("part") },
                Ice.Lib.EpiUIImages.IndexOf("TreeViewNode"));

            this.epiTreeViewPanel1.EpiTreeView.EpiTreeBindings = copyTreeBindings;
            this.epiTreeViewPanel1.TreeImages = Ice.Lib.EpiUIImages.SmallEnabledImages;

            // Dropping items onto the tree is turned off.
            this.epiTreeViewPanel1.AllowDrop = false;

            //only want to filter by ord num on the nav combo
            this.navControl.EpiCombo.SetColumnFilter(new string[] { "TFOrdNum" });

            // New-row requests and Escape on the summary list grid go through beforeRowInsert and
            // grid_KeyDown instead of the grid's own insert.
            mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.GrdList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
            mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            // Row deletes are cancelled on the grid and performed by the transaction in
            // grid_BeforeRowsDeleted.
            mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.GrdList.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
            

            // Same three hooks for the grid on the line panel, so both grids act alike.
            mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.GrdList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
            mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.GrdList.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);


            // Only the TabDockManager of summaryDockPanel1 gets the pane handler here, although
            // Dispose detaches it from three managers.
            setPanelActivateDelegates();

            // Both order-number text boxes check the typed key through the transaction before
            // focus can leave them.
            mainPanel1.summaryMainDockPanel1.summaryHeaderPanel1.tbxTransferOrder.Validating += new System.ComponentModel.CancelEventHandler(this.keyFieldValidating);
            mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryHeaderPanel1.tbxTransferOrder.Validating += new System.ComponentModel.CancelEventHandler(this.keyFieldValidating);
            // Grid data errors are cancelled in grdList_Error, so the grid shows no error dialog
            // of its own.
            mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.GrdList.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(grdList_Error);
            mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.GrdList.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(grdList_Error);            

            this.retrieverSet = new EpiRetrievalSequencer(this.trans);

            // Switching the view is treated as a row change by the tree, so the tree follows the
            // current record.
            this.epiTreeViewPanel1.EpiTreeView.ViewChangeAsRowChange = true;

            // This event is the one path that refreshes the status shapes and the add-line tool.
            trans.OrderStatusChange += new Erp.UI.App.TransferOrderEntry.Transaction.OrderStatusEventHandler(this.trans_OrderStatusChange);

            Ice.Core.Session session = (Ice.Core.Session)base.Session;
            // Filters out the session's own plant. For PlantID "P1" the filter is "Plant <> 'P1'",
            // so a transfer cannot target the plant it starts from.
            String[] filter = new String[] { String.Format("Plant <> '{0}'", session.PlantID) };
            // Exclude the current plant
            this.mainPanel1.summaryMainDockPanel1.summaryHeaderPanel1.cboPlant.EpiFiltersAppend = filter;
            // The same filter array goes to both plant combos, so both lists stay identical.
            this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryHeaderPanel1.cboPlant.EpiFiltersAppend = filter;

            // Cached only after InitializeComponent has filled the toolbars manager; OnLoad and
            // setButtonEnable index into it.
            _tools = baseToolbarsManager.Tools;
        }

        /// <summary>
        /// Setting Cancel suppresses the grid's built-in error display for data errors raised by
        /// either list grid.
        /// </summary>
        private void grdList_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Handlers are removed only on an explicit dispose; a finalizer call goes straight to
            // the base.
            if (disposing)
            {
                // Removing a handler with a fresh delegate works because delegates compare by
                // target and method. Removing one that is not attached does nothing.
                try
                {
                    this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.GrdList.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
                    this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.GrdList.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
                    this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.GrdList.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
                    this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.GrdList.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
                    this.mainPanel1.summaryMainDockPanel1.summaryHeaderPanel1.tbxTransferOrder.Validating -= new System.ComponentModel.CancelEventHandler(this.keyFieldValidating);
                    this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryHeaderPanel1.tbxTransferOrder.Validating -= new System.ComponentModel.CancelEventHandler(this.keyFieldValidating);
                    this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.TabDockManager.PaneActivate -= new Infragistics.Win.UltraWinDock.ControlPaneEventHandler(this.TabDockManager_PaneActivate);
                    this.mainPanel1.summaryMainDockPanel1.summaryHeaderPanel1.tbxTransferOrder.Validating -= new System.ComponentModel.CancelEventHandler(this.keyFieldValidating);
                    this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryHeaderPanel1.tbxTransferOrder.Validating -= new System.ComponentModel.CancelEventHandler(this.keyFieldValidating);
                    mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.GrdList.Error -= new Infragistics.Win.UltraWinGrid.ErrorEventHandler(grdList_Error);
                    mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.GrdList.Error -= new Infragistics.Win.UltraWinGrid.ErrorEventHandler(grdList_Error);
                }
                catch (Exception ex)
                {
                    // Most likely to happen if you close a form quickly when its still loading
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }

                // De-register the remaining events
                try
                {
                    // A separate try ensures these handlers are still removed when the first block
                    // threw partway through.
                    this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.TabDockManager.PaneActivate -= new Infragistics.Win.UltraWinDock.ControlPaneEventHandler(this.TabDockManager_PaneActivate);
                    this.mainPanel1.summaryMainDockPanel1.linePanel1.TabDockManager.PaneActivate -= new Infragistics.Win.UltraWinDock.ControlPaneEventHandler(this.TabDockManager_PaneActivate);
                    this.mainPanel1.summaryMainDockPanel1.TabDockManager.PaneActivate -= new Infragistics.Win.UltraWinDock.ControlPaneEventHandler(this.TabDockManager_PaneActivate);

                    //De-register events associated with the trans object.
                    trans.OrderStatusChange -= new Erp.UI.App.TransferOrderEntry.Transaction.OrderStatusEventHandler(this.trans_OrderStatusChange);
                    trans.OrderStatusChange -= new Erp.UI.App.TransferOrderEntry.Transaction.OrderStatusEventHandler(this.trans_OrderStatusChange);

                    this.mainPanel1.summaryMainDockPanel1.summaryHeaderPanel1.tbxTransferOrder.Validating -= new System.ComponentModel.CancelEventHandler(this.keyFieldValidating);
                    //De-register events for Grid Key Down Events
                    this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.GrdList.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
                    this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.KeyDown -= new KeyEventHandler(this.grid_KeyDown);
                    this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.GrdList.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);

                    this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.GrdList.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
                    this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.KeyDown -= new KeyEventHandler(this.grid_KeyDown);
                    this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.GrdList.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
                }
                catch (Exception ex)
                {
                    // Most likely to happen if you close a form quickly when its still loading
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }

                // The container disposes the dock and toolbar managers registered with it.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Always reached, whichever branch ran above.
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Ice.Lib.Framework.EpiStyleSettings epiStyleSettings1 = new Ice.Lib.Framework.EpiStyleSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erp.UI.App.TransferOrderEntry.TransferOrderEntryForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinDock.DockAreaPane _TransferOrderEntryForm_Toolbars_Dock_Area_Left_DockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("fed00ec8-6d11-4d4d-b994-660551080333"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane _TransferOrderEntryForm_Toolbars_Dock_Area_Right_DockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("c0742d08-5664-4b80-b450-b4574f087704"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("0b375a9b-b4ba-4b67-b83b-7018f3e0ac1a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c0742d08-5664-4b80-b450-b4574f087704"), -1);
            Infragistics.Win.UltraWinToolbars.UltraToolbar _TransferOrderEntryForm_UltraToolbarsManager_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar _TransferOrderEntry_Toolbars_Dock_Area_Top_UltraToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar _TransferOrderEntry_Toolbars_Dock_Area_Top_UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool customizeTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool saveCustomizationsTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool resetLayoutsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool saveCustomizationsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool customizeTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("WorkBench");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("WorkBench");
            this.navControl = new Ice.Lib.Framework.EpiUltraComboPlus();
            this.epiTreeViewPanel1 = new Ice.Lib.Framework.EpiTreeViewPanel();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._TransferOrderEntryFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._TransferOrderEntryFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._TransferOrderEntryFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._TransferOrderEntryFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._TransferOrderEntryFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.mainPanel1 = new Erp.UI.App.TransferOrderEntry.MainDockPanel();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // navControl
            // 
            this.navControl.ChangesRows = true;
            this.navControl.EpiBinding = "headView.TFOrdNum";
            this.navControl.EpiGuid = "cb27bd11-f6d2-44a0-8686-16db4b4cd048";
            epiStyleSettings1.ApplyToChildren = true;
            epiStyleSettings1.StyleSetCategory = "EpiUltraComboPlus";
            this.navControl.EpiStyleSettings = epiStyleSettings1;
            this.navControl.Location = new System.Drawing.Point(-10000, -10000);
            this.navControl.Name = "navControl";
            this.navControl.Size = new System.Drawing.Size(313, 24);
            this.navControl.TabIndex = 37;
            this.navControl.TabStop = false;
            this.navControl.Visible = false;
            // 
            // epiTreeViewPanel1
            // 
            this.epiTreeViewPanel1.EpiGuid = "baa7a06c-6508-4e52-aa2e-e00bb0c04cda";
            this.epiTreeViewPanel1.EpiTreeBindings = null;
            this.epiTreeViewPanel1.HasSingleAttachNode = false;
            this.epiTreeViewPanel1.Location = new System.Drawing.Point(0, 18);
            this.epiTreeViewPanel1.Name = "epiTreeViewPanel1";
            resources.ApplyResources(this.epiTreeViewPanel1, "epiTreeViewPanel1");
            this.epiTreeViewPanel1.Size = new System.Drawing.Size(234, 552);
            this.epiTreeViewPanel1.TabIndex = 0;
            this.epiTreeViewPanel1.TabStop = false;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 620);
            this.baseStatusBar.Name = "baseStatusBar";
            ultraStatusPanel1.Key = "sbpStatus";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel2.Key = "sbpCompany";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel3.Key = "sbpDate";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel4.Key = "sbpTime";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(862, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // _TransferOrderEntryForm_Toolbars_Dock_Area_Left
            // 
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Left.Name = "_TransferOrderEntryForm_Toolbars_Dock_Area_Left";
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 570);
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _TransferOrderEntryForm_Toolbars_Dock_Area_Right
            // 
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(862, 50);
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Right.Name = "_TransferOrderEntryForm_Toolbars_Dock_Area_Right";
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 570);
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _TransferOrderEntryForm_Toolbars_Dock_Area_Top
            // 
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Top.Name = "_TransferOrderEntryForm_Toolbars_Dock_Area_Top";
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(862, 50);
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _TransferOrderEntryForm_Toolbars_Dock_Area_Bottom
            // 
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 620);
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Bottom.Name = "_TransferOrderEntryForm_Toolbars_Dock_Area_Bottom";
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(862, 0);
            this._TransferOrderEntryForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseDockManager
            // 
            _TransferOrderEntryForm_Toolbars_Dock_Area_Left_DockAreaPane1.DockedBefore = new System.Guid("c0742d08-5664-4b80-b450-b4574f087704");
            dockableControlPane1.Control = this.epiTreeViewPanel1;
            dockableControlPane1.Key = "TreeView";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(168, 64, 150, 150);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            _TransferOrderEntryForm_Toolbars_Dock_Area_Left_DockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            _TransferOrderEntryForm_Toolbars_Dock_Area_Left_DockAreaPane1.Size = new System.Drawing.Size(234, 570);
            _TransferOrderEntryForm_Toolbars_Dock_Area_Right_DockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane2.Control = this.mainPanel1;
            dockableControlPane2.Key = "mainPanel";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(72, 40, 552, 312);
            dockableControlPane2.Size = new System.Drawing.Size(561, 532);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            _TransferOrderEntryForm_Toolbars_Dock_Area_Right_DockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
            _TransferOrderEntryForm_Toolbars_Dock_Area_Right_DockAreaPane1.Size = new System.Drawing.Size(623, 532);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            _TransferOrderEntryForm_Toolbars_Dock_Area_Left_DockAreaPane1,
            _TransferOrderEntryForm_Toolbars_Dock_Area_Right_DockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _TransferOrderEntryFormUnpinnedTabAreaLeft
            // 
            this._TransferOrderEntryFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._TransferOrderEntryFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TransferOrderEntryFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 50);
            this._TransferOrderEntryFormUnpinnedTabAreaLeft.Name = "_TransferOrderEntryFormUnpinnedTabAreaLeft";
            this._TransferOrderEntryFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._TransferOrderEntryFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 570);
            this._TransferOrderEntryFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _TransferOrderEntryFormUnpinnedTabAreaRight
            // 
            this._TransferOrderEntryFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._TransferOrderEntryFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TransferOrderEntryFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(862, 50);
            this._TransferOrderEntryFormUnpinnedTabAreaRight.Name = "_TransferOrderEntryFormUnpinnedTabAreaRight";
            this._TransferOrderEntryFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._TransferOrderEntryFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 570);
            this._TransferOrderEntryFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _TransferOrderEntryFormUnpinnedTabAreaTop
            // 
            this._TransferOrderEntryFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._TransferOrderEntryFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TransferOrderEntryFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 50);
            this._TransferOrderEntryFormUnpinnedTabAreaTop.Name = "_TransferOrderEntryFormUnpinnedTabAreaTop";
            this._TransferOrderEntryFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._TransferOrderEntryFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(862, 0);
            this._TransferOrderEntryFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _TransferOrderEntryFormUnpinnedTabAreaBottom
            // 
            this._TransferOrderEntryFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._TransferOrderEntryFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TransferOrderEntryFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 620);
            this._TransferOrderEntryFormUnpinnedTabAreaBottom.Name = "_TransferOrderEntryFormUnpinnedTabAreaBottom";
            this._TransferOrderEntryFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._TransferOrderEntryFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(862, 0);
            this._TransferOrderEntryFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _TransferOrderEntryFormAutoHideControl
            // 
            this._TransferOrderEntryFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TransferOrderEntryFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._TransferOrderEntryFormAutoHideControl.Name = "_TransferOrderEntryFormAutoHideControl";
            this._TransferOrderEntryFormAutoHideControl.Owner = this.baseDockManager;
            this._TransferOrderEntryFormAutoHideControl.TabIndex = 10;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.TabIndex = 0;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow4);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 50);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(239, 570);
            this.windowDockingArea1.TabIndex = 31;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.mainPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(623, 532);
            this.dockableWindow3.TabIndex = 43;
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "65ad0f2d-e5e4-4f95-b7cf-52342f6058f6";
            this.mainPanel1.EpiSelectedSheet = "child";
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(623, 514);
            this.mainPanel1.TabIndex = 1;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow3);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(239, 50);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.baseDockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(623, 537);
            this.windowDockingArea2.TabIndex = 36;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this.epiTreeViewPanel1);
            this.dockableWindow4.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this.baseDockManager;
            this.dockableWindow4.Size = new System.Drawing.Size(234, 570);
            this.dockableWindow4.TabIndex = 42;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            _TransferOrderEntryForm_UltraToolbarsManager_Toolbar.DockedColumn = 0;
            _TransferOrderEntryForm_UltraToolbarsManager_Toolbar.DockedRow = 0;
            resources.ApplyResources(popupMenuTool1.SharedProps, "popupMenuTool1.SharedProps");
            popupMenuTool1.ForceApplyResources = "SharedProps";
            resources.ApplyResources(popupMenuTool2.SharedProps, "popupMenuTool2.SharedProps");
            popupMenuTool2.ForceApplyResources = "SharedProps";
            resources.ApplyResources(popupMenuTool3.SharedProps, "popupMenuTool3.SharedProps");
            popupMenuTool3.ForceApplyResources = "SharedProps";
            resources.ApplyResources(popupMenuTool4.SharedProps, "popupMenuTool4.SharedProps");
            popupMenuTool4.ForceApplyResources = "SharedProps";
            resources.ApplyResources(popupMenuTool5.SharedProps, "popupMenuTool5.SharedProps");
            popupMenuTool5.ForceApplyResources = "SharedProps";
            resources.ApplyResources(popupMenuTool6.SharedProps, "popupMenuTool6.SharedProps");
            popupMenuTool6.ForceApplyResources = "SharedProps";
            resources.ApplyResources(popupMenuTool7.SharedProps, "popupMenuTool7.SharedProps");
            popupMenuTool7.ForceApplyResources = "SharedProps";
            _TransferOrderEntryForm_UltraToolbarsManager_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7});
            resources.ApplyResources(_TransferOrderEntryForm_UltraToolbarsManager_Toolbar, "ultraToolbar1");
            _TransferOrderEntry_Toolbars_Dock_Area_Top_UltraToolbar.DockedColumn = 0;
            _TransferOrderEntry_Toolbars_Dock_Area_Top_UltraToolbar.DockedRow = 1;
            _TransferOrderEntry_Toolbars_Dock_Area_Top_UltraToolbar.FloatingSize = new System.Drawing.Size(210, 22);
            resources.ApplyResources(buttonTool1.SharedProps, "buttonTool1.SharedProps");
            buttonTool1.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool2.SharedProps, "buttonTool2.SharedProps");
            buttonTool2.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool3.SharedProps, "buttonTool3.SharedProps");
            buttonTool3.ForceApplyResources = "SharedProps";
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            resources.ApplyResources(buttonTool4.SharedProps, "buttonTool4.SharedProps");
            buttonTool4.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool5.SharedProps, "buttonTool5.SharedProps");
            buttonTool5.ForceApplyResources = "SharedProps";
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            resources.ApplyResources(buttonTool6.SharedProps, "buttonTool6.SharedProps");
            buttonTool6.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool7.SharedProps, "buttonTool7.SharedProps");
            buttonTool7.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool8.SharedProps, "buttonTool8.SharedProps");
            buttonTool8.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool9.SharedProps, "buttonTool9.SharedProps");
            buttonTool9.ForceApplyResources = "SharedProps";
            _TransferOrderEntry_Toolbars_Dock_Area_Top_UltraToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool11,
            buttonTool2,
            popupMenuTool12,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9});
            resources.ApplyResources(_TransferOrderEntry_Toolbars_Dock_Area_Top_UltraToolbar, "ultraToolbar2");
            _TransferOrderEntry_Toolbars_Dock_Area_Top_UltraToolbar1.DockedColumn = 1;
            _TransferOrderEntry_Toolbars_Dock_Area_Top_UltraToolbar1.DockedRow = 1;
            resources.ApplyResources(buttonTool11.SharedProps, "buttonTool11.SharedProps");
            buttonTool11.ForceApplyResources = "SharedProps";
            controlContainerTool1.ControlName = "navControl";
            resources.ApplyResources(controlContainerTool1.SharedProps, "controlContainerTool1.SharedProps");
            controlContainerTool1.ForceApplyResources = "SharedProps";
            _TransferOrderEntry_Toolbars_Dock_Area_Top_UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            controlContainerTool1});
            resources.ApplyResources(_TransferOrderEntry_Toolbars_Dock_Area_Top_UltraToolbar1, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            _TransferOrderEntryForm_UltraToolbarsManager_Toolbar,
            _TransferOrderEntry_Toolbars_Dock_Area_Top_UltraToolbar,
            _TransferOrderEntry_Toolbars_Dock_Area_Top_UltraToolbar1});
            popupMenuTool13.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popupMenuTool13.SharedProps.Caption = resources.GetString("resource.Caption");
            popupMenuTool13.SharedProps.Category = resources.GetString("resource.Category");
            resources.ApplyResources(buttonTool18.SharedProps, "buttonTool17.SharedProps");
            buttonTool18.ForceApplyResources = "SharedProps";
            popupMenuTool13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18});
            popupMenuTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popupMenuTool14.SharedProps.Caption = resources.GetString("resource.Caption1");
            popupMenuTool14.SharedProps.Category = resources.GetString("resource.Category1");
            buttonTool20.InstanceProps.IsFirstInGroup = true;
            popupMenuTool14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22});
            popupMenuTool15.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popupMenuTool15.SharedProps.Caption = resources.GetString("resource.Caption2");
            popupMenuTool15.SharedProps.Category = resources.GetString("resource.Category2");
            resources.ApplyResources(buttonTool23.SharedProps, "buttonTool22.SharedProps");
            buttonTool23.ForceApplyResources = "SharedProps";
            popupMenuTool15.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool23});
            appearance1.Image = 0;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            buttonTool10.SharedProps.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance2;
            buttonTool10.SharedProps.Caption = resources.GetString("resource.Caption3");
            buttonTool10.SharedProps.Category = resources.GetString("resource.Category3");
            appearance3.Image = 2;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            buttonTool36.SharedProps.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            buttonTool36.SharedProps.AppearancesSmall.Appearance = appearance4;
            buttonTool36.SharedProps.Caption = resources.GetString("resource.Caption4");
            buttonTool36.SharedProps.Category = resources.GetString("resource.Category4");
            appearance5.Image = 3;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            buttonTool37.SharedProps.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 3;
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "FontData|";
            buttonTool37.SharedProps.AppearancesSmall.Appearance = appearance6;
            buttonTool37.SharedProps.Caption = resources.GetString("resource.Caption5");
            buttonTool37.SharedProps.Category = resources.GetString("resource.Category5");
            buttonTool37.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            buttonTool24.SharedProps.Caption = resources.GetString("resource.Caption6");
            buttonTool24.SharedProps.Category = resources.GetString("resource.Category6");
            appearance7.Image = 4;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            buttonTool26.SharedProps.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 4;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            buttonTool26.SharedProps.AppearancesSmall.Appearance = appearance8;
            buttonTool26.SharedProps.Caption = resources.GetString("resource.Caption7");
            buttonTool26.SharedProps.Category = resources.GetString("resource.Category7");
            buttonTool26.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            appearance9.Image = 5;
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            resources.ApplyResources(appearance9, "appearance9");
            appearance9.ForceApplyResources = "FontData|";
            buttonTool27.SharedProps.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 5;
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "FontData|";
            buttonTool27.SharedProps.AppearancesSmall.Appearance = appearance10;
            buttonTool27.SharedProps.Caption = resources.GetString("resource.Caption8");
            buttonTool27.SharedProps.Category = resources.GetString("resource.Category8");
            buttonTool27.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            appearance11.Image = 6;
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ForceApplyResources = "FontData|";
            buttonTool28.SharedProps.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 6;
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            resources.ApplyResources(appearance12, "appearance12");
            appearance12.ForceApplyResources = "FontData|";
            buttonTool28.SharedProps.AppearancesSmall.Appearance = appearance12;
            buttonTool28.SharedProps.Caption = resources.GetString("resource.Caption9");
            buttonTool28.SharedProps.Category = resources.GetString("resource.Category9");
            buttonTool28.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool29.SharedProps.Caption = resources.GetString("resource.Caption10");
            buttonTool29.SharedProps.Category = resources.GetString("resource.Category10");
            appearance13.Image = 8;
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "FontData|";
            buttonTool31.SharedProps.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 8;
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            resources.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = "FontData|";
            buttonTool31.SharedProps.AppearancesSmall.Appearance = appearance14;
            buttonTool31.SharedProps.Caption = resources.GetString("resource.Caption11");
            buttonTool31.SharedProps.Category = resources.GetString("resource.Category11");
            appearance15.Image = 7;
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            resources.ApplyResources(appearance15, "appearance15");
            appearance15.ForceApplyResources = "FontData|";
            buttonTool32.SharedProps.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 7;
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "FontData|";
            buttonTool32.SharedProps.AppearancesSmall.Appearance = appearance16;
            buttonTool32.SharedProps.Caption = resources.GetString("resource.Caption12");
            buttonTool32.SharedProps.Category = resources.GetString("resource.Category12");
            buttonTool32.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            popupMenuTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popupMenuTool10.SharedProps.Caption = resources.GetString("resource.Caption13");
            popupMenuTool10.SharedProps.Category = resources.GetString("resource.Category13");
            customizeTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            resources.ApplyResources(customizeTool1.SharedProps, "stateButtonTool1.SharedProps");
            customizeTool1.ForceApplyResources = "SharedProps";
            resources.ApplyResources(saveCustomizationsTool2.SharedProps, "buttonTool33.SharedProps");
            saveCustomizationsTool2.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool38.SharedProps, "buttonTool34.SharedProps");
            buttonTool38.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool39.SharedProps, "buttonTool35.SharedProps");
            buttonTool39.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool40.SharedProps, "buttonTool36.SharedProps");
            buttonTool40.ForceApplyResources = "SharedProps";
            resources.ApplyResources(resetLayoutsTool1.SharedProps, "buttonTool37.SharedProps");
            resetLayoutsTool1.ForceApplyResources = "SharedProps";
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            customizeTool1,
            saveCustomizationsTool2,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            resetLayoutsTool1});
            saveCustomizationsTool1.SharedProps.Caption = resources.GetString("resource.Caption14");
            saveCustomizationsTool1.SharedProps.Category = resources.GetString("resource.Category14");
            customizeTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            customizeTool2.SharedProps.Caption = resources.GetString("resource.Caption15");
            customizeTool2.SharedProps.Category = resources.GetString("resource.Category15");
            buttonTool30.SharedProps.Caption = resources.GetString("resource.Caption16");
            buttonTool30.SharedProps.Category = resources.GetString("resource.Category16");
            buttonTool42.SharedProps.Caption = resources.GetString("resource.Caption17");
            buttonTool43.SharedProps.Caption = resources.GetString("resource.Caption18");
            buttonTool44.SharedProps.Caption = resources.GetString("resource.Caption19");
            buttonTool12.SharedProps.Caption = resources.GetString("resource.Caption20");
            buttonTool41.SharedProps.Caption = resources.GetString("resource.Caption21");
            popupMenuTool16.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            controlContainerTool2.ControlName = "navControl";
            controlContainerTool2.SharedProps.Caption = resources.GetString("resource.Caption22");
            popupMenuTool8.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popupMenuTool8.SharedProps.Caption = resources.GetString("resource.Caption23");
            popupMenuTool8.SharedProps.Category = resources.GetString("resource.Category17");
            popupMenuTool8.SharedProps.Visible = false;
            popupMenuTool9.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popupMenuTool9.SharedProps.Caption = resources.GetString("resource.Caption24");
            popupMenuTool9.SharedProps.Category = resources.GetString("resource.Category18");
            popupMenuTool9.SharedProps.Visible = false;
            popupMenuTool17.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popupMenuTool17.SharedProps.Caption = resources.GetString("resource.Caption25");
            popupMenuTool17.SharedProps.Category = resources.GetString("resource.Category19");
            popupMenuTool17.SharedProps.Visible = false;
            resources.ApplyResources(buttonTool33.SharedProps, "buttonTool45.SharedProps");
            buttonTool33.ForceApplyResources = "SharedProps";
            popupMenuTool17.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool33});
            popupMenuTool18.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupMenuTool18.SharedProps.Visible = false;
            buttonTool25.SharedProps.Caption = resources.GetString("resource.Caption26");
            buttonTool25.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            buttonTool34.SharedProps.Caption = resources.GetString("resource.Caption27");
            buttonTool34.SharedProps.Category = resources.GetString("resource.Category20");
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool13,
            popupMenuTool14,
            popupMenuTool15,
            buttonTool10,
            buttonTool36,
            buttonTool37,
            buttonTool24,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool31,
            buttonTool32,
            popupMenuTool10,
            saveCustomizationsTool1,
            customizeTool2,
            buttonTool30,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            buttonTool12,
            buttonTool41,
            popupMenuTool16,
            controlContainerTool2,
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool17,
            popupMenuTool18,
            buttonTool25,
            buttonTool34});
            // 
            // TransferOrderEntryForm
            // 
            this.ClientSize = new System.Drawing.Size(862, 640);
            this.Controls.Add(this._TransferOrderEntryFormAutoHideControl);
            this.Controls.Add(this.navControl);
            this.Controls.Add(this.dockableWindow1);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._TransferOrderEntryFormUnpinnedTabAreaTop);
            this.Controls.Add(this._TransferOrderEntryFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._TransferOrderEntryFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._TransferOrderEntryFormUnpinnedTabAreaRight);
            this.Controls.Add(this._TransferOrderEntryForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._TransferOrderEntryForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._TransferOrderEntryForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._TransferOrderEntryForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "TransferOrderEntryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.dockableWindow4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
        }

        #region StockManagement

        /**************** Build a status table to be used for combos ********************/
        private void initializeStatusTable()
        {
            // Adds exactly two rows, Open and Closed, in that order. With the auto-increment
            // column their RowIdent values become 0 and 1, and RowMod stays null.
            System.Data.DataRow dr;

            // the first row
            dr = dtLineStatus.NewRow();
            dr[dcStatus.ColumnName] = "Open";
            dtLineStatus.Rows.Add(dr);

            // the second row
            dr = dtLineStatus.NewRow();
            dr[dcStatus.ColumnName] = "Closed";
            dtLineStatus.Rows.Add(dr);
        }

        /// <summary>
        /// Each call builds a fresh DataSet, so calling it again replaces the table that the combos
        /// were bound to before.
        /// </summary>
        private void loadStatusDataSet()
        {
            this.dsLineStatus = new System.Data.DataSet();
            this.dtLineStatus = new System.Data.DataTable();
            this.dcStatus = new System.Data.DataColumn();
            this.dcRowMod1 = new System.Data.DataColumn();
            this.dcRowIdent1 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsLineStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLineStatus)).BeginInit();
            // 
            // dsLineStatus
            // 
            this.dsLineStatus.DataSetName = "LineStatus";
            // A fixed en-US locale keeps comparisons and formatting on this table independent of
            // the user's culture.
            this.dsLineStatus.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsLineStatus.Tables.AddRange(new System.Data.DataTable[] {
                                                                              this.dtLineStatus});
            // 
            // dtLineStatus
            // 
            this.dtLineStatus.Columns.AddRange(new System.Data.DataColumn[] {
                                                                                this.dcStatus,
                                                                                this.dcRowMod1,
                                                                                this.dcRowIdent1});
            this.dtLineStatus.TableName = "LineStatus";
            // 
            // dcStatus
            // 
            this.dcStatus.ColumnName = "Status";
            // Rows created without a status default to Open.
            this.dcStatus.DefaultValue = "Open";
            // 
            // dcRowMod1
            // 
            this.dcRowMod1.ColumnName = "RowMod";
            // 
            // dcRowIdent1
            // 
            this.dcRowIdent1.AutoIncrement = true;
            // RowIdent is an integer counter that starts at 0 and rises by 1, giving each status
            // row a distinct key.
            this.dcRowIdent1.ColumnName = "RowIdent";
            this.dcRowIdent1.DataType = typeof(int);
            ((System.ComponentModel.ISupportInitialize)(this.dtLineStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLineStatus)).EndInit();
            // Rows are added after EndInit, when the table schema is complete.
            initializeStatusTable();
        }

        /// <summary>
        /// Executes after the form opens and the data is loaded
        /// If the Ice.Lib.Framework.Win2WebArgs instance is not null, then
        /// the form was invoked with a menu parameter or a drill down
        /// </summary>
        protected override void OnFormLoaded()
        {
            // Registers the header and detail views under their table names so the change-log tool
            // can show history for each.
            ChangeLogHelper changeLogHelper = new ChangeLogHelper(this);
            changeLogHelper.AddChangeLogViewGroup("TFOrdHed", this.trans.headView);
            changeLogHelper.AddChangeLogViewGroup("TFOrdDtl", this.trans.detailView);

            // LaunchFormOpts is present when the form opens from a menu parameter or a drill-down.
            // Its ShortCut flag is passed on to the transaction before any record loads.
            if (this.LaunchFormOpts != null)
            {
                trans.shortcutLoad = this.LaunchFormOpts.ShortCut;
                if (this.LaunchFormOpts.ValueIn != null)
                {
                    // A launch value is taken as an order ID and loaded straight away. For
                    // example, ValueIn 1024 calls GetByID("1024").
                    trans.GetByID(this.LaunchFormOpts.ValueIn.ToString());
                }
            }
            //Always call the base after the custom code is executed
            base.OnFormLoaded();
        }
        #endregion

        /// <summary>
        /// Runs the base load first; the form can already be disposed when it returns, so the later
        /// steps check IsDisposed.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!this.IsDisposed)
            {
                // Disable the add lines initially.  This will be overridden when data is available
                _tools["EpiAddNewnewLine"].SharedProps.Enabled = false;

                // The helper is created against this form and no reference to it is stored here.
                new TransferOrderMemoHelper(this);
            }
        }

        /// <summary>
        /// Override the form refresh event so we can clear the Transaction 
        /// </summary>
        protected override void OnClickRefresh()
        {
            //Call the adapter refresh to clear all of the data
            trans.Refresh();
            // Setup the order status.
            trans.setOrderStatus();
        }

        /// <summary>
        /// Attaches the pane handler to the summary dock panel's tab manager only.
        /// </summary>
        private void setPanelActivateDelegates()
        {
            // Add the delegate that handles pane activation for the Dock Manager
            mainPanel1.summaryMainDockPanel1.summaryDockPanel1.TabDockManager.PaneActivate += new Infragistics.Win.UltraWinDock.ControlPaneEventHandler(this.TabDockManager_PaneActivate);
        }

        protected override void OnClickNew()
        {
            // An empty button text makes the other overload choose header or line from the active
            // sheet.
            this.OnClickNew("");
        }

        private string getActiveSheet()
        {
            return activeSheet;
        }

        /// <summary>
        /// Empties the transaction's datasets, blanks the summary search box, and returns to the
        /// header sheet unless the summary sheet is showing.
        /// </summary>
        protected override void OnClickClear()
        {
            //call the trans to clear datasets
            trans.ClearDataSets();

            //clear the search control/nav btns
            mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryHeaderPanel1.tbxTransferOrder.Text = "";

            // if not on the summary page
            if (getActiveSheet() != "tfoSummary")
            {
                // go to header view
                mainPanel1.summaryMainDockPanel1.ActivateSheet("tfoHeader");
            }

            // Nothing unsaved remains after a clear, so pane switching no longer saves first.
            newType = tfoNewRecordType.None;
        }

        /// <summary>
        /// Pending changes are saved first under the NewRecord event. When that save fails the
        /// method returns with newType unchanged and creates nothing.
        /// </summary>
        protected override void OnClickNew(string newButtonText)
        {
            trans.SetCurrentEvent(TransactionEvent.NewRecord);
            if (!trans.Update())
                return;

            // An unknown button text falls through the switch and leaves newType as None.
            newType = tfoNewRecordType.None;

            switch (newButtonText)
            {
                case "newHeader":   // Attempt to create a new Order Header
                    {
                        // The new header is created only when GetNew succeeds. It then marks the
                        // form as holding an unsaved order and resets status and line rules for
                        // it.
                        if (trans.GetNew())
                        {
                            // if not on the summary page
                            if (getActiveSheet() != "tfoSummary")
                            {
                                // go to header view
                                mainPanel1.summaryMainDockPanel1.ActivateSheet("tfoHeader");
                            }
                            newType = tfoNewRecordType.Order;

                            trans.setOrderStatus();
                            trans.setNewLineRule("");
                        }
                        break;
                    };
                // A line is added to the current order. Afterward, header and comment sheets
                // switch to the summary sheet so the new row is visible.
                case "newLine":     // A new order detail line to the current order.
                    {
                        if (trans.GetNewTFOrdDtl())
                        {
                            string activeSheet = getActiveSheet();
                            if (activeSheet == "tfoHeader" || activeSheet == "shpComment" || activeSheet == "pckComment")
                                mainPanel1.summaryMainDockPanel1.ActivateSheet("tfoSummary");
                            newType = tfoNewRecordType.Line;

                            //focus the part num after advisory data has been retrieved
                            setDetailGridFocus("PartNum", mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.GrdList);
                            // Both grids are given focus because either may be the one on screen.
                            // setDetailGridFocus does nothing for an empty grid.
                            setDetailGridFocus("PartNum", mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.GrdList);
                        }
                        break;
                    };
                // Chooses by sheet. For example, "tfoLines" re-enters with "newLine", while an
                // empty activeSheet matches neither branch and creates nothing after the save
                // above.
                case "":
                    {
                        string activeSheet = getActiveSheet();
                        if (activeSheet == "tfoSummary" || activeSheet == "tfoHeader"
                            || activeSheet == "shpComment" || activeSheet == "pckComment")
                        {
                            // The recursive call repeats SetCurrentEvent and Update before
                            // creating the header.
                            OnClickNew("newHeader");
                        }
                        else if (activeSheet == "tfoDetail" || activeSheet == "tfoLines")
                        {
                            OnClickNew("newLine");
                        }
                        break;
                    }; // no button text
            }  // switch

        }

        /// <summary>
        /// Status and new-line rules are refreshed, and all parts are notified, even when the
        /// update fails. Only success clears newType.
        /// </summary>
        private bool UpdateData()
        {
            bool retval = trans.Update();

            // Setup the transfer order entry status.
            trans.setOrderStatus();
            trans.setNewLineRule("");

            // Notify all the transfer order parts that the update is complete.
            trans.NotifyAll();
            if (retval)
                newType = tfoNewRecordType.None;
            // Returns the transaction's update result, which pane switching uses to decide whether
            // to stay on the old sheet.
            return retval;
        }

        /// <summary>
        /// Focuses a cell in the last row of the specified grid, with the specified fieldname
        /// </summary>
        /// <param name="fieldName">The cell to focus in the lastrow</param>
        /// <param name="grid">The grid containing the cell and row</param>
        private void setDetailGridFocus(string fieldName, Ice.Lib.Framework.EpiUltraGrid grid)
        {

            // Takes the last row because newly added rows appear at the end. An empty grid is
            // skipped, so an index of -1 is never used.
            if (grid.Rows.Count > 0)
            {
                grid.Rows[grid.Rows.Count - 1].Cells[fieldName].Activate();
                // Puts the activated cell straight into edit mode so the user can type the part
                // number.
                grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
            }
        }

        /// <summary>
        /// Cancels the grid's own row insert. The line is then created through the transaction,
        /// with NewDetail as the current event, so defaults and saving follow the same path as the
        /// toolbar.
        /// </summary>
        private void beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;
            trans.SetCurrentEvent(TransactionEvent.NewDetail);
            OnClickNew("newLine");
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape in either list grid undoes through the transaction.
            if (e.KeyCode == Keys.Escape)
                this.Undo();
        }

        private void Undo()
        {
            // newType is cleared only when the undo succeeds, but rows are re-notified in either
            // case so the grids redraw.
            if (trans.Undo())
                newType = tfoNewRecordType.None;
            // allow the rows to refresh if any changes have been made
            this.trans.NotifyAll(true);
        }

        protected override void OnClickUndo()
        {
            this.Undo();
        }

        /// <summary>
        /// The boolean result of UpdateData is dropped here. Exceptions are caught and shown rather
        /// than reaching the base form.
        /// </summary>
        protected override void OnClickSave()
        {
            try
            {
                //Update TFOrdHed and TFOrdDtl tables
                UpdateData();
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        /// <summary>
        /// Deletes through the transaction, then refreshes status so the shapes and add-line tool
        /// match what remains.
        /// </summary>
        protected override void OnClickDelete()
        {
            //Set Delete in TFOrdHed and TFOrdDtl tables
            trans.Delete();
            trans.setOrderStatus();
        }

        protected override void OnClickSearch(Ice.Lib.Searches.SearchOptions options)
        {

            // Results are asked for as a rows dataset before the transaction runs the search.
            options.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
            trans.InvokeSearch(options);
            trans.setOrderStatus();
        }

        /// <summary>
        /// A failed key check cancels the Validating event, which keeps focus in the text box.
        /// shortcutLoad is set to true whatever the result.
        /// </summary>
        private void keyFieldValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !trans.ValidateKeyField(sender as EpiTextBox);
            trans.shortcutLoad = true;
        }

        /// <summary>
        /// Same delete path as the toolbar, so grid deletes and toolbar deletes behave alike.
        /// </summary>
        private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            //Tell the grid we are handling the deleting
            e.Cancel = true;
            trans.Delete();
            trans.setOrderStatus();
        }

        /// <summary>
        /// Binds the two-row status table to a combo, using Status as both display and value, with
        /// a column filter on Status only.
        /// </summary>
        private void setStatusCombo(Ice.Lib.Framework.EpiUltraCombo cbo, bool hideIt)
        {
            cbo.DataSource = this.dtLineStatus;
            cbo.DisplayMember = this.dcStatus.ColumnName;
            cbo.ValueMember = this.dcStatus.ColumnName;
            cbo.SetColumnFilter(new string[] { this.dcStatus.ColumnName });

            if (hideIt)
            {
                // Hidden combos are moved off-screen because they serve only as grid ValueLists,
                // not as visible editors.
                cbo.Top = -100;
                cbo.Left = -100;
                cbo.Visible = false;
            }
        }

        /**************** Sets up combos used with menu/tab search ***************/
        private void SetupCombos()
        {
            // The status table must exist before any combo is bound to it.
            loadStatusDataSet();
            // The detail panel's combo stays visible as an editor; the two list-panel combos are
            // hidden drop-downs for grid columns.
            setStatusCombo(this.mainPanel1.summaryMainDockPanel1.linePanel1.tranDetailPanel1.cboStatus, false);
            setStatusCombo(this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.cboStatus, true);
            setStatusCombo(this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.cboStatus, true);

            // hide shipVia combos
            this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.cboShipVia.Visible = false;
            this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.cboShipVia.Visible = false;

            // Each grid column uses the hidden combo from its own panel, so the two grids never
            // share a drop-down.
            this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.GrdList.DisplayLayout.Bands[0].Columns["ShipViaCode"].ValueList = this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.cboShipVia;
            this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.GrdList.DisplayLayout.Bands[0].Columns["ShipViaCode"].ValueList = this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.cboShipVia;


            // line status
            this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.GrdList.DisplayLayout.Bands[0].Columns["LineStatus"].ValueList = this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.cboStatus;
            this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.GrdList.DisplayLayout.Bands[0].Columns["LineStatus"].ValueList = this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.cboStatus;

            this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.GrdList.DisplayLayout.Bands[0].Columns["SellingQtyUOM"].ValueList =
                this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.cmbSellingQtyUOM;
            // Both UOM combos call SetUOMComboWhereClause before loading on demand, so their lists
            // follow the current detail row's part.
            this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.cmbSellingQtyUOM.BeforeOnDemandRetrieveDelegate = new Ice.Lib.Framework.EpiUltraCombo.BeforeOnDemandRetrieve(SetUOMComboWhereClause);
            this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.cmbSellingQtyUOM.Visible = false;
            this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.GrdList.DisplayLayout.Bands[0].Columns["SellingQtyUOM"].ValueList =
                            this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.cmbSellingQtyUOM;
            this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.cmbSellingQtyUOM.BeforeOnDemandRetrieveDelegate = new Ice.Lib.Framework.EpiUltraCombo.BeforeOnDemandRetrieve(SetUOMComboWhereClause);
            this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.cmbSellingQtyUOM.Visible = false;

            this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.GrdList.DisplayLayout.Bands[0].Columns["StagingWarehouseCode"].ValueList =
                this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.cboStageWhse;
            this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.cboStageWhse.Visible = false;
            this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.GrdList.DisplayLayout.Bands[0].Columns["StagingWarehouseCode"].ValueList =
            this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.cboStageWhse;
            this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.cboStageWhse.Visible = false;

            this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.GrdList.DisplayLayout.Bands[0].Columns["WarehouseCode"].ValueList =
                this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.cboWarehouseCode;
            this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.cboWarehouseCode.Visible = false;
            this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.GrdList.DisplayLayout.Bands[0].Columns["WarehouseCode"].ValueList =
            this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.cboWarehouseCode;
            this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.cboWarehouseCode.Visible = false;

            // Both filter strings are appended to all three warehouse combos, the visible detail
            // one and the two hidden list ones.
            string[] whBinFilters = new string[] { "Plant = '?[Plant,'']'", "PartNum = '?[PartNum,'']'" };
            this.mainPanel1.summaryMainDockPanel1.linePanel1.tranDetailPanel1.cboWarehouseCode.AppendEpiFilters(whBinFilters);
            this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.cboWarehouseCode.AppendEpiFilters(whBinFilters);
            this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.cboWarehouseCode.AppendEpiFilters(whBinFilters);


        }


        /// <summary>
        /// Protected method used by derived (user) forms to set display on of grid buttons
        /// </summary>
        protected override void SetDisplay()
        {
            // The base display setup runs before the combos are bound.
            base.SetDisplay();
            // Runs on every SetDisplay, and each run rebuilds the status table through
            // loadStatusDataSet.
            SetupCombos();
        }

        /// <summary>
        /// Saves under the FormClose event. When the save fails the close is cancelled and the base
        /// checks are skipped.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Notify the transaction that the form is attempting to close
            trans.SetCurrentEvent(TransactionEvent.FormClose);
            // Save any changes made to the order or order detail tables
            if (trans.Update())
            {
                //Be sure to call the base onclosing
                //This will verify that no data entry operations are
                //still active and block the close if they are
                base.OnClosing(e);
            }
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Keeps the two header status shapes in step: both get the same caption and status type,
        /// then both redraw.
        /// </summary>
        private void setOrderStatus(string caption, StatusTypes sType)
        {
            Ice.Lib.Framework.EpiShape shpStatus = this.mainPanel1.summaryMainDockPanel1.summaryHeaderPanel1.shpMessage;
            Ice.Lib.Framework.EpiShape shpStatus1 = this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryHeaderPanel1.shpMessage;
            shpStatus.DisabledCaption = EpiString.GetString("orderStatus");
            shpStatus1.DisabledCaption = EpiString.GetString("orderStatus");
            shpStatus.EnabledCaption = caption;
            shpStatus.Status = sType;
            shpStatus1.EnabledCaption = caption;
            shpStatus1.Status = sType;
            shpStatus.Update();
            shpStatus1.Update();
        }

        /// <summary>
        /// The add-line tool is refreshed before the early return, so with no header row it ends up
        /// disabled.
        /// </summary>
        private void trans_OrderStatusChange()
        {
            setButtonEnable();
            if (!trans.uiView.HasRow || !trans.headView.HasRow)
                return;

            // Reads OrderStatus from the current UI row. A value outside the four cases leaves the
            // shapes as they were.
            string sts = trans.uiView.dataView[trans.uiView.Row]["OrderStatus"].ToString();

            switch (sts)
            {
                case "None":
                    setOrderStatus(EpiString.GetString("orderStatus"), StatusTypes.Warning);
                    break;
                case "Open":
                    setOrderStatus(EpiString.GetString("open"), StatusTypes.Normal);
                    break;
                // Shipped and closed orders both show as Disabled, each with its own caption.
                case "Shipped":
                    setOrderStatus(EpiString.GetString("shipped"), StatusTypes.Disabled);
                    break;
                case "Closed":
                    setOrderStatus(EpiString.GetString("closed"), StatusTypes.Disabled);
                    break;
            }
        }

        /// <summary>
        /// The add-line tool is enabled only when a header row exists, so lines cannot be added
        /// without an order.
        /// </summary>
        private void setButtonEnable()
        {
            // Set the add button on the form based on the current state of the Header
            _tools["EpiAddNewnewLine"].SharedProps.Enabled = trans.headView.HasRow;
        }

        /// <summary>
        /// When a pane is activated while a new order header has unsaved changes, the order is
        /// saved before the line, detail or list sheets are entered.
        /// </summary>
        private void TabDockManager_PaneActivate(object sender, Infragistics.Win.UltraWinDock.ControlPaneEventArgs e)
        {
            if (paneActivating)
                return;

            paneActivating = true;

            try
            {
                string oldSheet = this.getActiveSheet();
                // Activating the pane that is already active changes nothing. The finally block
                // still clears the guard.
                if (e.Pane.Key.Equals(oldSheet))
                    return;

                if (trans.hasChanges() && newType == tfoNewRecordType.Order)
                {
                    switch (e.Pane.Key.ToString())
                    {
                        case "tfoLines":
                        case "tfoDetail":
                        case "tfoList":
                            // When the save fails the old sheet is reactivated and activeSheet is
                            // left as it was. Because paneActivating is still true, that nested
                            // PaneActivate returns at once. For example, a failing save while
                            // moving from tfoHeader to tfoLines leaves the user on tfoHeader.
                            if (!UpdateData())
                            {
                                mainPanel1.summaryMainDockPanel1.ActivateSheet(oldSheet);
                                return;
                            }
                            break;
                    }
                }

                // Only recorded once any required save has passed.
                this.activeSheet = e.Pane.Key.ToString();
            }
            finally
            {
                // Cleared in finally so an early return or an exception cannot leave later
                // activations ignored.
                paneActivating = false;
            }
        }


        protected override void OnClickMiscTool(string ToolKey)
        {
            try
            {
                // Only "WorkBench" reaches the base call below; every other key returns inside the
                // switch.
                switch (ToolKey)
                {
                    case "WorkBench":
                        trans.launchWorkBench();
                        break;
                    default:
                        return;
                }
            }
            catch (Ice.Common.BusinessObjectException ex)
            {
                // Business-object errors and all other errors are shown the same way, and the base
                // call still runs afterward.
                Ice.Lib.ExceptionBox.Show(ex);
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
            base.OnClickMiscTool(ToolKey);
        }
         #region Changes for Search
        #region Control Events

        /// <summary>
        /// Runs just before either UOM combo loads its list. It gives both combos the current
        /// detail row's part number and its PartDescTrackDimension value, for example
        /// "PartNumColName=P100" and "StockOnly=True".
        /// </summary>
        private void SetUOMComboWhereClause()
        {
            // With no detail row the filter parameters keep whatever values they last had.
            if (trans.detailView.HasRow)
            {
                this.mainPanel1.summaryMainDockPanel1.summaryDockPanel1.summaryListPanel1.cmbSellingQtyUOM.EpiFiltersParams = new String[] { "PartNumColName=" + trans.detailView.dataView[trans.detailView.Row]["PartNum"],
                        "UOMClassIDColName=",
                        "StockOnly=" + trans.detailView.dataView[trans.detailView.Row]["PartDescTrackDimension"],
                        "TargetUOMCodeColName="};
                this.mainPanel1.summaryMainDockPanel1.linePanel1.summaryListPanel1.cmbSellingQtyUOM.EpiFiltersParams = new String[] { "PartNumColName=" + trans.detailView.dataView[trans.detailView.Row]["PartNum"],
                        "UOMClassIDColName=",
                        "StockOnly=" + trans.detailView.dataView[trans.detailView.Row]["PartDescTrackDimension"],
                        "TargetUOMCodeColName="};
            }

        }

        #endregion
        #endregion

    }
}
