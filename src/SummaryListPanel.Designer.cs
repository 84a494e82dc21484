namespace Erp.UI.App.TransferOrderEntry
{
    public class SummaryListPanel : Ice.Lib.Framework.EpiBasePanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public SummaryListPanel()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gets the GrdList.
        /// </summary>
        public Ice.Lib.Framework.EpiUltraGrid GrdList
        {
            get { return this.grdList; }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand Data_group0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TFOrdDtl", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryListPanel));
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TFOrdNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TFOrdLine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpenLine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OurStockQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WarehouseCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OurStockShippedQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Plant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToPlant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderFirm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RequestDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NeedByDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Shipped");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ManualOrder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyJobNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DemandJobNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipViaCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TFLineNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceivedQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdditionalQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirmDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirmUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DemandAsmSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DemandMtlSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyAsmSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyMtlSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StockTrans");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OurStockQtyUOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SellingQtyUOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SellingQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SellingShippedQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SelectForPicking");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StagingWarehouseCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StagingBinNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PickError");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LinkToContract");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TransferContractID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TransferLinkToContract");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EpicorFSA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateOrder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DimCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DimCodeDimCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DimConvFactor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayShipQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromPlantDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvtyUOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LineStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Packages");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PkgClass");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PkgClassDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PkgCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PkgCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RequiredQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RevisionNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StagingBinDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ThisOrderInvtyQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToPlantDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotNetWeight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Weight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AvailSerialNumbers");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BinNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartDescPricePerCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartDescTrackSerialNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartDescPartDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartDescTrackDimension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartDescSalesUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartDescIUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartDescSellingFactor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartDescTrackLots");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipViaCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipViaCodeWebDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StageWhseCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WarehouseCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Data_col82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.UltraWinGrid.UltraGridBand DisplayLayout_group0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand DisplayLayout_group1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand DisplayLayout_group2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand DisplayLayout_group3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand DisplayLayout_group4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.listData = new Erp.BO.TransferOrderEntryDataSet();
            this.grdList = new Ice.Lib.Framework.EpiUltraGrid();
            this.cboShipVia = new Erp.UI.Controls.Combos.ShipViaCombo();
            this.cboStatus = new Ice.Lib.Framework.EpiUltraCombo();
            this.cmbSellingQtyUOM = new Erp.UI.Controls.Combos.UOMCombo();
            this.cboStageWhse = new Erp.UI.Controls.Combos.PlantWarehseCombo();
            this.cboWarehouseCode = new Erp.UI.Controls.Combos.PlantWhseCombo();

            ((System.ComponentModel.ISupportInitialize)(this.listData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipVia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSellingQtyUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStageWhse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWarehouseCode)).BeginInit();
            this.SuspendLayout();
            
            // listData            
            this.listData.DataSetName = "TransferOrderEntryDataSet";
            this.listData.Locale = new System.Globalization.CultureInfo("en-US");
            this.listData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            
            // grdList
            this.grdList.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.grdList.BaseCurrencyCols = new string[0];
            this.grdList.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdList.DataSource = this.listData.TFOrdDtl;
            this.grdList.DisabledColumns = new string[0];
            Data_col0.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col0.Header.VisiblePosition = 14;
            Data_col0.Hidden = true;
            Data_col1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col1.Header.VisiblePosition = 15;
            Data_col1.Hidden = true;
            Data_col2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col2.Header.VisiblePosition = 0;
            Data_col3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col3.Header.VisiblePosition = 17;
            Data_col3.Hidden = true;
            Data_col4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col4.Header.Caption = resources.GetString("resource.Caption");
            Data_col4.Header.VisiblePosition = 1;
            Data_col4.Width = 154;
            Data_col5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col5.Header.VisiblePosition = 5;
            Data_col5.Hidden = true;
            Data_col6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            resources.ApplyResources(Data_col6.Header, "ultraGridColumn7.Header");
            Data_col6.Header.VisiblePosition = 50;
            Data_col6.ForceApplyResources = "Header";
            Data_col7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col7.Header.VisiblePosition = 7;
            Data_col7.Hidden = true;
            Data_col8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col8.Header.VisiblePosition = 19;
            Data_col8.Hidden = true;
            Data_col9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col9.Header.VisiblePosition = 20;
            Data_col9.Hidden = true;
            Data_col10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col10.Header.VisiblePosition = 21;
            Data_col10.Hidden = true;
            Data_col11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col11.Header.VisiblePosition = 11;
            Data_col12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col12.Header.VisiblePosition = 10;
            Data_col13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col13.Header.VisiblePosition = 18;
            Data_col13.Hidden = true;
            Data_col14.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col14.Header.VisiblePosition = 22;
            Data_col14.Hidden = true;
            Data_col15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col15.Header.VisiblePosition = 23;
            Data_col15.Hidden = true;
            Data_col16.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col16.Header.VisiblePosition = 24;
            Data_col16.Hidden = true;
            Data_col17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col17.Header.VisiblePosition = 12;
            Data_col18.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col18.Header.VisiblePosition = 25;
            Data_col18.Hidden = true;
            Data_col19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col19.Header.VisiblePosition = 26;
            Data_col19.Hidden = true;
            Data_col20.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col20.Header.VisiblePosition = 27;
            Data_col20.Hidden = true;
            Data_col21.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col21.Header.VisiblePosition = 29;
            Data_col21.Hidden = true;
            Data_col22.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col22.Header.VisiblePosition = 30;
            Data_col22.Hidden = true;
            Data_col23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col23.Header.VisiblePosition = 28;
            Data_col23.Hidden = true;
            Data_col24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col24.Header.VisiblePosition = 31;
            Data_col24.Hidden = true;
            Data_col25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col25.Header.VisiblePosition = 32;
            Data_col25.Hidden = true;
            Data_col26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col26.Header.VisiblePosition = 34;
            Data_col26.Hidden = true;
            Data_col27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col27.Header.VisiblePosition = 38;
            Data_col27.Hidden = true;
            Data_col28.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col28.Header.VisiblePosition = 6;
            Data_col28.Hidden = true;
            Data_col29.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col29.Header.VisiblePosition = 4;
            Data_col30.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col30.Header.VisiblePosition = 3;
            Data_col31.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col31.Header.VisiblePosition = 8;
            Data_col32.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col32.Header.VisiblePosition = 49;
            Data_col32.Hidden = true;
            Data_col33.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col33.Header.VisiblePosition = 51;
            Data_col33.Width = 194;
            Data_col34.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col34.Header.VisiblePosition = 52;
            Data_col34.Width = 165;
            Data_col35.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col35.Header.VisiblePosition = 53;
            Data_col35.Hidden = true;
            Data_col36.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col36.Header.VisiblePosition = 47;
            Data_col36.Hidden = true;
            Data_col37.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col37.Header.VisiblePosition = 46;
            Data_col37.Hidden = true;
            resources.ApplyResources(Data_col38.Header, "ultraGridColumn29.Header");
            Data_col38.Header.VisiblePosition = 35;
            Data_col38.ForceApplyResources = "Header";
            resources.ApplyResources(Data_col39.Header, "ultraGridColumn30.Header");
            Data_col39.Header.VisiblePosition = 36;
            Data_col39.ForceApplyResources = "Header";
            resources.ApplyResources(Data_col40.Header, "ultraGridColumn33.Header");
            Data_col40.Header.VisiblePosition = 39;
            Data_col40.ForceApplyResources = "Header";
            resources.ApplyResources(Data_col41.Header, "ultraGridColumn34.Header");
            Data_col41.Header.VisiblePosition = 41;
            Data_col41.ForceApplyResources = "Header";
            Data_col42.Header.VisiblePosition = 42;
            Data_col43.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col43.Header.VisiblePosition = 43;
            Data_col43.Hidden = true;
            Data_col44.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col44.Header.VisiblePosition = 55;
            Data_col44.Hidden = true;
            Data_col45.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col45.Header.VisiblePosition = 66;
            Data_col45.Hidden = true;
            Data_col46.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col46.Header.VisiblePosition = 64;
            Data_col46.Hidden = true;
            Data_col47.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col47.Header.VisiblePosition = 69;
            Data_col47.Hidden = true;
            Data_col48.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col48.Header.VisiblePosition = 65;
            Data_col48.Hidden = true;
            Data_col49.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col49.Header.VisiblePosition = 37;
            Data_col49.Hidden = true;
            Data_col50.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col50.Header.VisiblePosition = 9;
            Data_col51.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col51.Header.VisiblePosition = 13;
            Data_col52.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col52.Header.VisiblePosition = 54;
            Data_col52.Hidden = true;
            Data_col53.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col53.Header.VisiblePosition = 61;
            Data_col53.Hidden = true;
            Data_col54.Header.VisiblePosition = 44;
            Data_col55.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col55.Header.VisiblePosition = 59;
            Data_col55.Hidden = true;
            Data_col56.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col56.Header.VisiblePosition = 72;
            Data_col56.Hidden = true;
            Data_col57.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col57.Header.VisiblePosition = 60;
            Data_col57.Hidden = true;
            Data_col58.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col58.Header.VisiblePosition = 73;
            Data_col58.Hidden = true;
            Data_col59.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col59.Header.VisiblePosition = 16;
            Data_col59.Hidden = true;
            Data_col60.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col60.Header.VisiblePosition = 62;
            Data_col60.Hidden = true;
            Data_col61.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col61.Header.VisiblePosition = 40;
            Data_col61.Hidden = true;
            Data_col62.Header.VisiblePosition = 45;
            Data_col62.Hidden = true;
            Data_col63.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col63.Header.VisiblePosition = 70;
            Data_col63.Hidden = true;
            Data_col64.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col64.Header.VisiblePosition = 33;
            Data_col64.Hidden = true;
            Data_col65.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col65.Header.VisiblePosition = 57;
            Data_col65.Hidden = true;
            Data_col66.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col66.Header.VisiblePosition = 56;
            Data_col66.Hidden = true;
            Data_col67.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col67.Header.VisiblePosition = 63;
            Data_col67.Hidden = true;
            Data_col68.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col68.Header.VisiblePosition = 58;
            Data_col68.Hidden = true;
            Data_col69.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col69.Header.VisiblePosition = 48;
            Data_col69.Hidden = true;
            Data_col70.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col70.Header.VisiblePosition = 74;
            Data_col71.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col71.Header.VisiblePosition = 71;
            Data_col71.Hidden = true;
            Data_col72.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col72.Header.VisiblePosition = 2;
            Data_col72.Width = 284;
            Data_col73.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col73.Header.VisiblePosition = 68;
            Data_col73.Hidden = true;
            Data_col74.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col74.Header.VisiblePosition = 76;
            Data_col74.Hidden = true;
            Data_col75.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col75.Header.VisiblePosition = 77;
            Data_col76.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col76.Header.VisiblePosition = 79;
            Data_col76.Hidden = true;
            Data_col77.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col77.Header.VisiblePosition = 67;
            Data_col77.Hidden = true;
            Data_col78.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col78.Header.VisiblePosition = 75;
            Data_col78.Hidden = true;
            Data_col79.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col79.Header.VisiblePosition = 78;
            Data_col79.Hidden = true;
            Data_col80.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col80.Header.VisiblePosition = 82;
            Data_col80.Hidden = true;
            Data_col81.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col81.Header.VisiblePosition = 80;
            Data_col81.Hidden = true;
            Data_col82.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            Data_col82.Header.VisiblePosition = 81;
            Data_col82.Hidden = true;
            Data_group0.Columns.AddRange(new object[] {
            Data_col0,
            Data_col1,
            Data_col2,
            Data_col3,
            Data_col4,
            Data_col5,
            Data_col6,
            Data_col7,
            Data_col8,
            Data_col9,
            Data_col10,
            Data_col11,
            Data_col12,
            Data_col13,
            Data_col14,
            Data_col15,
            Data_col16,
            Data_col17,
            Data_col18,
            Data_col19,
            Data_col20,
            Data_col21,
            Data_col22,
            Data_col23,
            Data_col24,
            Data_col25,
            Data_col26,
            Data_col27,
            Data_col28,
            Data_col29,
            Data_col30,
            Data_col31,
            Data_col32,
            Data_col33,
            Data_col34,
            Data_col35,
            Data_col36,
            Data_col37,
            Data_col38,
            Data_col39,
            Data_col40,
            Data_col41,
            Data_col42,
            Data_col43,
            Data_col44,
            Data_col45,
            Data_col46,
            Data_col47,
            Data_col48,
            Data_col49,
            Data_col50,
            Data_col51,
            Data_col52,
            Data_col53,
            Data_col54,
            Data_col55,
            Data_col56,
            Data_col57,
            Data_col58,
            Data_col59,
            Data_col60,
            Data_col61,
            Data_col62,
            Data_col63,
            Data_col64,
            Data_col65,
            Data_col66,
            Data_col67,
            Data_col68,
            Data_col69,
            Data_col70,
            Data_col71,
            Data_col72,
            Data_col73,
            Data_col74,
            Data_col75,
            Data_col76,
            Data_col77,
            Data_col78,
            Data_col79,
            Data_col80,
            Data_col81,
            Data_col82});
            this.grdList.DisplayLayout.BandsSerializer.Add(Data_group0);
            this.grdList.DisplayLayout.MaxBandDepth = 1;
            this.grdList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.grdList.DocCurrencyCols = new string[0];
            this.grdList.EpiBinding = "detailView";
            this.grdList.EpiGuid = "7908565c-cc3c-43d1-b85b-9921ad88fb89";
            this.grdList.Location = new System.Drawing.Point(8, 0);
            this.grdList.Name = "grdList";
            this.grdList.PreserveColSettings = new string[0];
            this.grdList.Size = new System.Drawing.Size(544, 344);
            this.grdList.TabIndex = 50;
            resources.ApplyResources(this.grdList, "grdList");
            this.grdList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            
            // cboShipVia
            this.cboShipVia.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboShipVia.DBColumn = "ShipViaCode";
            this.cboShipVia.DescColumnName = "ShipViaCodeDescription";
            DisplayLayout_group0.ColHeadersVisible = false;
            DisplayLayout_group0.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            DisplayLayout_group0.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboShipVia.DisplayLayout.BandsSerializer.Add(DisplayLayout_group0);
            this.cboShipVia.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboShipVia.EpiAltSearchMethod = null;
            this.cboShipVia.EpiBinding = "detailView.ShipViaCode";
            this.cboShipVia.EpiGuid = "e0b4c43e-5a32-4ca6-bdbe-fc1eb55cb5ef";
            this.cboShipVia.Location = new System.Drawing.Point(192, 168);
            this.cboShipVia.Name = "cboShipVia";
            this.cboShipVia.Size = new System.Drawing.Size(100, 22);
            this.cboShipVia.TabIndex = 52;
            
            // cboStatus
            this.cboStatus.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboStatus.DBColumn = "LineStatus";
            DisplayLayout_group1.ColHeadersVisible = false;
            DisplayLayout_group1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            DisplayLayout_group1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboStatus.DisplayLayout.BandsSerializer.Add(DisplayLayout_group1);
            this.cboStatus.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboStatus.EpiBinding = "detailView.LineStatus";
            this.cboStatus.EpiGuid = "e5ea21a6-9dba-4ab0-a500-be750959eb4c";
            this.cboStatus.Location = new System.Drawing.Point(192, 200);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.RetrieveOnActivate = false;
            this.cboStatus.Size = new System.Drawing.Size(100, 22);
            this.cboStatus.TabIndex = 53;
            
            // cmbSellingQtyUOM
            this.cmbSellingQtyUOM.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbSellingQtyUOM.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbSellingQtyUOM.DescColumnName = "UOMCode";
            DisplayLayout_group2.ColHeadersVisible = false;
            DisplayLayout_group2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            DisplayLayout_group2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbSellingQtyUOM.DisplayLayout.BandsSerializer.Add(DisplayLayout_group2);
            this.cmbSellingQtyUOM.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbSellingQtyUOM.EpiAltSearchMethod = null;
            this.cmbSellingQtyUOM.EpiFiltersParams = new string[] {
        "PartNumColName=?[PartNum]",
        "UOMClassIDColName=",
        "StockOnly=?[PartDescTrackDimension]",
        "TargetUOMCodeColName=",
        "UOMClassID=",
        "RetrieveAll="};
            this.cmbSellingQtyUOM.EpiGuid = "eed7ce8d-78aa-4fcd-9fc3-6b2e79787ec3";
            this.cmbSellingQtyUOM.Location = new System.Drawing.Point(192, 140);
            this.cmbSellingQtyUOM.Name = "cmbSellingQtyUOM";
            this.cmbSellingQtyUOM.Size = new System.Drawing.Size(100, 22);
            this.cmbSellingQtyUOM.TabIndex = 10062;
            this.cmbSellingQtyUOM.Visible = false;
            
            // cboStageWhse
            this.cboStageWhse.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboStageWhse.DBColumn = "StagingWarehouseCode";
            this.cboStageWhse.DescColumnName = "StageWhseCodeDescription";
            DisplayLayout_group3.ColHeadersVisible = false;
            DisplayLayout_group3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            DisplayLayout_group3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboStageWhse.DisplayLayout.BandsSerializer.Add(DisplayLayout_group3);
            this.cboStageWhse.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboStageWhse.EpiAltSearchMethod = null;
            this.cboStageWhse.EpiBinding = "detailView.StagingWarehouseCode";
            this.cboStageWhse.EpiFiltersParams = new string[] {
        "PlantColumn=?[Plant]"};
            this.cboStageWhse.EpiGuid = "202f0b72-3193-4b52-aaab-5573ab3fe2cc";
            this.cboStageWhse.Location = new System.Drawing.Point(192, 228);
            this.cboStageWhse.Name = "cboStageWhse";
            this.cboStageWhse.Size = new System.Drawing.Size(166, 22);
            this.cboStageWhse.TabIndex = 10065;
            
            // cboWarehouseCode
            this.cboWarehouseCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboWarehouseCode.DBColumn = "WarehouseCode";
            this.cboWarehouseCode.DescColumnName = "WarehouseCodeDescription";
            DisplayLayout_group4.ColHeadersVisible = false;
            DisplayLayout_group4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            DisplayLayout_group4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboWarehouseCode.DisplayLayout.BandsSerializer.Add(DisplayLayout_group4);
            this.cboWarehouseCode.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboWarehouseCode.EpiAltSearchMethod = null;
            this.cboWarehouseCode.EpiBinding = "detailView.WarehouseCode";
            this.cboWarehouseCode.EpiFiltersParams = new string[] {
        "PartNumColumn="};
            this.cboWarehouseCode.EpiGuid = "9f142fe5-1b77-4e7d-9549-85fbecf4c91d";
            this.cboWarehouseCode.Location = new System.Drawing.Point(192, 256);
            this.cboWarehouseCode.Name = "cboWarehouseCode";
            this.cboWarehouseCode.Size = new System.Drawing.Size(196, 22);
            this.cboWarehouseCode.TabIndex = 10066;
            
            // SummaryListPanel
            this.Controls.Add(this.cboWarehouseCode);
            this.Controls.Add(this.cboStageWhse);
            this.Controls.Add(this.cmbSellingQtyUOM);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.cboShipVia);
            this.Controls.Add(this.grdList);
            this.Name = "SummaryListPanel";
            this.Size = new System.Drawing.Size(560, 352);
            this.Controls.SetChildIndex(this.grdList, 0);
            this.Controls.SetChildIndex(this.cboShipVia, 0);
            this.Controls.SetChildIndex(this.cboStatus, 0);
            this.Controls.SetChildIndex(this.cmbSellingQtyUOM, 0);
            this.Controls.SetChildIndex(this.cboStageWhse, 0);
            this.Controls.SetChildIndex(this.cboWarehouseCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.listData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipVia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSellingQtyUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStageWhse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWarehouseCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Erp.BO.TransferOrderEntryDataSet listData;
        private Ice.Lib.Framework.EpiUltraGrid grdList;
        public Erp.UI.Controls.Combos.ShipViaCombo cboShipVia;
        public Ice.Lib.Framework.EpiUltraCombo cboStatus;
        public Erp.UI.Controls.Combos.UOMCombo cmbSellingQtyUOM;
        public Erp.UI.Controls.Combos.PlantWarehseCombo cboStageWhse;
        public Erp.UI.Controls.Combos.PlantWhseCombo cboWarehouseCode;
    }
}
