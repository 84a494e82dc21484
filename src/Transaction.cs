/*
 * Runs a transfer order entry screen. It loads the order header table and its line table from a
 * TransferOrderEntryAdapter into two linked views, and adds a one-row UI table that holds a status
 * worked out from the header's OpenOrder and Shipped flags. TransactionLoad has to run first,
 * because every other member uses the adapters, views and rules it creates. Edits to the line
 * table are checked in Table_ColumnChanging, which covers part cross-references and planning
 * contracts, and are then passed to adapter calls in Table_ColumnChanged, where the
 * _changingStatus flag stops the handler from re-entering itself. Row rules make fields read-only
 * depending on row state, and setNewLineRule turns on one extra rule that locks the header while a
 * new line is pending. Search helpers open dialogs through the part, bin and contract adapters and
 * write the chosen value into the current line row.
 */
namespace Erp.UI.App.TransferOrderEntry {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Collections;
    using System.Text;
    using Ice.Lib.Framework;
    using Ice.Common;
    using Ice.Lib;
    using Ice.Lib.ExtendedProps;
    using Ice.Lib.Searches;
    using System.Collections.Generic;
    using System.Globalization;
    using Ice.Core;
    

    /// <summary>
    /// Screen transaction that owns the main adapter plus separate adapters for part, job, order
    /// search, bin and planning contract lookups, and binds the header, line and UI views to their
    /// tables.
    /// </summary>
    public class Transaction : EpiMultiViewTransaction
    {
        /// <summary>
        /// Main adapter. Its TransferOrderEntryData holds the TFOrdHed and TFOrdDtl tables that
        /// back headView and detailView, so every load, save and server-side change call goes
        /// through it.
        /// </summary>
        private Erp.Adapters.TransferOrderEntryAdapter adapter;
        private Erp.Adapters.PartAdapter partSearchAdapter;
        private Erp.Adapters.JobEntryAdapter jobAdapter;
        /// <summary>
        /// A second adapter of the same type, kept apart from the main one and given to
        /// TransferOrderCustomSearch together with it.
        /// </summary>
        private Erp.Adapters.TransferOrderEntryAdapter searchAdapter;
        private Erp.Adapters.WhseBinAdapter whseBinSrchAdapter;
        private Erp.Adapters.PlanContractAdapter planContractAdapter;
        /// <summary>
        /// Holds only dtUI, which is built in code rather than coming from the server, so its rows
        /// are never sent through the adapters.
        /// </summary>
        private DataSet dsUI;
        private DataTable dtUI;
        private DataColumn dcOrderStatus;
        private DataColumn dcSerialTracked;
        private DataColumn dcSerialNumbers;
        private DataColumn dcRowMod;
        private DataColumn dcRowIdent;
        private TransferOrderCustomSearch customSearch;


        /// <summary>
        /// Header view over TFOrdHed. It is the MainDataView, and its current row supplies the
        /// order number used for new lines and for the TFOrdNum property.
        /// </summary>
        internal EpiDataView headView = new EpiDataView(true,"newHeader", "New");
        internal EpiDataView detailView = new EpiDataView(true,"newLine", "New");
        /// <summary>
        /// Bound to the one-row dtUI table that carries OrderStatus for display.
        /// </summary>
        internal EpiDataView uiView = new EpiDataView();
        internal EpiDataView searchView = new EpiDataView();


        public delegate void OrderStatusEventHandler();
        /// <summary>
        /// Raised whenever the displayed status may have changed: from setOrderStatus, Undo and
        /// adapterClearDataSets, with no arguments, so listeners read the current state themselves.
        /// </summary>
        public event OrderStatusEventHandler OrderStatusChange;

        /// <summary>
        /// Set to true only by the headView.Search button, and read by adapterInvokeSearch, which
        /// runs a search only while it is true.
        /// </summary>
        internal bool shortcutLoad = false; 
        /// <summary>
        /// The header lock rule, built once in initRules but attached to headView only while a new
        /// line is pending; newLineRuleAdded records whether it is attached at the moment.
        /// </summary>
        private RowRule _newLineRule;
        private bool newLineRuleAdded = false;
        /// <summary>
        /// Re-entry guard for Table_ColumnChanged. The handler writes to the same tables it listens
        /// to, so without the flag one write could set off another handler call.
        /// </summary>
        private bool _changingStatus = false;


        public Transaction(object Sender): base(Sender) {

        }

        /// <summary>
        /// Creates and connects every adapter before any view is loaded, because the views bind
        /// straight to the tables of the main adapter's dataset.
        /// </summary>
        public override void TransactionLoad() {
            this.adapter = new Erp.Adapters.TransferOrderEntryAdapter(this);
            this.partSearchAdapter = new Erp.Adapters.PartAdapter(this);
            this.jobAdapter = new Erp.Adapters.JobEntryAdapter(this);
            this.searchAdapter = new Erp.Adapters.TransferOrderEntryAdapter(this);
            this.whseBinSrchAdapter = new Erp.Adapters.WhseBinAdapter(this);
            this.planContractAdapter = new Erp.Adapters.PlanContractAdapter(this);
    
            
            this.adapter.BOConnect();
            partSearchAdapter.BOConnect();
            jobAdapter.BOConnect();
            this.searchAdapter.BOConnect();
            this.whseBinSrchAdapter.BOConnect();
            this.planContractAdapter.BOConnect();
    
            this.KeyFieldName ="TFOrdNum";
            this.MainDataView = headView;
            // The true argument and the view names follow the pattern used for all three views,
            // and headView and detailView get their tables from the connected adapter's dataset.
            this.loadEpiDataView(headView, "headView", this.adapter.TransferOrderEntryData.TFOrdHed, true);
            this.loadEpiDataView(detailView, "detailView", this.adapter.TransferOrderEntryData.TFOrdDtl, true);        
            // dtUI must exist before uiView can be bound to it, so loadUIDataSet runs first. The
            // table stays empty until fillUIDataSet adds its single row.
            this.loadUIDataSet();
            this.loadEpiDataView(uiView, "uiView", dtUI, true);            

            // Set up master detail relationship
            detailView.SetParentView(headView, "TFOrdNum", "TFOrdNum");   
            // Set just after detailView is tied to headView on TFOrdNum, so the line view follows
            // the chosen header order.
            this.ViewChangeAsRowChange = false;             
            //set event handlers
            headView.EpiRowChanged += new EpiRowChanged(this.headView_EpiRowChanged);
            // The same ColumnChanged handler serves both tables, and its switch on column name
            // tells header columns such as ShipViaCode apart from line columns such as PartNum.
            // ColumnChanging is hooked on the line table only.
            headView.dataView.Table.ColumnChanged += new DataColumnChangeEventHandler(Table_ColumnChanged);
            detailView.EpiRowChanged += new EpiRowChanged(this.detailView_EpiRowChanged);
            detailView.dataView.Table.ColumnChanging += new DataColumnChangeEventHandler(Table_ColumnChanging);
            detailView.dataView.Table.ColumnChanged += new DataColumnChangeEventHandler(Table_ColumnChanged);



            // These ReadOnly extended properties lock the columns for every row, unlike the row
            // rules, which depend on the state of the row.
            headView.dataView.Table.Columns["ToPlant"].ExtendedProperties["ReadOnly"] = "True";
            headView.dataView.Table.Columns["EntryPerson"].ExtendedProperties["ReadOnly"] = "True";
            headView.dataView.Table.Columns["ToPlantDesc"].ExtendedProperties["ReadOnly"] = "True";
            detailView.dataView.Table.Columns["TFOrdLine"].ExtendedProperties["ReadOnly"] = "True";
            detailView.dataView.Table.Columns["OurStockShippedQty"].ExtendedProperties["ReadOnly"] = "True";
            detailView.dataView.Table.Columns["SellingShippedQty"].ExtendedProperties["ReadOnly"] = "True";
            detailView.dataView.Table.Columns["OurStockQty"].ExtendedProperties["ReadOnly"] = "True";
            detailView.dataView.Table.Columns["OurStockQtyUOM"].ExtendedProperties["ReadOnly"] = "True";
            detailView.dataView.Table.Columns["ToPlant"].ExtendedProperties["ReadOnly"] = "True";
            //connect the datatable with the desc syncing
				ExtendedProperties.SetPartDescProps(this.adapter.TransferOrderEntryData.TFOrdDtl.Columns["PartNum"], this.adapter.TransferOrderEntryData.TFOrdDtl.Columns["PartDescPartDescription"]);

            // Rules are built after the views are loaded because each one adds to a view's rule
            // list and uses view-qualified binding names.
            this.initRules();
            this.RegisterContextMenuHandler();
            // Built last, once both adapters it is given are connected.
            this.customSearch = new TransferOrderCustomSearch(this.adapter, this.searchAdapter);


        }

        /// <summary>
        /// Adds search entries to the context menus of the order number, line part number and line
        /// transfer contract fields. Each entry gives back a value through its handler's return
        /// value.
        /// </summary>
        public void RegisterContextMenuHandler()
        {
            this.RegisterContextHandler("headView.TFOrdNum", EpiString.GetString("OrderNumSearch"), new EpiTransaction.ContextClicked(this.OrderNumSearchCall), "BaseSearch");
            this.RegisterContextHandler("detailView.PartNum", EpiString.GetString("PartNumSearch"), new EpiTransaction.ContextClicked(this.PartNumSearchCall), "BaseSearch");
            this.RegisterContextHandler("detailView.TransferContractID", EpiString.GetString("PlanningContractSearch"), new EpiTransaction.ContextClicked(this.ClickPlanContractSearch), "BaseSearch");

        }

        #region UI DataTable

        /// <summary>
        /// Builds the display-only dataset in code: OrderStatus and RowMod are string columns by
        /// default, SerialTracked and SerialNumbers are booleans, and RowIdent is an auto-increment
        /// integer. BeginInit and EndInit bracket the setup.
        /// </summary>
        private void loadUIDataSet()
        {
            this.dsUI = new DataSet();
            this.dtUI = new DataTable();
            this.dcOrderStatus = new DataColumn();
            this.dcSerialTracked = new DataColumn();
            this.dcSerialNumbers = new DataColumn();
            this.dcRowMod = new DataColumn();
            this.dcRowIdent = new DataColumn();                       

            ((System.ComponentModel.ISupportInitialize)(this.dsUI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUI)).BeginInit();     
            
            // dsUI
            //
            this.dsUI.DataSetName = "UIDataSet";
            // The locale is fixed, so values in this table are formatted the same way whatever the
            // user's regional settings are.
            this.dsUI.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsUI.Tables.AddRange(new System.Data.DataTable[] {
            this.dtUI});
            //
            // dtUI
            //
            this.dtUI.Columns.AddRange(new DataColumn[] { this.dcOrderStatus,
                                                         this.dcSerialTracked,
                                                         this.dcSerialNumbers,
                                                         this.dcRowMod,
                                                         this.dcRowIdent});
           
            this.dtUI.TableName = "UIDataTable";
            //
            // dcOrderStatus
            //
            this.dcOrderStatus.Caption = "OrderStatus";
            this.dcOrderStatus.ColumnName = "OrderStatus";

            // 
            // dcSerialTracked
            // 
            this.dcSerialTracked.Caption = "SerialTracked";
            this.dcSerialTracked.ColumnName = "SerialTracked";
            this.dcSerialTracked.DataType = typeof(bool);

            // 
            // dcSerialNumbers
            // 
            this.dcSerialNumbers.Caption = "SerialNumbers";
            this.dcSerialNumbers.ColumnName = "SerialNumbers";
            this.dcSerialNumbers.DataType = typeof(bool);

            //
            // dcRowMod
            //
            this.dcRowMod.Caption = "RowMod";
            this.dcRowMod.ColumnName = "RowMod";

            //
            // dcRowIdent
            //
            this.dcRowIdent.AutoIncrement = true;
            this.dcRowIdent.ColumnName = "RowIdent";
            this.dcRowIdent.DataType = typeof(int);          

            // Initialize
            ((System.ComponentModel.ISupportInitialize)(this.dtUI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsUI)).EndInit();
        }

        /// <summary>
        /// Ensures dtUI holds exactly one row. If a row is already there it does nothing, so
        /// repeated calls never add a second row; otherwise it adds one with OrderStatus set to
        /// "None" and re-initializes uiView so bound controls pick it up.
        /// </summary>
        internal void fillUIDataSet() {

            if (this.dtUI.Rows.Count > 0) {
                return;
            }

            //create a row
            DataRow drNew = this.dtUI.NewRow();
            drNew.BeginEdit();
            // set some defaults
            drNew[this.dcOrderStatus.ColumnName] = "None";
            // Accept changes           
            drNew.EndEdit();

            this.dtUI.Rows.Add(drNew);
            uiView.Notify(new EpiNotifyArgs(uiView, 0,EpiTransaction.NotifyType.Initialize));
        }


        #endregion


        #region Order Status

        /// <summary>
        /// Works out the order status from the current header row and writes it into the UI row.
        /// For example, OpenOrder false with Shipped true gives "Closed", because the closed check
        /// comes first; OpenOrder true with Shipped true gives "Shipped"; OpenOrder true with
        /// Shipped false stays "Open".
        /// </summary>
        internal void setOrderStatus(){
            
            // No header row means there is nothing to work from, so the UI row and listeners are
            // left unchanged.
            if (!this.headView.HasRow) {
                return;
            }
             // After adapterClearDataSets empties dtUI, this rebuilds the single row before the
             // status is written into it.
             if (this.dtUI.Rows.Count < 1) {
                fillUIDataSet();
            }
	        //Set the initial order status
            string orderStatus = "Open";

            bool openOrder = (bool) this.headView.dataView[headView.Row]["OpenOrder"];
            bool shipped = (bool) this.headView.dataView[headView.Row]["Shipped"];

            if (openOrder == false) {
                orderStatus = "Closed";
            }
            else if (shipped == true) {
                orderStatus = "Shipped";
            }

            // The status is written only when uiView has a current row, but OrderStatusChange is
            // raised either way.
            if (this.uiView.HasRow) {
	            this.uiView.dataView[uiView.Row].BeginEdit();
                this.uiView.dataView[uiView.Row][this.dcOrderStatus.ColumnName] = orderStatus;
		        this.uiView.dataView[uiView.Row].EndEdit();
	                this.uiView.Notify(new EpiNotifyArgs(uiView,uiView.Row,EpiTransaction.NotifyType.Initialize));
            
            }
            if (this.OrderStatusChange != null) {
                this.OrderStatusChange();
            }
	}

        #endregion Order Status

        #region Rule code


        /// <summary>
        /// Thin wrapper that creates a rule testing one column of the view the rule is later added
        /// to against a value.
        /// </summary>
        private RowRule getRowRule(string col,RuleCondition condition, object Value) {
    
            return new RowRule(col,condition,Value);
        }

        /// <summary>
        /// Turns each binding name into a read-only control setting action, with one action per
        /// name, in the same order as the input.
        /// </summary>
        private RuleAction [] getRuleActions(string [] epiBindingString) {

            RuleAction [] actions = new RuleAction[epiBindingString.Length];
    
            int i=0;
            foreach (string ret in epiBindingString) {
    
                actions[i++] = RuleAction.AddControlSettings(this,ret,SettingStyle.ReadOnly);
            }
            return actions;
    
        }

        /// <summary>
        /// Lists every column of the view as "viewName.Column", leaving out PickListComment and
        /// ShipComment. For headView the result looks like "headView.TFOrdNum",
        /// "headView.OrderDate" and so on. The trailing comma is removed before splitting so that
        /// no empty last entry appears.
        /// </summary>
        private string [] getAllFields(EpiDataView edv) {
            StringBuilder sb = new StringBuilder();
            foreach (DataColumn dc in edv.dataView.Table.Columns) {
                if (!dc.ColumnName.Equals("PickListComment") && !dc.ColumnName.Equals("ShipComment")) {
                    sb.Append(edv.ViewName);
                    sb.Append(".");
                    sb.Append(dc.ColumnName);
                    sb.Append(",");
                }
            }
            sb.Remove(sb.Length-1,1);
            string[] retStr = sb.ToString().Split(',');
            return retStr;
        }


        /// <summary>
        /// Makes a line's PartNum read-only unless the line's RowMod is "A", so the part can only
        /// be chosen on a line being added.
        /// </summary>
        private RowRule getPartNumRule() {
            RowRule rw = this.getRowRule("RowMod",RuleCondition.NotEqual, "A");
            rw.AddActionRange(this.getRuleActions(new string[]{"detailView.PartNum"}));
            return rw;
        }

        /// <summary>
        /// Mirror of the part rule for the header: TFOrdNum is made read-only while the header's
        /// RowMod is "A".
        /// </summary>
        private RowRule getNewOrderRule() {
            RowRule rw = this.getRowRule("RowMod",RuleCondition.Equals, "A");
            rw.AddActionRange(this.getRuleActions(new string[] {"headView.TFOrdNum"}));
            return rw;
        }


        /// <summary>
        /// Once the header is marked Shipped, locks the order date, auto-print flag, ship via,
        /// plant and both comment fields.
        /// </summary>
        private RowRule getShippedRule() {
            RowRule rw = this.getRowRule("Shipped",RuleCondition.Equals, true);
            rw.AddActionRange(this.getRuleActions(new string[] {
                                                "headView.OrderDate",
                                                "headView.AutoPrintReady",
                                                "headView.ShipViaCode",
                                                "headView.Plant",
                                                "headView.PickListComment",
                                                "headView.ShipComment"}));
            return rw;
        }

        /// <summary>
        /// Read-only actions for every header column except the two comments. The rule is only
        /// built here and is attached and removed later by setNewLineRule.
        /// </summary>
        private RowRule getNewLineRule() {
            RowRule rw = this.getRowRule("RowIdent",RuleCondition.NotEqual, "");
            rw.AddActionRange(this.getRuleActions(this.getAllFields(headView)));
            return rw;
        }

        /// <summary>
        /// A line whose LineStatus is "Closed" has all of its columns made read-only, except
        /// PickListComment and ShipComment.
        /// </summary>
        private RowRule getOrderClosedRule() {
            RowRule rw = this.getRowRule("LineStatus",RuleCondition.Equals, "Closed");
            rw.AddActionRange(this.getRuleActions(this.getAllFields(detailView)));
            return rw;
        }

        /// <summary>
        /// Makes the line's InvtyUOM and ThisOrderInvtyQty read-only whenever the rule's condition
        /// holds.
        /// </summary>
        private RowRule getUOMRule() {
            RowRule rw = this.getRowRule("true",RuleCondition.Equals,"true");
            rw.AddActionRange(this.getRuleActions(new string[] {"detailView.InvtyUOM", "detailView.ThisOrderInvtyQty"}));
            return rw;
        }

        /// <summary>
        /// _newLineRule is stored instead of being added, so it is attached only while a new line
        /// is pending. The other five rules stay on their views for the life of the transaction.
        /// </summary>
        private void initRules() {
            this._newLineRule = getNewLineRule();
            this.headView.AddRowRule(this.getNewOrderRule());
            this.headView.AddRowRule(this.getShippedRule());
            this.detailView.AddRowRule(this.getPartNumRule());
            this.detailView.AddRowRule(this.getOrderClosedRule());
            this.detailView.AddRowRule(this.getUOMRule());
        }

        #endregion Rule Code

        #region Validation code

        /// <summary>
        /// Handles an order number typed into the key field. It is skipped during row
        /// initialization, and an empty key is accepted without any lookup. An order already in
        /// headView is made current instead of being fetched again; otherwise GetByID loads it and
        /// the status is recomputed.
        /// </summary>
        public override bool ValidateKeyField(EpiTextBox tb) {
            if (this.GetCurrentEvent() == TransactionEvent.RowInitialize ) {
                return true;
            }

            String strKey = tb.Text;
            String strCurKey = string.Empty;
            bool bValid = true;

            if (strKey.Equals(string.Empty)==true) {
                return bValid;
            }

            try {
                if (headView.HasRow) {
                    // The key shown before the edit is saved so the text box can be put back if
                    // the load fails.
                    strCurKey = headView.dataView[headView.Row][this.KeyFieldName].ToString();
                }
                int iFind = this.findTFOrdNumIndex(strKey);
                
                if (iFind > -1) {
                    this.headView.Row = iFind;
                    return bValid;
                }

                
                bValid = this.adapter.GetByID(strKey);

                // If the view still has no row after the lookup, all views are re-initialized;
                // otherwise the last row is announced as added, since that is where the fetched
                // order lands.
                if (!headView.HasRow) {
                    NotifyAll(EpiTransaction.NotifyType.Initialize, headView);
                }
                else {
                    headView.Notify(new EpiNotifyArgs(this,headView.dataView.Count-1,EpiTransaction.NotifyType.AddRow));                    
                }

                setOrderStatus();
                return bValid;
            }
            catch (BusinessObjectException e) {
                ExceptionBox.Show(e);
                // A business error shows the message, puts back the previous key text and returns
                // false, so the typed value is rejected.
                tb.Text = strCurKey;
                return false;
            }
            

        }

        /// <summary>
        /// Linear scan of the loaded header rows, comparing TFOrdNum as text. For example, with
        /// orders "40" and "42" loaded, key "42" returns index 1 and key "43" returns -1. An empty
        /// key always returns -1.
        /// </summary>
        private int findTFOrdNumIndex(string Key) {
            int iSize = this.headView.dataView.Count;

            if (Key.Equals("")) {
                return -1;
            }
            
            for(int i = 0;i < iSize;i++) {
                if (Key ==  this.headView.dataView[i]["TFOrdNum"].ToString() ) {
                    return i;
                }
            }

            return -1;

        }

        #endregion Validation code


        #region adapter Methods

        protected override bool adapterUpdate() {
            return this.adapter.Update();
        }

        protected override bool adapterGetByID(string id) {
            return this.adapter.GetByID(id);
        }

        /// <summary>
        /// Order number of the current header, or an empty string when there is no header row. It
        /// is used as the parent key when a new line is created.
        /// </summary>
        private string getOrderNum() {
            if (!this.headView.HasRow) {
                return string.Empty;
            }
            else {
                return this.headView.dataView[headView.Row]["TFOrdNum"].ToString();                
            }
        }

        protected override bool adapterGetNew() {
              return this.adapter.GetNewTFOrdHed();           

        }
        #endregion

        /// <summary>
        /// Context menu handler for the order number. It runs the order search, which loads the
        /// chosen orders into headView itself, and passes on the empty string that the search
        /// helper returns. If an error occurs, the field keeps its current value.
        /// </summary>
        private object OrderNumSearchCall(object sender, object CurrentValue) {
            PushStatusText(EpiString.GetString("retrievingData"), true);
            try {
                SearchOptions so = new SearchOptions(SearchMode.ShowDialog);
                so.SelectMode = SelectMode.SingleSelect;
                return getOrderNumFromSearch(so);
            }
            catch (Exception e) {
                ExceptionBox.Show(e);
                return CurrentValue;
            }
            finally {
                PopStatus();
            }
        }

        /// <summary>
        /// Context menu handler for PartNum. getPartNumFromSearch already catches its own errors
        /// and returns an empty string when the dialog is cancelled, so an empty string rather than
        /// CurrentValue comes back in that case.
        /// </summary>
        private object PartNumSearchCall(object sender , object CurrentValue){
            PushStatusText(EpiString.GetString("retrievingData"),true);                
            try{	        
                return this.getPartNumFromSearch();
            }	        
            catch(Exception e){
                ExceptionBox.Show(e);	            
                return CurrentValue;
            }
            finally{
                PopStatus();    
            }
            
        }

        /// <summary>
        /// Clears the part list first so that an earlier result cannot be taken for the new pick.
        /// Only the first row of the list is used, which fits the single-select mode.
        /// </summary>
        private string getPartNumFromSearch(){
            String partNum = "";
            SearchOptions so = new SearchOptions(SearchMode.ShowDialog);
            so.DataSetMode = DataSetMode.ListDataSet;
            so.SelectMode = SelectMode.SingleSelect;
            try {
                this.partSearchAdapter.ClearList();
                if (this.partSearchAdapter.InvokeSearch(so) == DialogResult.OK &&
                    this.partSearchAdapter.PartList.PartList.Count > 0) {
                    partNum = this.partSearchAdapter.PartList.PartList[0]["PartNum"].ToString();
                }
            }
            catch (Exception ex) {
                ExceptionBox.Show(ex);
            }
            return partNum;
        }

        /// <summary>
        /// Opens the workbench form without blocking this screen. The status text is removed when
        /// the using block ends, even if the launch throws.
        /// </summary>
        internal void launchWorkBench() {
            using(PushDisposableStatusText(EpiString.GetString("launchingWorkBench"), true)){
                LaunchFormOptions options = new LaunchFormOptions();
                options.IsModal = false;
                ProcessCaller.LaunchForm(this, "Erp.UI.TransferOrderWorkBenchEntry", options);
            }
        }

        /// <summary>
        /// Handles bound button clicks. Each lookup case writes its result into the current line
        /// row and notifies detailView, so grids and controls show the new value.
        /// </summary>
        protected override void OnButtonClick(string EpiBinding) {
            string l_PartCode = string.Empty;
            switch (EpiBinding) {
                case "headView.Search":
                    // Turns on shortcutLoad so that adapterInvokeSearch, which the framework
                    // routes through, actually runs getOrderNumFromSearch.
                    this.shortcutLoad = true;
                    SearchOptions so = new SearchOptions(SearchMode.ShowDialog);
                    so.DataSetMode = DataSetMode.RowsDataSet;
                    this.adapterInvokeSearch(so);
                    break;

                case "detailView.PartNum":
                    l_PartCode = this.getPartNumFromSearch();
                    // A cancelled or empty search leaves the line unchanged. The notify arguments
                    // carry the view's current column along with the row.
                    if (l_PartCode.Length > 0) {
                        this.detailView.dataView[detailView.Row].BeginEdit();
                        this.detailView.dataView[detailView.Row]["PartNum"] = l_PartCode;
                        this.detailView.dataView[detailView.Row].EndEdit();
                        this.detailView.Notify(new EpiNotifyArgs(this,detailView.Row,detailView.Column,true) );
                    }
                    break;

                case "detailView.BinNum":
                    // The bin search is limited to the line's staging warehouse. Single quotes are
                    // doubled, so a code of A'B becomes the filter WarehouseCode = 'A''B'.
                    if (this.detailView.dataView.Count > 0) {
                        SearchOptions so1 = new SearchOptions(SearchMode.ShowDialog);
                        so1.DataSetMode = DataSetMode.ListDataSet;
                        so1.SelectMode = SelectMode.SingleSelect;
                        so1.PreLoadSearchFilter = "WarehouseCode = '" + this.detailView.dataView[detailView.Row]["StagingWarehouseCode"].ToString().Replace("'", "''") +"'";

                        if (this.whseBinSrchAdapter.InvokeSearch(so1) == DialogResult.OK &&
                            this.whseBinSrchAdapter.WhseBinList.WhseBinList.Count > 0) {
                            this.detailView.dataView[detailView.Row].BeginEdit();
                            this.detailView.dataView[detailView.Row]["StagingBinNum"] = this.whseBinSrchAdapter.WhseBinList.WhseBinList[0]["BinNum"].ToString();
                            this.detailView.dataView[detailView.Row]["StagingBinDesc"] = this.whseBinSrchAdapter.WhseBinList.WhseBinList[0]["Description"].ToString();                            
                            this.detailView.dataView[detailView.Row].EndEdit();
                            this.detailView.Notify(new EpiNotifyArgs(this,detailView.Row,EpiTransaction.NotifyType.Initialize) );
                        }
                    }
                    break;
                case "detailView.TransferContractID":
                    SearchOptions so2 = new SearchOptions(SearchMode.ShowDialog);
                    so2.DataSetMode = DataSetMode.ListDataSet;
                    so2.SelectMode = SelectMode.SingleSelect;
                    // Only active contracts are listed. The plant comes from the current line or,
                    // when there is no line, from the session's plant, which gives a filter such
                    // as "Active = true  AND Plant = 'P1'".
                    so2.PreLoadSearchFilter = "Active = true ";
                    so2.WhoCalledSearch = this.WhoAmI;
                    Session currentSession = (Session)Session;
                    var plant = (detailView.HasRow == true) ? this.detailView.dataView[detailView.Row]["Plant"].ToString()
                                                            : currentSession.PlantID;
                    so2.PreLoadSearchFilter += string.Format(" AND Plant = '{0}'", plant);

                    // The chosen contract is written only when a line row exists. Without a line,
                    // the dialog can still open under the session plant, but its result is thrown
                    // away.
                    if (this.planContractAdapter.InvokeSearch(so2) == DialogResult.OK && detailView.HasRow &&
                        this.planContractAdapter.PlanContractList.PlanContractHdrList.Count > 0) {
                        this.detailView.dataView[detailView.Row].BeginEdit();
                        this.detailView.dataView[detailView.Row]["TransferContractID"] = this.planContractAdapter.PlanContractList.PlanContractHdrList[0]["ContractID"].ToString();
                        this.detailView.dataView[detailView.Row].EndEdit();
                        this.detailView.Notify(new EpiNotifyArgs(this, detailView.Row, EpiTransaction.NotifyType.Initialize));
                    }
                    break;
                default:
                break;


            }

        }

        #region Search methods

        /// <summary>
        /// Loads order rows through the main adapter and then recomputes the status for whatever
        /// header row is current.
        /// </summary>
        protected override void adapterGetRows(SearchOptions o, ref bool morePages){
            
            this.adapter.GetRows(o,ref morePages);
            this.setOrderStatus();
        }

        #endregion Search methods

        #region Delete methods

        protected override bool adapterDelete(DataRow dr) {
            return this.adapter.Delete(dr);
        }

        #endregion Delete methods


        /// <summary>
        /// Points the search at GetRowsCustomPlants, for the quick search as well, and asks for a
        /// rows dataset, so the chosen orders are loaded straight into the adapter's tables. It
        /// always returns an empty string; its callers get the loaded data through the views.
        /// </summary>
        private string getOrderNumFromSearch(SearchOptions o)
        {
            o.SearchMethod = this.adapter.GetRowsCustomPlants;
            o.SetQuickSearchEnabledAlternateSearchMethod(o.SearchMethod);
            o.DataSetMode = DataSetMode.RowsDataSet;

            using(this.PushRetrieving())
            {
                this.SearchResult = this.adapter.InvokeSearch(o);
                if(SearchResult == DialogResult.OK)
                {
                    // All views are re-initialized so the header and its lines show the newly
                    // loaded orders before the status is worked out.
                    NotifyAll(EpiTransaction.NotifyType.Initialize, headView);
                    setOrderStatus();
                }

            }

            return "";
        }

        /// <summary>
        /// Searches routed here run only when shortcutLoad has been set. Otherwise the call does
        /// nothing.
        /// </summary>
        protected override void adapterInvokeSearch(SearchOptions o) {
            if (this.shortcutLoad) {
                this.getOrderNumFromSearch(o);
            }
        }

        //line state methods
        internal void setNewLineRule(string action) {
            // "Add" attaches the header lock rule once, and the flag stops it from being added
            // twice. Any other value, including the empty string passed by Undo and
            // adapterClearDataSets, removes the rule and clears the flag. Both paths notify
            // headView so controls re-read their settings.
            if (action.Equals("Add")) {
                if (!this.newLineRuleAdded) {
                    this.headView.AddRowRule(this._newLineRule);
                    this.headView.Notify(new EpiNotifyArgs(this,true,false,this.headView.Row,this.headView.Column) );
                    this.newLineRuleAdded = true;
                }

            }
            else {
                this.headView.RemoveRowRule(this._newLineRule);
                this.headView.Notify(new EpiNotifyArgs(this,true,false,this.headView.Row,this.headView.Column) );
                this.newLineRuleAdded = false;
            }
        }

        #region New line code
        /// <summary>
        /// Adds a line to the current order. With no header, or a header that is itself new, it
        /// returns true without adding anything. Otherwise pending changes are saved first, and the
        /// user's confirmation is needed, before the server builds the line under this order
        /// number.
        /// </summary>
        public bool GetNewTFOrdDtl() {
            if (!headView.HasRow || this.isNewRow(headView)) {
                return true;
            }
            
            if (!this.Update()) {
                return false;
            }
            
            if (!this.ConfirmAddNew(false)) {
                return false;
            }

            PushStatusText(EpiString.GetString("getNew"), true);
            try {
                // LastView is pointed at the line view before the call, because the column
                // handlers re-notify LastView after each change.
                LastView = detailView;
                this.adapter.GetNewTFOrdDtlOrdNum(this.getOrderNum());
                // Locks the header while the new line is unsaved; Undo and clearing the data
                // remove this lock again.
                this.setNewLineRule("Add");
                this.OnDataChanged();
            }
            catch (BusinessObjectException e) {
                // PopStatus is called on each path by hand, which keeps it paired with the
                // PushStatusText above.
                PopStatus();
                ExceptionBox.Show(e, "Get New Error");
                return false;
            }
            catch (Exception e) {
                PopStatus();
                ExceptionBox.Show(e, "Get New Error");
                return false;
            }
            // The new line is taken to be the last row in detailView, and that row is announced as
            // added.
            detailView.Notify(new EpiNotifyArgs(this,detailView.dataView.Count-1,EpiTransaction.NotifyType.AddRow));
            PopStatus();
            setOrderStatus();
            return true;
        }


        #endregion New line code


        #region Undo code

        /// <summary>
        /// After the base undo, listeners are told to refresh and the header lock rule is removed,
        /// since no new line is pending any more.
        /// </summary>
        public override bool Undo() {
            bool ret = base.Undo();
            if (this.OrderStatusChange != null) {
                this.OrderStatusChange();
            }
            this.setNewLineRule("");
            return ret;
        }

        #endregion Undo code


        #region Data Changed code

        /// <summary>
        /// Checks the whole adapter dataset, so a change to the header or to any line counts.
        /// </summary>
        public bool hasChanges() {
            return adapter.TransferOrderEntryData.HasChanges();
        }

        private bool hasData() {
            return (this.headView.HasRow || this.detailView.HasRow);
        }
        #endregion Data Changed code

        #region ClearDataSets code
        /// <summary>
        /// Returns early when neither view has a row. Otherwise it unlocks the header, clears the
        /// adapter's data and list, and empties dtUI so that the next setOrderStatus rebuilds the
        /// UI row.
        /// </summary>
        protected override void adapterClearDataSets() {
            if (!hasData()) { return; }
            setNewLineRule("");
            this.adapter.ClearData(); 
            this.adapter.ClearList();
            // Clear out the ui datatable
            this.dtUI.Clear(); 
            if (this.OrderStatusChange != null) {
                this.OrderStatusChange.Invoke();
            }
	}
        #endregion ClearDataSets code

        /// <summary>
        /// Both row-change handlers recompute the status, so it follows whichever header is
        /// current.
        /// </summary>
        private void headView_EpiRowChanged(EpiRowChangedArgs args) {
            setOrderStatus();
        }

        private void detailView_EpiRowChanged(EpiRowChangedArgs args) {
            setOrderStatus();
        }

        #region Column Changing event handlers
        /// <summary>
        /// Checks a proposed line column value before it is stored. Throwing UIException is how a
        /// value is rejected here, and business errors are shown and then rethrown as UIException.
        /// </summary>
        private void Table_ColumnChanging(object sender, DataColumnChangeEventArgs e) {
            try {
                e.Row.EndEdit();
                
                switch(e.Column.ColumnName) {
                case "PartNum":
                    string proposedPartNum = e.ProposedValue.ToString();
                    // An empty part number is allowed through without a server check, and the
                    // early return also skips the notify at the end of the handler.
                    if (proposedPartNum.Equals(string.Empty)) {
                        return;
                    }
                    // The cross-reference check may replace the typed number, for example with a
                    // part picked in the cross-reference form, so the result is written back as
                    // the proposed value.
                    if (!this.GetPartXRefInfo(ref proposedPartNum)) {
                        throw new UIException();
                    }
                    e.ProposedValue = proposedPartNum;
                    break;
                case "StagingWarehouseCode":
                    // Changing the staging warehouse clears the staging bin, because a bin picked
                    // for the old warehouse may not belong to the new one.
                    this.detailView.dataView[detailView.Row].BeginEdit();
                    this.detailView.dataView[detailView.Row]["StagingBinNum"] = string.Empty;
                    this.detailView.dataView[detailView.Row].EndEdit();
                    this.detailView.Notify(new EpiNotifyArgs(this, detailView.Row, EpiTransaction.NotifyType.Initialize));
                    this.detailView.EpiDataChanged();
                    break;
                case "TransferLinkToContract":
                    // Unlinking from a contract clears TransferContractID. That write fires this
                    // handler again for TransferContractID with an empty value, which
                    // detailView_changePlanContract accepts.
                    if (Convert.ToBoolean(e.ProposedValue) == false) {
                        e.Row["TransferContractID"] = "";
                    }
                    break;
                case "TransferContractID":
                    // First let's verify the TransferContractID is valid.
                    bool isValid = detailView_changePlanContract(e.ProposedValue.ToString());

                    if (isValid == false) {
                        throw new UIException();
                    }
                    break;
                default:
                    break;
                }

                // Runs after every case that did not return or throw, so the last active view
                // redraws with the current row.
                LastView.Notify(new EpiNotifyArgs(this, LastView.Row, EpiTransaction.NotifyType.Initialize));
            }
            catch (BusinessObjectException ex) {
                ExceptionBox.Show(ex);
                throw new UIException();
            }
        }


        /// <summary>
        /// Checks a contract ID with a search that opens no dialog, looking for active contracts
        /// with that ID in the line's plant, or in the session plant when there is no line. An
        /// empty ID is valid, so the contract can be cleared. An ID with no match shows a message
        /// and returns false.
        /// </summary>
        private bool detailView_changePlanContract(string contractID) {
            bool valid = true;

            if (string.IsNullOrEmpty(contractID) == false) {
                SearchOptions so = new SearchOptions(SearchMode.AutoSearch);
                so.DataSetMode = DataSetMode.ListDataSet;
                so.SelectMode = SelectMode.SingleSelect;
                // Quotes in the ID are doubled: an ID of C'1 gives ContractID = 'C''1' in the
                // filter.
                so.PreLoadSearchFilter = "ContractID = '" + contractID.Replace("'", "''") + "' And Active = true ";
                so.WhoCalledSearch = this.WhoAmI;
                Session currentSession = (Session)Session;
                var plant = (detailView.HasRow == true) ? this.detailView.dataView[detailView.Row]["Plant"].ToString()
                                                        : currentSession.PlantID;
                so.PreLoadSearchFilter += string.Format(" AND Plant = '{0}'", plant);

                this.planContractAdapter.InvokeSearch(so);

                if (this.planContractAdapter.PlanContractList.PlanContractHdrList.Count == 0) {
                    EpiMessageBox.Show(EpiString.GetString("planningContractInvalid"));
                    valid = false;
                }
            }

            return valid;
        }

        #region Custom Search Method
        /// <summary>
        /// Context menu search for planning contracts. The plant filter is added only when the menu
        /// item is bound to the line's TransferContractID field. If the dialog is cancelled or
        /// finds nothing, the field keeps CurrentValue.
        /// </summary>
        private object ClickPlanContractSearch(object Sender, object CurrentValue) {
            var result = CurrentValue;

            var options = new SearchOptions(SearchMode.ShowDialog);
            options.DataSetMode = DataSetMode.ListDataSet;
            options.SelectMode = SelectMode.SingleSelect;
            options.PreLoadSearchFilter = "Active = true";

            var epiBinding = ((EpiContextMenuItem)Sender).Binding.EpiBinding;
            if (epiBinding.ToString().Equals("detailView.TransferContractID", StringComparison.OrdinalIgnoreCase)) {
                options.WhoCalledSearch = this.WhoAmI;
                var currentSession = (Session)this.Session;
                var plant = (detailView.HasRow == true) ? this.detailView.dataView[detailView.Row]["Plant"].ToString()
                                                        : currentSession.PlantID;
                options.PreLoadSearchFilter += string.Format(" AND Plant = '{0}'", plant);
            }

            using (PushRetrieving()) {
                var searchResult = this.planContractAdapter.InvokeSearch(options);

                if (searchResult == DialogResult.OK && this.planContractAdapter.PlanContractList.PlanContractHdrList.Count > 0) {
                    result = this.planContractAdapter.PlanContractList.PlanContractHdrList[0]["ContractID"].ToString();

                }
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Pushes the "retrievingData" status text and returns a disposer that removes it, for use
        /// in a using block.
        /// </summary>
        private StatusDisposer PushRetrieving()
        {
            return PushDisposableStatusText(EpiString.GetString("retrievingData"), true);
        }

        /// <summary>
        /// Sets LineStatus from the boolean OpenLine: true gives "Open" and false gives "Closed".
        /// It is the counterpart of setOpenLine.
        /// </summary>
        private void setLineStatus(){
            DataRow dr = this.detailView.dataView[detailView.Row].Row;
            dr.BeginEdit();
            if ((bool)dr["OpenLine"]) {
                this.detailView.dataView[detailView.Row]["LineStatus"] = "Open";
            }
            else {
                    this.detailView.dataView[detailView.Row]["LineStatus"] = "Closed";  

            }
            dr.EndEdit();
            NotifyAll();
        }

        /// <summary>
        /// Sets OpenLine from LineStatus. Any text other than "Open" or "Closed" leaves OpenLine as
        /// it was. When the line ends up closed it is saved right away, and a failed save undoes
        /// the changes. The status is recomputed either way.
        /// </summary>
        private void setOpenLine(){
            DataRow dr = this.detailView.dataView[detailView.Row].Row;
            dr.BeginEdit();
            switch(dr["LineStatus"].ToString()) {
	        case "Open":
                dr["OpenLine"] = true;
                break;
            case "Closed":
                dr["OpenLine"] = false;
                break;
            }
            dr.EndEdit();
            if (Convert.ToBoolean(dr["OpenLine"]) == false){
                if (!this.Update()) {
                    undoChanges();
                }
            }
            this.setOrderStatus();
            NotifyAll();
        }

        /// <summary>
        /// Writes the part number back to the current line and refreshes only that grid row. It
        /// does nothing when there is no line.
        /// </summary>
        private void changedPartNum(String partNum){
            if (this.detailView.HasRow) {
                this.detailView.dataView[detailView.Row].BeginEdit();
                this.detailView.dataView[detailView.Row]["PartNum"] = partNum;
                this.detailView.dataView[detailView.Row].EndEdit();
                EpiNotifyArgs e1 = new EpiNotifyArgs(this,detailView.Row,EpiTransaction.NotifyType.Initialize);
                e1.ChangeGridPropsCurrentRowOnly = true;
                this.detailView.Notify(e1);
            }
        }


        /// <summary>
        /// Handles header and line columns after a change is stored, calling the adapter method
        /// that matches the column. The flag makes any change made from inside this handler return
        /// at once. For example, LineStatus set to "Closed" calls setOpenLine, which writes
        /// OpenLine; without the flag, that write would run setLineStatus and write LineStatus
        /// again.
        /// </summary>
        private void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e) {
            if (_changingStatus) {
                return;
            }
            _changingStatus = true;
            try {
                e.Row.EndEdit();

                switch(e.Column.ColumnName)   {
                case "PartNum":
                    this.changedPartNum(e.ProposedValue.ToString());
                    break;
                
                case "NeedByDate":
                    // The need-by date feeds the ship date, which the adapter works out from the
                    // whole dataset.
                    this.adapter.GetTransferShipDate(this.adapter.TransferOrderEntryData);
                    this.detailView.EpiDataChanged();
                    break;

                case "LineStatus":
                    this.setOpenLine();
                    break;

                case "OpenLine":
                    this.setLineStatus();
                    break;
                case "Plant":
                    this.adapter.ChangeFromPlant(this.adapter.TransferOrderEntryData);
                    break;
                case "SellingQtyUOM":
                    this.adapter.ChangeSellingQtyUOM(this.adapter.TransferOrderEntryData);
                    this.detailView.EpiDataChanged();
                    break;
                case "SellingQty":
                    this.adapter.ChangeSellingQty(this.adapter.TransferOrderEntryData);
                    this.detailView.EpiDataChanged();
                    break;
                case "TransferContractID":
                case "TransferLinkToContract":
                    this.adapter.ChangeTransferContractID();
                    this.detailView.Notify(new EpiNotifyArgs(this, this.detailView.Row, EpiTransaction.NotifyType.Initialize));
                    this.detailView.EpiDataChanged();
                    break;
                case "ShipViaCode":
                    // A ship via change on the header can be copied to the lines. It happens only
                    // when there are lines and the user answers Yes; every line is then marked "U"
                    // before ChangeShipVia is called.
                    if (this.detailView.dataView.Count > 0 && EpiMessageBox.Show(EpiString.GetString("UpdateShipVia"),"", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        foreach(DataRow dr in this.detailView.dataView.Table.Rows) {
                            dr["RowMod"] = "U";
                        }
                        this.adapter.ChangeShipVia();
                        NotifyAll();
                    }
					break;
                default:
                break;
            }
            }
            catch (BusinessObjectException be) {
                ExceptionBox.Show(be);
                throw new UIException();
            }
            finally {
                // The finally block runs on every path, including a rethrown UIException. The flag
                // is cleared here, so a failed change cannot leave the handler blocked.
                LastView.Notify(new EpiNotifyArgs(this, LastView.Row, EpiTransaction.NotifyType.Initialize));
                _changingStatus = false;
            }
        }

        #endregion Column Changing event handlers
        

        #region Dispose code

        /// <summary>
        /// Unhooks the table and row handlers that TransactionLoad attached. A failure while
        /// unhooking shows a message with the transaction name instead of stopping the dispose, and
        /// base.Dispose still runs.
        /// </summary>
        public override void Dispose(bool disposing) {
            if (disposing) {
                try {

                    this.headView.dataView.Table.ColumnChanged -= new DataColumnChangeEventHandler(Table_ColumnChanged);
                    this.detailView.dataView.Table.ColumnChanged -= new DataColumnChangeEventHandler(Table_ColumnChanged);
                    this.detailView.dataView.Table.ColumnChanging -= new DataColumnChangeEventHandler(Table_ColumnChanging);
                    this.detailView.EpiRowChanged -= new EpiRowChanged(this.detailView_EpiRowChanged);
                    this.headView.EpiRowChanged -= new EpiRowChanged(this.headView_EpiRowChanged);
                }
                catch {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
            }
            base.Dispose(disposing);
        }
        #endregion Dispose code
        

        #region Properties

        /// <summary>
        /// Current header's order number as text, or an empty string when no header row is
        /// selected.
        /// </summary>
        internal string TFOrdNum {
            get {
                if (!this.headView.HasRow) {
                    return string.Empty;
                }
                else {
                    return this.headView.dataView[headView.Row]["TFOrdNum"].ToString();
                }
            }
        }

        /// <summary>
        /// Current line's line number as text, or an empty string when no line row is selected.
        /// </summary>
        internal string TFOrdLine {
            get {
                if (!this.detailView.HasRow) {
                    return string.Empty;
                }
                else {
                    return this.detailView.dataView[detailView.Row]["TFOrdLine"].ToString();
                }
            }
        }

        #endregion Properties

        /// <summary>
        /// Asks the server to resolve a part number. If the server says the choice is interactive,
        /// the cross-reference picker opens, and the check runs again with that pick. Warnings are
        /// shown; answering No to a prompt rejects the part. Any exception is shown and gives false.
        /// </summary>
        public bool GetPartXRefInfo(ref string proposedPartNum) {
            // The row ID and row type start empty on the first server call; they are filled only
            // from the picker's result for the second call.
            bool aOk = true;
            bool isInteractive = false;
            string warningMsg = "";
            string promptMsg = "";
            string sysRowID = "";
            string rowType = "";

            try {
                aOk = adapter.OnChangePartNum(
                    ref proposedPartNum,
                    adapter.TransferOrderEntryData,
                    sysRowID,
                    rowType,
                    ref warningMsg,
                    ref promptMsg,
                    ref isInteractive
                );
                if (aOk) {
                    // When the server reports that the choice is interactive, the modal picker
                    // opens with the typed part number.
                    if (isInteractive) {
                        LaunchFormOptions launchOptions = new LaunchFormOptions();
                        Hashtable inputHash = new Hashtable();
                        inputHash.Add("PartNum", proposedPartNum);
                        inputHash.Add("Handheld", "no");
                        launchOptions.ValueIn = inputHash;
                        launchOptions.IsModal = true;
                        Hashtable hash = (Hashtable)ProcessCaller.LaunchForm(this, "Erp.UI.PartXRefSelectEntry", launchOptions);

                        // An empty PartNum from the picker means nothing was chosen, and the
                        // result of the first call is kept.
                        if (hash["PartNum"].ToString() != "") {
                            proposedPartNum = hash["PartNum"].ToString();
                            sysRowID = hash["RowGUID"].ToString();
                            rowType = hash["PartType"].ToString();
                            aOk = adapter.OnChangePartNum(
                                ref proposedPartNum,
                                adapter.TransferOrderEntryData,
                                sysRowID,
                                rowType,
                                ref warningMsg,
                                ref promptMsg,
                                ref isInteractive
                            );
                        }
                    }
                    if (warningMsg.Length > 0) {
                        EpiMessageBox.Show(warningMsg);
                    }
                    // A prompt answered No rejects the part even though the server accepted it.
                    // Any answer other than No keeps the result.
                    if (promptMsg.Length > 0 &&
                        EpiMessageBox.Show(promptMsg, "", MessageBoxButtons.YesNo) == DialogResult.No) {
                            aOk = false;
                    }
                }
            }
            catch (Exception e) {
                ExceptionBox.Show(e);
                aOk = false;
            }
            return aOk;
        }
    }
}
