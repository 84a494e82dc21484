namespace Erp.UI.App.TransferOrderEntry
{
    /// <summary>
    /// Display and entry of Transfer Order Number.  </summary>
    public class SummaryHeaderPanel : Ice.Lib.Framework.EpiBasePanel
    {
        #region Control/Component Declarations

        public Ice.Lib.Framework.EpiTextBox tbxTransferOrder;
        private Erp.BO.TFOrdHedListDataSet dsTfOrdHedList;
        private Erp.BO.TransferOrderEntryDataSet dsTransferOrderEntry;
        public Ice.Lib.Framework.EpiShape shpMessage;
        public Ice.Lib.Framework.EpiButton btnOrderNumber;
        private Ice.Lib.Framework.EpiLabel lblEnteredBy;
        public Ice.Lib.Framework.EpiTextBox tbxEnteredBy;
        private Ice.Lib.Framework.EpiLabel lblOrderDate;
        private Ice.Lib.Framework.EpiLabel lblFromPlant;
        private Ice.Lib.Framework.EpiLabel lblToPlant;
        private Ice.Lib.Framework.EpiDateTimeEditor dteOderDate;
        public Ice.Lib.Framework.EpiTextBox tbxUserName;
        private Ice.Lib.Framework.EpiLabel lblShipVia;
        public Erp.UI.Controls.Combos.ShipViaCombo cboShipVia;
        private Ice.Lib.Framework.EpiGroupBox groupBox1;
        public Ice.Lib.Framework.EpiTextBox tbxToPlant;
        public Erp.UI.Controls.Combos.PlantFromCombo cboPlant;
        private Ice.Lib.Framework.EpiCheckBox chkAutoPrint;
        private Ice.Lib.Framework.EpiLabel lblAutoPrint;
        private System.ComponentModel.IContainer components;
        #endregion
    
        public SummaryHeaderPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        
        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( SummaryHeaderPanel ) );
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand( "", -1 );
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand( "", -1 );
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.btnOrderNumber = new Ice.Lib.Framework.EpiButton();
            this.tbxTransferOrder = new Ice.Lib.Framework.EpiTextBox();
            this.groupBox1 = new Ice.Lib.Framework.EpiGroupBox();
            this.chkAutoPrint = new Ice.Lib.Framework.EpiCheckBox();
            this.lblAutoPrint = new Ice.Lib.Framework.EpiLabel();
            this.tbxToPlant = new Ice.Lib.Framework.EpiTextBox();
            this.cboShipVia = new Erp.UI.Controls.Combos.ShipViaCombo();
            this.cboPlant = new Erp.UI.Controls.Combos.PlantFromCombo();
            this.lblShipVia = new Ice.Lib.Framework.EpiLabel();
            this.tbxUserName = new Ice.Lib.Framework.EpiTextBox();
            this.dteOderDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.lblToPlant = new Ice.Lib.Framework.EpiLabel();
            this.lblFromPlant = new Ice.Lib.Framework.EpiLabel();
            this.lblOrderDate = new Ice.Lib.Framework.EpiLabel();
            this.tbxEnteredBy = new Ice.Lib.Framework.EpiTextBox();
            this.lblEnteredBy = new Ice.Lib.Framework.EpiLabel();
            this.shpMessage = new Ice.Lib.Framework.EpiShape();
            this.dsTfOrdHedList = new Erp.BO.TFOrdHedListDataSet();
            this.dsTransferOrderEntry = new Erp.BO.TransferOrderEntryDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTransferOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxToPlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipVia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteOderDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEnteredBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTfOrdHedList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTransferOrderEntry)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOrderNumber
            // 
            this.btnOrderNumber.DBColumn = "Search";
            this.btnOrderNumber.EpiBinding = "headView.Search";
            this.btnOrderNumber.EpiGuid = "9d23bb59-ae37-4fca-9a3a-bd97b548cc98";
            this.btnOrderNumber.EpiKeyField = true;
            this.btnOrderNumber.Location = new System.Drawing.Point(3, 15);
            this.btnOrderNumber.Name = "btnOrderNumber";
            this.btnOrderNumber.Size = new System.Drawing.Size(128, 22);
            this.btnOrderNumber.TabIndex = 0;
            this.btnOrderNumber.TabStop = false;
            resources.ApplyResources(this.btnOrderNumber, "btnOrderNumber");
            this.btnOrderNumber.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // appearance1
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.tbxTransferOrder.Appearance = appearance1;
            this.tbxTransferOrder.AutoSize = false;
            this.tbxTransferOrder.DBColumn = "TFOrdNum";
            this.tbxTransferOrder.EpiBinding = "headView.TFOrdNum";
            this.tbxTransferOrder.EpiGuid = "46567b2e-6bc0-4967-be35-a0ec6843838f";
            this.tbxTransferOrder.EpiKeyField = true;
            this.tbxTransferOrder.EpiLabel = "btnOrderNumber";
            this.tbxTransferOrder.Location = new System.Drawing.Point(136, 16);
            this.tbxTransferOrder.Name = "tbxTransferOrder";
            this.tbxTransferOrder.Size = new System.Drawing.Size(144, 20);
            this.tbxTransferOrder.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkAutoPrint);
            this.groupBox1.Controls.Add(this.lblAutoPrint);
            this.groupBox1.Controls.Add(this.tbxToPlant);
            this.groupBox1.Controls.Add(this.cboShipVia);
            this.groupBox1.Controls.Add(this.cboPlant);
            this.groupBox1.Controls.Add(this.lblShipVia);
            this.groupBox1.Controls.Add(this.tbxUserName);
            this.groupBox1.Controls.Add(this.dteOderDate);
            this.groupBox1.Controls.Add(this.lblToPlant);
            this.groupBox1.Controls.Add(this.lblFromPlant);
            this.groupBox1.Controls.Add(this.lblOrderDate);
            this.groupBox1.Controls.Add(this.tbxEnteredBy);
            this.groupBox1.Controls.Add(this.lblEnteredBy);
            this.groupBox1.Controls.Add(this.shpMessage);
            this.groupBox1.Controls.Add(this.btnOrderNumber);
            this.groupBox1.Controls.Add(this.tbxTransferOrder);
            this.groupBox1.EpiGuid = "810241f6-e91e-4112-be62-f77982737f3c";
            this.groupBox1.Location = new System.Drawing.Point(8, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(568, 173);
            this.groupBox1.TabIndex = 60;
            // 
            // chkAutoPrint
            // 
            this.chkAutoPrint.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkAutoPrint.DBColumn = "AutoPrintReady";
            this.chkAutoPrint.EpiBinding = "headView.AutoPrintReady";
            this.chkAutoPrint.EpiGuid = "cb77116c-913c-4a1f-956c-a8b00dd3a2cf";
            this.chkAutoPrint.EpiLabel = "lblAutoPrint";
            this.chkAutoPrint.Location = new System.Drawing.Point(475, 43);
            this.chkAutoPrint.Name = "chkAutoPrint";
            this.chkAutoPrint.Size = new System.Drawing.Size(20, 20);
            this.chkAutoPrint.TabIndex = 17;
            this.chkAutoPrint.Text = "";
            // 
            // appearance2
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblAutoPrint.Appearance = appearance2;
            this.lblAutoPrint.EpiGuid = "dc59eaa7-0309-4db2-bf37-335c8b2831c3";
            this.lblAutoPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblAutoPrint.Location = new System.Drawing.Point(338, 43);
            this.lblAutoPrint.Name = "lblAutoPrint";
            this.lblAutoPrint.Size = new System.Drawing.Size(132, 20);
            this.lblAutoPrint.TabIndex = 16;
            resources.ApplyResources(this.lblAutoPrint, "lblAutoPrint");
            // 
            // appearance3
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.tbxToPlant.Appearance = appearance3;
            this.tbxToPlant.AutoSize = false;
            this.tbxToPlant.DBColumn = "ToPlantDesc";
            this.tbxToPlant.EpiBinding = "headView.ToPlantDesc";
            this.tbxToPlant.EpiGuid = "0c0a661c-f86f-4369-8de1-8f6641cbdac1";
            this.tbxToPlant.EpiLabel = "lblToPlant";
            this.tbxToPlant.Location = new System.Drawing.Point(136, 96);
            this.tbxToPlant.Name = "tbxToPlant";
            this.tbxToPlant.Size = new System.Drawing.Size(240, 20);
            this.tbxToPlant.TabIndex = 4;
            // 
            // cboShipVia
            // 
            this.cboShipVia.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboShipVia.DBColumn = "ShipViaCode";
            this.cboShipVia.DescColumnName = "ShipViaDescription";
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboShipVia.DisplayLayout.BandsSerializer.Add( ultraGridBand4 );
            this.cboShipVia.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboShipVia.EpiAltSearchMethod = null;
            this.cboShipVia.EpiBinding = "headView.ShipViaCode";
            this.cboShipVia.EpiGuid = "3d8e4822-b5ac-4f84-a277-da4efd895eb2";
            this.cboShipVia.EpiLabel = "lblShipVia";
            this.cboShipVia.Location = new System.Drawing.Point(136, 144);
            this.cboShipVia.Name = "cboShipVia";
            this.cboShipVia.Size = new System.Drawing.Size(240, 22);
            this.cboShipVia.TabIndex = 6;
            // 
            // cboPlant
            // 
            this.cboPlant.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboPlant.DBColumn = "Plant";
            this.cboPlant.DescColumnName = "FromPlantDesc";
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridBand5.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand5.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboPlant.DisplayLayout.BandsSerializer.Add( ultraGridBand5 );
            this.cboPlant.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboPlant.EpiAltSearchMethod = null;
            this.cboPlant.EpiBinding = "headView.Plant";
            this.cboPlant.EpiGuid = "d5d8ad62-1f29-444f-8e1b-f502ec0ca68d";
            this.cboPlant.EpiLabel = "lblFromPlant";
            this.cboPlant.Location = new System.Drawing.Point(136, 120);
            this.cboPlant.Name = "cboPlant";
            this.cboPlant.Size = new System.Drawing.Size(240, 22);
            this.cboPlant.TabIndex = 5;
            // 
            // appearance4
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblShipVia.Appearance = appearance4;
            this.lblShipVia.EpiGuid = "803d82a7-3e21-4fed-b23f-3100c42d41a7";
            this.lblShipVia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblShipVia.Location = new System.Drawing.Point(24, 144);
            this.lblShipVia.Name = "lblShipVia";
            this.lblShipVia.Size = new System.Drawing.Size(104, 20);
            this.lblShipVia.TabIndex = 8;
            resources.ApplyResources(this.lblShipVia, "lblShipVia");
            // 
            // appearance5
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.tbxUserName.Appearance = appearance5;
            this.tbxUserName.AutoSize = false;
            this.tbxUserName.DBColumn = "EntryPersonName";
            this.tbxUserName.EpiBinding = "headView.EntryPersonName";
            this.tbxUserName.EpiGuid = "9e29701d-7dc1-442f-8d3e-ebe03d253092";
            this.tbxUserName.Location = new System.Drawing.Point(256, 70);
            this.tbxUserName.Name = "tbxUserName";
            this.tbxUserName.Size = new System.Drawing.Size(232, 20);
            this.tbxUserName.TabIndex = 3;
            // 
            // dteOderDate
            // 
            appearance6.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dteOderDate.Appearance = appearance6;
            this.dteOderDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Year;
            this.dteOderDate.DBColumn = "OrderDate";
            this.dteOderDate.EpiBinding = "headView.OrderDate";
            this.dteOderDate.EpiGuid = "25d6db10-cbf7-4a5d-8bd3-700b299da6a7";
            this.dteOderDate.EpiLabel = "lblOrderDate";
            this.dteOderDate.Location = new System.Drawing.Point(136, 42);
            this.dteOderDate.Name = "dteOderDate";
            this.dteOderDate.Size = new System.Drawing.Size(112, 21);
            this.dteOderDate.TabIndex = 1;
            this.dteOderDate.Value = null;
            // 
            // appearance7
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblToPlant.Appearance = appearance7;
            this.lblToPlant.EpiGuid = "108882c4-ec95-4f37-b291-862050bf8ff2";
            this.lblToPlant.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblToPlant.Location = new System.Drawing.Point(24, 96);
            this.lblToPlant.Name = "lblToPlant";
            this.lblToPlant.Size = new System.Drawing.Size(104, 20);
            this.lblToPlant.TabIndex = 12;
            resources.ApplyResources(this.lblToPlant, "lblToPlant");
            // 
            // appearance8
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblFromPlant.Appearance = appearance8;
            this.lblFromPlant.EpiGuid = "981f05cc-3714-48f8-b974-9d12a828528d";
            this.lblFromPlant.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFromPlant.Location = new System.Drawing.Point(24, 120);
            this.lblFromPlant.Name = "lblFromPlant";
            this.lblFromPlant.Size = new System.Drawing.Size(104, 20);
            this.lblFromPlant.TabIndex = 10;
            resources.ApplyResources(this.lblFromPlant, "lblFromPlant");
            // 
            // appearance9
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblOrderDate.Appearance = appearance9;
            this.lblOrderDate.EpiGuid = "7f1204c3-28b0-4c29-b116-2ee8a000179c";
            this.lblOrderDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblOrderDate.Location = new System.Drawing.Point(24, 43);
            this.lblOrderDate.Name = "lblOrderDate";
            this.lblOrderDate.Size = new System.Drawing.Size(104, 20);
            this.lblOrderDate.TabIndex = 3;
            resources.ApplyResources(this.lblOrderDate, "lblOrderDate");
            // 
            // appearance10
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.tbxEnteredBy.Appearance = appearance10;
            this.tbxEnteredBy.AutoSize = false;
            this.tbxEnteredBy.DBColumn = "EntryPerson";
            this.tbxEnteredBy.EpiBinding = "headView.EntryPerson";
            this.tbxEnteredBy.EpiGuid = "59a91b7d-d28f-4e8b-b3ff-c4bea706d954";
            this.tbxEnteredBy.EpiLabel = "lblEnteredBy";
            this.tbxEnteredBy.Location = new System.Drawing.Point(136, 70);
            this.tbxEnteredBy.Name = "tbxEnteredBy";
            this.tbxEnteredBy.Size = new System.Drawing.Size(112, 20);
            this.tbxEnteredBy.TabIndex = 2;
            // 
            // appearance11
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.lblEnteredBy.Appearance = appearance11;
            this.lblEnteredBy.EpiGuid = "d7d0edb2-831b-4d39-9994-25187581dcfa";
            this.lblEnteredBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblEnteredBy.Location = new System.Drawing.Point(24, 70);
            this.lblEnteredBy.Name = "lblEnteredBy";
            this.lblEnteredBy.Size = new System.Drawing.Size(104, 20);
            this.lblEnteredBy.TabIndex = 5;
            resources.ApplyResources(this.lblEnteredBy, "lblEnteredBy");
            // 
            // shpMessage
            // 
            this.shpMessage.DBColumn = "OrderStatus";
            resources.ApplyResources(this.shpMessage, "shpMessage");
            this.shpMessage.EpiBinding = "uiView.OrderStatus";
            this.shpMessage.EpiGuid = "f4dc8906-16a7-428b-b0df-103a8a79f278";
            this.shpMessage.EpiTransaction = null;
            this.shpMessage.Location = new System.Drawing.Point(288, 16);
            this.shpMessage.Name = "shpMessage";
            this.shpMessage.Size = new System.Drawing.Size(104, 21);
            this.shpMessage.Status = Ice.Lib.Framework.StatusTypes.Red;
            this.shpMessage.TabIndex = 2;
            // 
            // dsTfOrdHedList
            // 
            this.dsTfOrdHedList.DataSetName = "TFOrdHedList";
            this.dsTfOrdHedList.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsTfOrdHedList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsTransferOrderEntry
            // 
            this.dsTransferOrderEntry.DataSetName = "TransferOrderEntry";
            this.dsTransferOrderEntry.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsTransferOrderEntry.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // SummaryHeaderPanel
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "SummaryHeaderPanel";
            this.Size = new System.Drawing.Size(584, 184);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tbxTransferOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxToPlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipVia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteOderDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEnteredBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTfOrdHedList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTransferOrderEntry)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
