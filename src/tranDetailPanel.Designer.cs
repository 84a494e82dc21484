namespace Erp.UI.App.TransferOrderEntry
{
    public class tranDetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public tranDetailPanel()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erp.UI.App.TransferOrderEntry.tranDetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.grpTransDetails = new Ice.Lib.Framework.EpiGroupBox();
            this.lblPartDescription = new Ice.Lib.Framework.EpiLabel();
            this.grpPlanningContracts = new Ice.Lib.Framework.EpiGroupBox();
            this.lblLinkToContract = new Ice.Lib.Framework.EpiLabel();
            this.btnPlanContract = new Ice.Lib.Framework.EpiButton();
            this.chkLinkToContract = new Ice.Lib.Framework.EpiCheckBox();
            this.txtContractID = new Ice.Lib.Framework.EpiTextBox();
            this.cmbSellingQtyUOM = new Erp.UI.Controls.Combos.UOMCombo();
            this.txtShippedQtyUOM = new Ice.Lib.Framework.EpiTextBox();
            this.txtThisTranUOM = new Ice.Lib.Framework.EpiTextBox();
            this.edtThisTransaction = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblThisTranQty = new Ice.Lib.Framework.EpiLabel();
            this.cboStatus = new Ice.Lib.Framework.EpiUltraCombo();
            this.btnPartNum = new Ice.Lib.Framework.EpiButton();
            this.cboShipVia = new Erp.UI.Controls.Combos.ShipViaCombo();
            this.lblShipVia = new Ice.Lib.Framework.EpiLabel();
            this.nedShipBy = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.lblShipBy = new Ice.Lib.Framework.EpiLabel();
            this.dteNeedBy = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.lblNeedBy = new Ice.Lib.Framework.EpiLabel();
            this.nedShippedQty = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblShippedQty = new Ice.Lib.Framework.EpiLabel();
            this.nedOrderQty = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblOrderQty = new Ice.Lib.Framework.EpiLabel();
            this.tbxPartDesc = new Ice.Lib.Framework.EpiTextBox();
            this.tbxPartNum = new Ice.Lib.Framework.EpiTextBox();
            this.nedLine = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblLine = new Ice.Lib.Framework.EpiLabel();
            this.lblLineStatus = new Ice.Lib.Framework.EpiLabel();
            this.dsTransferOrderEntry = new Erp.BO.TransferOrderEntryDataSet();
            this.dsLineStatus = new System.Data.DataSet();
            this.dtLineStatus = new System.Data.DataTable();
            this.dcStatus = new System.Data.DataColumn();
            this.dtRowMod = new System.Data.DataColumn();
            this.dtRowIdent = new System.Data.DataColumn();
            this.grpFrom = new Ice.Lib.Framework.EpiGroupBox();
            this.cboWarehouseCode = new Erp.UI.Controls.Combos.PlantWhseCombo();
            this.lblWarehouseCode = new Ice.Lib.Framework.EpiLabel();
            this.grpStaging = new Ice.Lib.Framework.EpiGroupBox();
            this.lblBinDesc = new Ice.Lib.Framework.EpiLabel();
            this.txtBinDesc = new Ice.Lib.Framework.EpiTextBox();
            this.txtShippingBin = new Ice.Lib.Framework.EpiTextBox();
            this.btnShipping = new Ice.Lib.Framework.EpiButton();
            this.cboStageWhse = new Erp.UI.Controls.Combos.PlantWarehseCombo();
            this.lblStageWhse = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grpTransDetails)).BeginInit();
            this.grpTransDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPlanningContracts)).BeginInit();
            this.grpPlanningContracts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLinkToContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSellingQtyUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippedQtyUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThisTranUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtThisTransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipVia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedShipBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteNeedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedShippedQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedOrderQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPartDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPartNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTransferOrderEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLineStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLineStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFrom)).BeginInit();
            this.grpFrom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboWarehouseCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStaging)).BeginInit();
            this.grpStaging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBinDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippingBin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStageWhse)).BeginInit();
            this.SuspendLayout();
            // 
            // grpTransDetails
            // 
            this.grpTransDetails.Controls.Add(this.lblPartDescription);
            this.grpTransDetails.Controls.Add(this.grpPlanningContracts);
            this.grpTransDetails.Controls.Add(this.cmbSellingQtyUOM);
            this.grpTransDetails.Controls.Add(this.txtShippedQtyUOM);
            this.grpTransDetails.Controls.Add(this.txtThisTranUOM);
            this.grpTransDetails.Controls.Add(this.edtThisTransaction);
            this.grpTransDetails.Controls.Add(this.lblThisTranQty);
            this.grpTransDetails.Controls.Add(this.cboStatus);
            this.grpTransDetails.Controls.Add(this.btnPartNum);
            this.grpTransDetails.Controls.Add(this.cboShipVia);
            this.grpTransDetails.Controls.Add(this.lblShipVia);
            this.grpTransDetails.Controls.Add(this.nedShipBy);
            this.grpTransDetails.Controls.Add(this.lblShipBy);
            this.grpTransDetails.Controls.Add(this.dteNeedBy);
            this.grpTransDetails.Controls.Add(this.lblNeedBy);
            this.grpTransDetails.Controls.Add(this.nedShippedQty);
            this.grpTransDetails.Controls.Add(this.lblShippedQty);
            this.grpTransDetails.Controls.Add(this.nedOrderQty);
            this.grpTransDetails.Controls.Add(this.lblOrderQty);
            this.grpTransDetails.Controls.Add(this.tbxPartDesc);
            this.grpTransDetails.Controls.Add(this.tbxPartNum);
            this.grpTransDetails.Controls.Add(this.nedLine);
            this.grpTransDetails.Controls.Add(this.lblLine);
            this.grpTransDetails.Controls.Add(this.lblLineStatus);
            this.grpTransDetails.EpiGuid = "1cc1d4d5-0a12-4c23-b0f6-08f69ce43db6";
            this.grpTransDetails.Location = new System.Drawing.Point(8, 3);
            this.grpTransDetails.Name = "grpTransDetails";
            this.grpTransDetails.Size = new System.Drawing.Size(609, 212);
            this.grpTransDetails.TabIndex = 0;
            // 
            // lblPartDescription
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblPartDescription.Appearance = appearance1;
            this.lblPartDescription.EpiGuid = "e892e679-f86a-4c90-83eb-7300c227a4cf";
            this.lblPartDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPartDescription.Location = new System.Drawing.Point(14, 70);
            this.lblPartDescription.Name = "lblPartDescription";
            this.lblPartDescription.Size = new System.Drawing.Size(108, 20);
            this.lblPartDescription.TabIndex = 0;
            resources.ApplyResources(this.lblPartDescription, "lblPartDescription");
            // 
            // grpPlanningContracts
            // 
            this.grpPlanningContracts.Controls.Add(this.lblLinkToContract);
            this.grpPlanningContracts.Controls.Add(this.btnPlanContract);
            this.grpPlanningContracts.Controls.Add(this.chkLinkToContract);
            this.grpPlanningContracts.Controls.Add(this.txtContractID);
            this.grpPlanningContracts.EpiGuid = "81d93bde-1e8f-491d-887b-52d43c1d8c5b";
            this.grpPlanningContracts.Location = new System.Drawing.Point(330, 4);
            this.grpPlanningContracts.Name = "grpPlanningContracts";
            this.grpPlanningContracts.Size = new System.Drawing.Size(274, 62);
            this.grpPlanningContracts.TabIndex = 0;
            resources.ApplyResources(this.grpPlanningContracts, "grpPlanningContracts");
            // 
            // lblLinkToContract
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblLinkToContract.Appearance = appearance2;
            this.lblLinkToContract.EpiGuid = "007a6ffd-d13f-4e29-8e58-730aef7efed8";
            this.lblLinkToContract.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLinkToContract.Location = new System.Drawing.Point(3, 14);
            this.lblLinkToContract.Name = "lblLinkToContract";
            this.lblLinkToContract.Size = new System.Drawing.Size(128, 20);
            this.lblLinkToContract.TabIndex = 0;
            resources.ApplyResources(this.lblLinkToContract, "lblLinkToContract");
            // 
            // btnPlanContract
            // 
            this.btnPlanContract.DBColumn = "TransferContractID";
            this.btnPlanContract.EpiBinding = "detailView.TransferContractID";
            this.btnPlanContract.EpiGuid = "dfa1f52e-76bd-4ce2-b7a7-2fec99d5d283";
            this.btnPlanContract.Location = new System.Drawing.Point(35, 37);
            this.btnPlanContract.Name = "btnPlanContract";
            this.btnPlanContract.Size = new System.Drawing.Size(96, 22);
            this.btnPlanContract.TabIndex = 0;
            resources.ApplyResources(this.btnPlanContract, "btnPlanContract");
            // 
            // chkLinkToContract
            // 
            this.chkLinkToContract.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkLinkToContract.DBColumn = "TransferLinkToContract";
            this.chkLinkToContract.EpiBinding = "detailView.TransferLinkToContract";
            this.chkLinkToContract.EpiGuid = "68517157-247b-4507-8b87-36762b8dfe69";
            this.chkLinkToContract.EpiLabel = "lblLinkToContract";
            this.chkLinkToContract.Location = new System.Drawing.Point(137, 17);
            this.chkLinkToContract.Name = "chkLinkToContract";
            this.chkLinkToContract.Size = new System.Drawing.Size(16, 17);
            this.chkLinkToContract.TabIndex = 1;
            // 
            // txtContractID
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.txtContractID.Appearance = appearance3;
            this.txtContractID.AutoSize = false;
            this.txtContractID.DBColumn = "TransferContractID";
            this.txtContractID.EpiBinding = "detailView.TransferContractID";
            this.txtContractID.EpiGuid = "591bd649-bd34-4178-9e05-94b8bef9d350";
            this.txtContractID.EpiLabel = "btnPlanContract";
            this.txtContractID.Location = new System.Drawing.Point(137, 37);
            this.txtContractID.Name = "txtContractID";
            this.txtContractID.Size = new System.Drawing.Size(134, 21);
            this.txtContractID.TabIndex = 2;
            // 
            // cmbSellingQtyUOM
            // 
            this.cmbSellingQtyUOM.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbSellingQtyUOM.DBColumn = "SellingQtyUOM";
            this.cmbSellingQtyUOM.DescColumnName = "SellingQtyUOM";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbSellingQtyUOM.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbSellingQtyUOM.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cmbSellingQtyUOM.EpiAltSearchMethod = null;
            this.cmbSellingQtyUOM.EpiBinding = "detailView.SellingQtyUOM";
            this.cmbSellingQtyUOM.EpiFiltersParams = new string[] {
        "TargetUOMCodeColName=",
        "UOMClassID=",
        "PartNumColName=?[PartNum]",
        "RetrieveAll=",
        "UOMClassIDColName=",
        "StockOnly=?[PartDescTrackDimension]"};
            this.cmbSellingQtyUOM.EpiGuid = "d0ccea3c-d9d8-4914-aa35-ee7bfdd458b0";
            this.cmbSellingQtyUOM.Location = new System.Drawing.Point(250, 95);
            this.cmbSellingQtyUOM.Name = "cmbSellingQtyUOM";
            this.cmbSellingQtyUOM.Size = new System.Drawing.Size(74, 22);
            this.cmbSellingQtyUOM.TabIndex = 5;
            // 
            // txtShippedQtyUOM
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.txtShippedQtyUOM.Appearance = appearance4;
            this.txtShippedQtyUOM.AutoSize = false;
            this.txtShippedQtyUOM.DBColumn = "InvtyUOM";
            this.txtShippedQtyUOM.EpiBinding = "detailView.InvtyUOM";
            this.txtShippedQtyUOM.EpiGuid = "4dac33b9-806e-4950-bfbd-2bada497bd03";
            this.txtShippedQtyUOM.Location = new System.Drawing.Point(541, 123);
            this.txtShippedQtyUOM.Name = "txtShippedQtyUOM";
            this.txtShippedQtyUOM.Size = new System.Drawing.Size(60, 21);
            this.txtShippedQtyUOM.TabIndex = 10;
            // 
            // txtThisTranUOM
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.txtThisTranUOM.Appearance = appearance5;
            this.txtThisTranUOM.AutoSize = false;
            this.txtThisTranUOM.DBColumn = "InvtyUOM";
            this.txtThisTranUOM.EpiBinding = "detailView.InvtyUOM";
            this.txtThisTranUOM.EpiGuid = "437d61b2-9955-4d45-b3d3-ab4fa6065352";
            this.txtThisTranUOM.Location = new System.Drawing.Point(541, 96);
            this.txtThisTranUOM.Name = "txtThisTranUOM";
            this.txtThisTranUOM.Size = new System.Drawing.Size(60, 21);
            this.txtThisTranUOM.TabIndex = 7;
            // 
            // edtThisTransaction
            // 
            this.edtThisTransaction.AlwaysInEditMode = true;
            appearance6.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.edtThisTransaction.Appearance = appearance6;
            this.edtThisTransaction.DBColumn = "ThisOrderInvtyQty";
            this.edtThisTransaction.EpiBinding = "detailView.ThisOrderInvtyQty";
            this.edtThisTransaction.EpiGuid = "9df26eb8-c207-44c2-8616-25d6e1637975";
            this.edtThisTransaction.EpiLabel = "lblThisTranQty";
            this.edtThisTransaction.Location = new System.Drawing.Point(440, 96);
            this.edtThisTransaction.MaskInput = "-nnnnnnnnnnnnnnn";
            this.edtThisTransaction.Name = "edtThisTransaction";
            this.edtThisTransaction.Nullable = true;
            this.edtThisTransaction.PromptChar = ' ';
            this.edtThisTransaction.Size = new System.Drawing.Size(100, 21);
            this.edtThisTransaction.TabIndex = 6;
            // 
            // lblThisTranQty
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblThisTranQty.Appearance = appearance7;
            this.lblThisTranQty.EpiGuid = "acb5da3e-ec89-4c76-a088-58d0f750b379";
            this.lblThisTranQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblThisTranQty.Location = new System.Drawing.Point(305, 96);
            this.lblThisTranQty.Name = "lblThisTranQty";
            this.lblThisTranQty.Size = new System.Drawing.Size(129, 22);
            this.lblThisTranQty.TabIndex = 0;
            resources.ApplyResources(this.lblThisTranQty, "lblThisTranQty");
            // 
            // cboStatus
            // 
            this.cboStatus.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboStatus.DBColumn = "LineStatus";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboStatus.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboStatus.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboStatus.EpiBinding = "detailView.LineStatus";
            this.cboStatus.EpiGuid = "854c8fde-db09-4614-8dbd-f796968eca96";
            this.cboStatus.EpiLabel = "lblLineStatus";
            this.cboStatus.Location = new System.Drawing.Point(440, 176);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.RetrieveOnActivate = false;
            this.cboStatus.Size = new System.Drawing.Size(161, 22);
            this.cboStatus.TabIndex = 13;
            // 
            // btnPartNum
            // 
            this.btnPartNum.DBColumn = "PartNum";
            this.btnPartNum.EpiBinding = "detailView.PartNum";
            this.btnPartNum.EpiGuid = "1fb8e32d-a158-4d1e-ab69-72be02a949cb";
            this.btnPartNum.Location = new System.Drawing.Point(6, 41);
            this.btnPartNum.Name = "btnPartNum";
            this.btnPartNum.Size = new System.Drawing.Size(116, 22);
            this.btnPartNum.TabIndex = 0;
            resources.ApplyResources(this.btnPartNum, "btnPartNum");
            this.btnPartNum.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // cboShipVia
            // 
            this.cboShipVia.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboShipVia.DBColumn = "ShipViaCode";
            this.cboShipVia.DescColumnName = "ShipViaCodeDescription";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboShipVia.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cboShipVia.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboShipVia.EpiAltSearchMethod = null;
            this.cboShipVia.EpiBinding = "detailView.ShipViaCode";
            this.cboShipVia.EpiGuid = "21a35ace-d288-457e-8972-33a55efa7c32";
            this.cboShipVia.EpiLabel = "lblShipVia";
            this.cboShipVia.Location = new System.Drawing.Point(441, 150);
            this.cboShipVia.Name = "cboShipVia";
            this.cboShipVia.Size = new System.Drawing.Size(160, 22);
            this.cboShipVia.TabIndex = 12;
            // 
            // lblShipVia
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblShipVia.Appearance = appearance8;
            this.lblShipVia.EpiGuid = "6ebc8458-e64f-40cf-8b1e-c19f7966fa86";
            this.lblShipVia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblShipVia.Location = new System.Drawing.Point(355, 152);
            this.lblShipVia.Name = "lblShipVia";
            this.lblShipVia.Size = new System.Drawing.Size(80, 20);
            this.lblShipVia.TabIndex = 0;
            resources.ApplyResources(this.lblShipVia, "lblShipVia");
            // 
            // nedShipBy
            // 
            appearance9.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nedShipBy.Appearance = appearance9;
            this.nedShipBy.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Year;
            this.nedShipBy.DBColumn = "RequestDate";
            this.nedShipBy.EpiBinding = "detailView.RequestDate";
            this.nedShipBy.EpiGuid = "a0d415b0-4193-46e3-8875-18e48348677c";
            this.nedShipBy.EpiLabel = "lblShipBy";
            this.nedShipBy.Location = new System.Drawing.Point(128, 151);
            this.nedShipBy.Name = "nedShipBy";
            this.nedShipBy.Size = new System.Drawing.Size(116, 21);
            this.nedShipBy.TabIndex = 11;
            this.nedShipBy.Value = null;
            // 
            // lblShipBy
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblShipBy.Appearance = appearance10;
            this.lblShipBy.EpiGuid = "8b50b9d1-573d-4a7f-a974-28f275fb9f10";
            this.lblShipBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblShipBy.Location = new System.Drawing.Point(34, 152);
            this.lblShipBy.Name = "lblShipBy";
            this.lblShipBy.Size = new System.Drawing.Size(88, 20);
            this.lblShipBy.TabIndex = 0;
            resources.ApplyResources(this.lblShipBy, "lblShipBy");
            // 
            // dteNeedBy
            // 
            appearance11.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dteNeedBy.Appearance = appearance11;
            this.dteNeedBy.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Year;
            this.dteNeedBy.DBColumn = "NeedByDate";
            this.dteNeedBy.EpiBinding = "detailView.NeedByDate";
            this.dteNeedBy.EpiGuid = "4a0acdde-2b77-4c3b-a3a8-3e7bbfc60f0a";
            this.dteNeedBy.EpiLabel = "lblNeedBy";
            this.dteNeedBy.Location = new System.Drawing.Point(128, 123);
            this.dteNeedBy.Name = "dteNeedBy";
            this.dteNeedBy.Size = new System.Drawing.Size(116, 21);
            this.dteNeedBy.TabIndex = 8;
            this.dteNeedBy.Value = null;
            // 
            // lblNeedBy
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.lblNeedBy.Appearance = appearance12;
            this.lblNeedBy.EpiGuid = "9770746d-0791-4163-9de2-38c07a38597e";
            this.lblNeedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNeedBy.Location = new System.Drawing.Point(34, 124);
            this.lblNeedBy.Name = "lblNeedBy";
            this.lblNeedBy.Size = new System.Drawing.Size(88, 20);
            this.lblNeedBy.TabIndex = 0;
            resources.ApplyResources(this.lblNeedBy, "lblNeedBy");
            // 
            // nedShippedQty
            // 
            this.nedShippedQty.AlwaysInEditMode = true;
            appearance13.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nedShippedQty.Appearance = appearance13;
            this.nedShippedQty.DBColumn = "OurStockShippedQty";
            this.nedShippedQty.EpiBinding = "detailView.OurStockShippedQty";
            this.nedShippedQty.EpiGuid = "e3b8a20c-b4e7-4fd8-a6cd-3324f945c1ad";
            this.nedShippedQty.EpiLabel = "lblShippedQty";
            this.nedShippedQty.Location = new System.Drawing.Point(440, 123);
            this.nedShippedQty.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nedShippedQty.Name = "nedShippedQty";
            this.nedShippedQty.Nullable = true;
            this.nedShippedQty.PromptChar = ' ';
            this.nedShippedQty.Size = new System.Drawing.Size(100, 21);
            this.nedShippedQty.TabIndex = 9;
            // 
            // lblShippedQty
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.lblShippedQty.Appearance = appearance14;
            this.lblShippedQty.EpiGuid = "a8eeff5c-e22f-4dd2-b3d9-2afa73d2c9fd";
            this.lblShippedQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblShippedQty.Location = new System.Drawing.Point(336, 124);
            this.lblShippedQty.Name = "lblShippedQty";
            this.lblShippedQty.Size = new System.Drawing.Size(98, 20);
            this.lblShippedQty.TabIndex = 0;
            resources.ApplyResources(this.lblShippedQty, "lblShippedQty");
            // 
            // nedOrderQty
            // 
            this.nedOrderQty.AlwaysInEditMode = true;
            appearance15.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nedOrderQty.Appearance = appearance15;
            this.nedOrderQty.DBColumn = "SellingQty";
            this.nedOrderQty.EpiBinding = "detailView.SellingQty";
            this.nedOrderQty.EpiGuid = "dddbc78f-3691-45ff-81c4-b9c13cde7519";
            this.nedOrderQty.EpiLabel = "lblOrderQty";
            this.nedOrderQty.Location = new System.Drawing.Point(128, 96);
            this.nedOrderQty.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nedOrderQty.Name = "nedOrderQty";
            this.nedOrderQty.Nullable = true;
            this.nedOrderQty.PromptChar = ' ';
            this.nedOrderQty.Size = new System.Drawing.Size(116, 21);
            this.nedOrderQty.TabIndex = 4;
            // 
            // lblOrderQty
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.lblOrderQty.Appearance = appearance16;
            this.lblOrderQty.EpiGuid = "3a221e63-678f-427c-ba97-d90c20c848c2";
            this.lblOrderQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblOrderQty.Location = new System.Drawing.Point(35, 95);
            this.lblOrderQty.Name = "lblOrderQty";
            this.lblOrderQty.Size = new System.Drawing.Size(88, 22);
            this.lblOrderQty.TabIndex = 0;
            resources.ApplyResources(this.lblOrderQty, "lblOrderQty");
            // 
            // tbxPartDesc
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.tbxPartDesc.Appearance = appearance17;
            this.tbxPartDesc.AutoSize = false;
            this.tbxPartDesc.DBColumn = "PartDescPartDescription";
            this.tbxPartDesc.EpiBinding = "detailView.PartDescPartDescription";
            this.tbxPartDesc.EpiGuid = "bde3d64f-3568-440e-bb71-654ebcc608e7";
            this.tbxPartDesc.EpiLabel = "lblPartDescription";
            this.tbxPartDesc.Location = new System.Drawing.Point(128, 69);
            this.tbxPartDesc.Multiline = true;
            this.tbxPartDesc.Name = "tbxPartDesc";
            this.tbxPartDesc.Size = new System.Drawing.Size(473, 20);
            this.tbxPartDesc.TabIndex = 3;
            // 
            // tbxPartNum
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.tbxPartNum.Appearance = appearance18;
            this.tbxPartNum.AutoSize = false;
            this.tbxPartNum.DBColumn = "PartNum";
            this.tbxPartNum.EpiBinding = "detailView.PartNum";
            this.tbxPartNum.EpiGuid = "d769ee02-71ca-45b2-8976-2557a14431ee";
            this.tbxPartNum.EpiLabel = "btnPartNum";
            this.tbxPartNum.Location = new System.Drawing.Point(128, 42);
            this.tbxPartNum.Name = "tbxPartNum";
            this.tbxPartNum.Size = new System.Drawing.Size(196, 20);
            this.tbxPartNum.TabIndex = 2;
            // 
            // nedLine
            // 
            this.nedLine.AlwaysInEditMode = true;
            appearance19.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nedLine.Appearance = appearance19;
            this.nedLine.DBColumn = "TFOrdLine";
            this.nedLine.EpiBinding = "detailView.TFOrdLine";
            this.nedLine.EpiGuid = "d5683326-a4ff-40d4-a395-26497260ede4";
            this.nedLine.EpiLabel = "lblLine";
            this.nedLine.Location = new System.Drawing.Point(128, 13);
            this.nedLine.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nedLine.Name = "nedLine";
            this.nedLine.Nullable = true;
            this.nedLine.PromptChar = ' ';
            this.nedLine.Size = new System.Drawing.Size(104, 21);
            this.nedLine.TabIndex = 1;
            // 
            // lblLine
            // 
            resources.ApplyResources(appearance20, "appearance20");
            this.lblLine.Appearance = appearance20;
            this.lblLine.EpiGuid = "a21bc95e-3ece-49ea-8917-8d8320d8d87f";
            this.lblLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLine.Location = new System.Drawing.Point(34, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(88, 20);
            this.lblLine.TabIndex = 0;
            resources.ApplyResources(this.lblLine, "lblLine");
            // 
            // lblLineStatus
            // 
            resources.ApplyResources(appearance21, "appearance21");
            this.lblLineStatus.Appearance = appearance21;
            this.lblLineStatus.EpiGuid = "600b0311-b15b-484c-a564-4203656686ca";
            this.lblLineStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLineStatus.Location = new System.Drawing.Point(362, 178);
            this.lblLineStatus.Name = "lblLineStatus";
            this.lblLineStatus.Size = new System.Drawing.Size(72, 20);
            this.lblLineStatus.TabIndex = 0;
            resources.ApplyResources(this.lblLineStatus, "lblLineStatus");
            // 
            // dsTransferOrderEntry
            // 
            this.dsTransferOrderEntry.DataSetName = "TransferOrderEntry";
            this.dsTransferOrderEntry.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsTransferOrderEntry.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsLineStatus
            // 
            this.dsLineStatus.DataSetName = "LineStatus";
            this.dsLineStatus.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsLineStatus.Tables.AddRange(new System.Data.DataTable[] {
            this.dtLineStatus});
            // 
            // dtLineStatus
            // 
            this.dtLineStatus.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcStatus,
            this.dtRowMod,
            this.dtRowIdent});
            this.dtLineStatus.TableName = "LineStatus";
            // 
            // dcStatus
            // 
            this.dcStatus.ColumnName = "Status";
            this.dcStatus.DefaultValue = "Open";
            // 
            // dtRowMod
            // 
            this.dtRowMod.ColumnName = "RowMod";
            // 
            // dtRowIdent
            // 
            this.dtRowIdent.AutoIncrement = true;
            this.dtRowIdent.ColumnName = "RowIdent";
            this.dtRowIdent.DataType = typeof(int);
            // 
            // grpFrom
            // 
            this.grpFrom.Controls.Add(this.cboWarehouseCode);
            this.grpFrom.Controls.Add(this.lblWarehouseCode);
            this.grpFrom.EpiGuid = "f92a7c87-ee89-470f-9990-f04ea60ba78a";
            this.grpFrom.Location = new System.Drawing.Point(6, 221);
            this.grpFrom.Name = "grpFrom";
            this.grpFrom.Size = new System.Drawing.Size(609, 53);
            this.grpFrom.TabIndex = 1;
            resources.ApplyResources(this.grpFrom, "grpFrom");
            // 
            // cboWarehouseCode
            // 
            this.cboWarehouseCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboWarehouseCode.DBColumn = "WarehouseCode";
            this.cboWarehouseCode.DescColumnName = "WarehouseCodeDescription";
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboWarehouseCode.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cboWarehouseCode.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboWarehouseCode.EpiAltSearchMethod = null;
            this.cboWarehouseCode.EpiBinding = "detailView.WarehouseCode";
            this.cboWarehouseCode.EpiFiltersParams = new string[] {
        "PartNumColumn="};
            this.cboWarehouseCode.EpiGuid = "F5932114-421A-4712-80E2-CB1907169B67";
            this.cboWarehouseCode.EpiLabel = "lblWarehouseCode";
            this.cboWarehouseCode.Location = new System.Drawing.Point(130, 19);
            this.cboWarehouseCode.Name = "cboWarehouseCode";
            this.cboWarehouseCode.Size = new System.Drawing.Size(196, 22);
            this.cboWarehouseCode.TabIndex = 1;
            // 
            // lblWarehouseCode
            // 
            resources.ApplyResources(appearance22, "appearance22");
            this.lblWarehouseCode.Appearance = appearance22;
            this.lblWarehouseCode.EpiGuid = "04e518b7-14a7-4d4b-a963-250a0e89f8b4";
            this.lblWarehouseCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblWarehouseCode.Location = new System.Drawing.Point(20, 21);
            this.lblWarehouseCode.Name = "lblWarehouseCode";
            this.lblWarehouseCode.Size = new System.Drawing.Size(102, 20);
            this.lblWarehouseCode.TabIndex = 0;
            resources.ApplyResources(this.lblWarehouseCode, "lblWarehouseCode");
            // 
            // grpStaging
            // 
            this.grpStaging.Controls.Add(this.lblBinDesc);
            this.grpStaging.Controls.Add(this.txtBinDesc);
            this.grpStaging.Controls.Add(this.txtShippingBin);
            this.grpStaging.Controls.Add(this.btnShipping);
            this.grpStaging.Controls.Add(this.cboStageWhse);
            this.grpStaging.Controls.Add(this.lblStageWhse);
            this.grpStaging.EpiGuid = "8ae4c921-01eb-4404-a580-ac3fada83338";
            this.grpStaging.Location = new System.Drawing.Point(6, 284);
            this.grpStaging.Name = "grpStaging";
            this.grpStaging.Size = new System.Drawing.Size(609, 109);
            this.grpStaging.TabIndex = 2;
            resources.ApplyResources(this.grpStaging, "grpStaging");
            // 
            // lblBinDesc
            // 
            resources.ApplyResources(appearance23, "appearance23");
            this.lblBinDesc.Appearance = appearance23;
            this.lblBinDesc.EpiGuid = "2c8fe747-ad75-47ef-bc50-c3e00d3c29a5";
            this.lblBinDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBinDesc.Location = new System.Drawing.Point(9, 78);
            this.lblBinDesc.Name = "lblBinDesc";
            this.lblBinDesc.Size = new System.Drawing.Size(116, 20);
            this.lblBinDesc.TabIndex = 4;
            resources.ApplyResources(this.lblBinDesc, "lblBinDesc");
            // 
            // txtBinDesc
            // 
            resources.ApplyResources(appearance24, "appearance24");
            this.txtBinDesc.Appearance = appearance24;
            this.txtBinDesc.AutoSize = false;
            this.txtBinDesc.DBColumn = "StagingBinDesc";
            this.txtBinDesc.EpiBinding = "detailView.StagingBinDesc";
            this.txtBinDesc.EpiGuid = "54b6a913-84ea-4293-acfe-d2cec95e36d1";
            this.txtBinDesc.EpiLabel = "lblBinDesc";
            this.txtBinDesc.IsEpiReadOnly = true;
            this.txtBinDesc.Location = new System.Drawing.Point(130, 78);
            this.txtBinDesc.Name = "txtBinDesc";
            this.txtBinDesc.ReadOnly = true;
            this.txtBinDesc.Size = new System.Drawing.Size(196, 20);
            this.txtBinDesc.TabIndex = 5;
            this.txtBinDesc.TabStop = false;
            // 
            // txtShippingBin
            // 
            resources.ApplyResources(appearance25, "appearance25");
            this.txtShippingBin.Appearance = appearance25;
            this.txtShippingBin.AutoSize = false;
            this.txtShippingBin.DBColumn = "StagingBinNum";
            this.txtShippingBin.EpiBinding = "detailView.StagingBinNum";
            this.txtShippingBin.EpiGuid = "e1ab6682-6d24-407d-ac7a-1be0ba079f7a";
            this.txtShippingBin.EpiLabel = "btnShipping";
            this.txtShippingBin.Location = new System.Drawing.Point(129, 52);
            this.txtShippingBin.Multiline = true;
            this.txtShippingBin.Name = "txtShippingBin";
            this.txtShippingBin.Size = new System.Drawing.Size(197, 20);
            this.txtShippingBin.TabIndex = 3;
            // 
            // btnShipping
            // 
            this.btnShipping.DBColumn = "BinNum";
            this.btnShipping.EpiBinding = "detailView.BinNum";
            this.btnShipping.EpiGuid = "7482de5a-c679-4370-982e-4148d4e5f0ef";
            this.btnShipping.Location = new System.Drawing.Point(29, 50);
            this.btnShipping.Name = "btnShipping";
            this.btnShipping.Size = new System.Drawing.Size(94, 22);
            this.btnShipping.TabIndex = 2;
            resources.ApplyResources(this.btnShipping, "btnShipping");
            this.btnShipping.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // cboStageWhse
            // 
            this.cboStageWhse.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboStageWhse.DBColumn = "StagingWarehouseCode";
            this.cboStageWhse.DescColumnName = "StageWhseCodeDescription";
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridBand5.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand5.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboStageWhse.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cboStageWhse.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboStageWhse.EpiAltSearchMethod = null;
            this.cboStageWhse.EpiBinding = "detailView.StagingWarehouseCode";
            this.cboStageWhse.EpiFiltersParams = new string[] {
        "PlantColumn=?[Plant]"};
            this.cboStageWhse.EpiGuid = "29eb2c82-180b-4164-ae3d-2fb478d1f99c";
            this.cboStageWhse.EpiLabel = "lblStageWhse";
            this.cboStageWhse.Location = new System.Drawing.Point(129, 24);
            this.cboStageWhse.Name = "cboStageWhse";
            this.cboStageWhse.Size = new System.Drawing.Size(197, 22);
            this.cboStageWhse.TabIndex = 1;
            // 
            // lblStageWhse
            // 
            resources.ApplyResources(appearance26, "appearance26");
            this.lblStageWhse.Appearance = appearance26;
            this.lblStageWhse.EpiGuid = "9e26eb7b-905e-4898-97b8-8a2ef8be840b";
            this.lblStageWhse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblStageWhse.Location = new System.Drawing.Point(21, 24);
            this.lblStageWhse.Name = "lblStageWhse";
            this.lblStageWhse.Size = new System.Drawing.Size(102, 20);
            this.lblStageWhse.TabIndex = 0;
            resources.ApplyResources(this.lblStageWhse, "lblStageWhse");
            // 
            // tranDetailPanel
            // 
            this.Controls.Add(this.grpStaging);
            this.Controls.Add(this.grpFrom);
            this.Controls.Add(this.grpTransDetails);
            this.Name = "tranDetailPanel";
            this.Size = new System.Drawing.Size(620, 407);
            this.Controls.SetChildIndex(this.grpTransDetails, 0);
            this.Controls.SetChildIndex(this.grpFrom, 0);
            this.Controls.SetChildIndex(this.grpStaging, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpTransDetails)).EndInit();
            this.grpTransDetails.ResumeLayout(false);
            this.grpTransDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPlanningContracts)).EndInit();
            this.grpPlanningContracts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkLinkToContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSellingQtyUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippedQtyUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThisTranUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtThisTransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipVia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedShipBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteNeedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedShippedQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedOrderQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPartDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPartNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTransferOrderEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLineStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLineStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFrom)).EndInit();
            this.grpFrom.ResumeLayout(false);
            this.grpFrom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboWarehouseCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStaging)).EndInit();
            this.grpStaging.ResumeLayout(false);
            this.grpStaging.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBinDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippingBin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStageWhse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ice.Lib.Framework.EpiGroupBox grpTransDetails;
        public Erp.UI.Controls.Combos.ShipViaCombo cboShipVia;
        private Ice.Lib.Framework.EpiLabel lblShipVia;
        private Ice.Lib.Framework.EpiTextBox tbxPartNum;
        private Ice.Lib.Framework.EpiDateTimeEditor nedShipBy;
        private Ice.Lib.Framework.EpiLabel lblShipBy;
        private Ice.Lib.Framework.EpiDateTimeEditor dteNeedBy;
        private Ice.Lib.Framework.EpiLabel lblNeedBy;
        public Ice.Lib.Framework.EpiNumericEditor nedShippedQty;
        private Ice.Lib.Framework.EpiLabel lblShippedQty;
        private Ice.Lib.Framework.EpiNumericEditor nedOrderQty;
        private Ice.Lib.Framework.EpiLabel lblOrderQty;
        private Ice.Lib.Framework.EpiTextBox tbxPartDesc;
        private Erp.BO.TransferOrderEntryDataSet dsTransferOrderEntry;
        private Ice.Lib.Framework.EpiButton btnPartNum;
        public Ice.Lib.Framework.EpiUltraCombo cboStatus;
        public System.Data.DataSet dsLineStatus;
        public System.Data.DataTable dtLineStatus;
        private System.Data.DataColumn dcStatus;
        private System.Data.DataColumn dtRowMod;
        private System.Data.DataColumn dtRowIdent;
        private Ice.Lib.Framework.EpiLabel lblLineStatus;
        private Ice.Lib.Framework.EpiNumericEditor edtThisTransaction;
        private Ice.Lib.Framework.EpiLabel lblThisTranQty;
        private Ice.Lib.Framework.EpiTextBox txtShippedQtyUOM;
        private Ice.Lib.Framework.EpiTextBox txtThisTranUOM;
        public Erp.UI.Controls.Combos.UOMCombo cmbSellingQtyUOM;
        private Ice.Lib.Framework.EpiLabel lblPartDescription;
        private Ice.Lib.Framework.EpiGroupBox grpPlanningContracts;
        private Ice.Lib.Framework.EpiLabel lblLinkToContract;
        private Ice.Lib.Framework.EpiButton btnPlanContract;
        private Ice.Lib.Framework.EpiCheckBox chkLinkToContract;
        private Ice.Lib.Framework.EpiTextBox txtContractID;
        private Ice.Lib.Framework.EpiNumericEditor nedLine;
        private Ice.Lib.Framework.EpiLabel lblLine;
        private Ice.Lib.Framework.EpiGroupBox grpFrom;
        private Ice.Lib.Framework.EpiLabel lblWarehouseCode;
        private Ice.Lib.Framework.EpiGroupBox grpStaging;
        private Ice.Lib.Framework.EpiLabel lblBinDesc;
        private Ice.Lib.Framework.EpiTextBox txtBinDesc;
        private Ice.Lib.Framework.EpiTextBox txtShippingBin;
        private Ice.Lib.Framework.EpiButton btnShipping;
        private Erp.UI.Controls.Combos.PlantWarehseCombo cboStageWhse;
        private Ice.Lib.Framework.EpiLabel lblStageWhse;
        public Erp.UI.Controls.Combos.PlantWhseCombo cboWarehouseCode;
    }
}
