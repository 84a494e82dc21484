namespace Erp.UI.App.TransferOrderEntry
{
    partial class SummaryMainDockPanel
    {
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow5;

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
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("9e88d30c-3b8e-436b-90ef-7f9b95f83a2e"));
            Infragistics.Win.UltraWinDock.DockableControlPane p1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c4cbbe00-47ff-466e-be20-89e2e8545131"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("9e88d30c-3b8e-436b-90ef-7f9b95f83a2e"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryMainDockPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane p2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("2c88dcfa-d442-443f-b8a8-ec2969391d30"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("9e88d30c-3b8e-436b-90ef-7f9b95f83a2e"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane p3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("56dc79c5-2f16-4629-b509-7fa1dc169d4c"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("9e88d30c-3b8e-436b-90ef-7f9b95f83a2e"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane p4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("7da6a9be-9c42-4679-bdd6-de8418032d74"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("9e88d30c-3b8e-436b-90ef-7f9b95f83a2e"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane p5 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("8b551bdb-c109-4630-8008-a5a73dfcfe39"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("9e88d30c-3b8e-436b-90ef-7f9b95f83a2e"), -1);
            this.summaryDockPanel1 = new SummaryDockPanel();
            this.summaryHeaderPanel1 = new SummaryHeaderPanel();
            this.linePanel1 = new LinePanel();
            this.shippingCommentPanel1 = new ShippingCommentPanel();
            this.pickingCommentPanel1 = new PickingCommentPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow5 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow5.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockManager_Container
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Top;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Normal;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            p1.Control = this.summaryDockPanel1;
            p1.Key = "tfoSummary";
            p1.OriginalControlBounds = new System.Drawing.Rectangle(288, 288, 624, 328);
            p1.Size = new System.Drawing.Size(832, 544);
            resources.ApplyResources(p1, "dockableControlPane1");
            p2.Control = this.summaryHeaderPanel1;
            p2.Key = "tfoHeader";
            p2.OriginalControlBounds = new System.Drawing.Rectangle(24, 16, 560, 104);
            p2.Size = new System.Drawing.Size(832, 544);
            resources.ApplyResources(p2, "dockableControlPane2");
            p3.Control = this.linePanel1;
            p3.Key = "tfoLines";
            p3.OriginalControlBounds = new System.Drawing.Rectangle(8, 160, 624, 328);
            p3.Size = new System.Drawing.Size(832, 544);
            resources.ApplyResources(p3, "dockableControlPane3");
            p4.Control = this.shippingCommentPanel1;
            p4.Key = "shpComment";
            p4.OriginalControlBounds = new System.Drawing.Rectangle(104, 320, 624, 368);
            p4.Size = new System.Drawing.Size(832, 544);
            resources.ApplyResources(p4, "dockableControlPane4");
            p5.Control = this.pickingCommentPanel1;
            p5.Key = "pckComment";
            p5.OriginalControlBounds = new System.Drawing.Rectangle(168, 88, 552, 360);
            p5.Size = new System.Drawing.Size(832, 544);
            resources.ApplyResources(p5, "dockableControlPane5");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            p1,
            p2,
            p3,
            p4,
            p5});
            dockAreaPane1.Size = new System.Drawing.Size(832, 568);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.UseDefaultContextMenus = true;
            // 
            // summaryDockPanel1
            // 
            this.summaryDockPanel1.AutoScroll = true;
            this.summaryDockPanel1.EpiGuid = "21c58497-e943-4f57-ad6e-b3ff530c3806";
            this.summaryDockPanel1.EpiSelectedSheet = "SummaryHeaderPanel";
            this.summaryDockPanel1.Location = new System.Drawing.Point(0, 2);
            this.summaryDockPanel1.Name = "summaryDockPanel1";
            this.summaryDockPanel1.Size = new System.Drawing.Size(832, 542);
            this.summaryDockPanel1.TabDockManager = this.baseDockManager;
            this.summaryDockPanel1.TabIndex = 26;
            // 
            // summaryHeaderPanel1
            // 
            this.summaryHeaderPanel1.EpiGuid = "4531569a-3f9f-49c8-b609-890aa6815c61";
            this.summaryHeaderPanel1.Location = new System.Drawing.Point(0, 2);
            this.summaryHeaderPanel1.Name = "summaryHeaderPanel1";
            this.summaryHeaderPanel1.Size = new System.Drawing.Size(832, 542);
            this.summaryHeaderPanel1.TabDockManager = this.baseDockManager;
            this.summaryHeaderPanel1.TabIndex = 28;
            // 
            // linePanel1
            // 
            this.linePanel1.AutoScroll = true;
            this.linePanel1.EpiGuid = "0f07671a-dddf-4aca-bb33-7d1780f4311b";
            this.linePanel1.EpiSelectedSheet = null;
            this.linePanel1.Location = new System.Drawing.Point(0, 2);
            this.linePanel1.Name = "linePanel1";
            this.linePanel1.Size = new System.Drawing.Size(832, 542);
            this.linePanel1.TabDockManager = this.baseDockManager;
            this.linePanel1.TabIndex = 29;
            // 
            // shippingCommentPanel1
            // 
            this.shippingCommentPanel1.EpiGuid = "1576f6cb-6a87-44af-a97d-6792ffc425f7";
            this.shippingCommentPanel1.Location = new System.Drawing.Point(0, 2);
            this.shippingCommentPanel1.Name = "shippingCommentPanel1";
            this.shippingCommentPanel1.Size = new System.Drawing.Size(832, 542);
            this.shippingCommentPanel1.TabDockManager = this.baseDockManager;
            this.shippingCommentPanel1.TabIndex = 27;
            // 
            // pickingCommentPanel1
            // 
            this.pickingCommentPanel1.EpiGuid = "394d4eb2-c5ec-4ba6-8749-246e06719203";
            this.pickingCommentPanel1.Location = new System.Drawing.Point(0, 2);
            this.pickingCommentPanel1.Name = "pickingCommentPanel1";
            this.pickingCommentPanel1.Size = new System.Drawing.Size(832, 542);
            this.pickingCommentPanel1.TabDockManager = this.baseDockManager;
            this.pickingCommentPanel1.TabIndex = 25;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow5);
            this.windowDockingArea1.Controls.Add(this.dockableWindow4);
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(832, 568);
            this.windowDockingArea1.TabIndex = 40;
            // 
            // dockableWindow5
            // 
            this.dockableWindow5.Controls.Add(this.summaryDockPanel1);
            this.dockableWindow5.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow5.Name = "dockableWindow5";
            this.dockableWindow5.Owner = this.baseDockManager;
            this.dockableWindow5.Size = new System.Drawing.Size(832, 544);
            this.dockableWindow5.TabIndex = 41;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this.summaryHeaderPanel1);
            this.dockableWindow4.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this.baseDockManager;
            this.dockableWindow4.Size = new System.Drawing.Size(832, 544);
            this.dockableWindow4.TabIndex = 42;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.linePanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(832, 544);
            this.dockableWindow3.TabIndex = 43;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.shippingCommentPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(832, 544);
            this.dockableWindow2.TabIndex = 44;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.pickingCommentPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(832, 544);
            this.dockableWindow1.TabIndex = 45;
            // 
            // SummaryMainDockPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "SummaryMainDockPanel";
            this.Size = new System.Drawing.Size(832, 568);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow5.ResumeLayout(false);
            this.dockableWindow4.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
