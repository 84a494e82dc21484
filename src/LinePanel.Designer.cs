using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Ice.Lib.Framework;
namespace Erp.UI.App.TransferOrderEntry
{
    public class LinePanel : EpiDockManagerPanel
    {
        public LinePanel()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("ff7c0130-739d-4df2-a178-49ae71a715d7"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("1941d231-1d69-42cc-8fc0-fc68321b590a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("ff7c0130-739d-4df2-a178-49ae71a715d7"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinePanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("030d851e-b000-44a1-8956-4886a0f6054e"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("ff7c0130-739d-4df2-a178-49ae71a715d7"), -1);
            this.tranDetailPanel1 = new Erp.UI.App.TransferOrderEntry.tranDetailPanel();
            this.summaryListPanel1 = new Erp.UI.App.TransferOrderEntry.SummaryListPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.tranDetailPanel1;
            dockableControlPane1.Key = "tfoDetail";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(24, 24, 560, 256);
            dockableControlPane1.Size = new System.Drawing.Size(624, 304);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.summaryListPanel1;
            dockableControlPane2.Key = "tfoList";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(392, 296, 520, 352);
            dockableControlPane2.Size = new System.Drawing.Size(624, 304);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(615, 278);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // tranDetailPanel1
            // 
            this.tranDetailPanel1.EpiGuid = "61f4f695-9c45-4e4e-bd7b-7f4c01dd08a9";
            this.tranDetailPanel1.Location = new System.Drawing.Point(0, 2);
            this.tranDetailPanel1.Name = "tranDetailPanel1";
            this.tranDetailPanel1.Size = new System.Drawing.Size(615, 252);
            this.tranDetailPanel1.TabDockManager = this.baseDockManager;
            this.tranDetailPanel1.TabIndex = 25;
            // 
            // summaryListPanel1
            // 
            this.summaryListPanel1.EpiGuid = "7474ce73-48ad-4c4e-b58b-d8b384491ed9";
            this.summaryListPanel1.Location = new System.Drawing.Point(0, 2);
            this.summaryListPanel1.Name = "summaryListPanel1";
            this.summaryListPanel1.Size = new System.Drawing.Size(624, 302);
            this.summaryListPanel1.TabDockManager = this.baseDockManager;
            this.summaryListPanel1.TabIndex = 26;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(615, 278);
            this.windowDockingArea1.TabIndex = 87;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.tranDetailPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(615, 254);
            this.dockableWindow2.TabIndex = 88;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.summaryListPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(624, 304);
            this.dockableWindow1.TabIndex = 89;
            // 
            // LinePanel
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "LinePanel";
            this.Size = new System.Drawing.Size(615, 278);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public Erp.UI.App.TransferOrderEntry.tranDetailPanel tranDetailPanel1;
        public Erp.UI.App.TransferOrderEntry.SummaryListPanel summaryListPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private System.ComponentModel.Container components = null;
    }
}
