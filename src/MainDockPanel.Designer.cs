using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Ice.Lib.Framework;
namespace Erp.UI.App.TransferOrderEntry
{
    public class MainDockPanel : EpiDockManagerPanel
    {
        public MainDockPanel()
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
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("f70fa8b1-65c5-4e9b-b754-64858624114b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("fd96ff8d-db08-44c8-b9b2-4b7b97fdbd95"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("f70fa8b1-65c5-4e9b-b754-64858624114b"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainDockPanel));
            this.summaryMainDockPanel1 = new Erp.UI.App.TransferOrderEntry.SummaryMainDockPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.summaryMainDockPanel1;
            dockableControlPane1.Key = "smrMain";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(8, 24, 608, 368);
            dockableControlPane1.Size = new System.Drawing.Size(624, 376);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(668, 492);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // summaryMainDockPanel1
            // 
            this.summaryMainDockPanel1.AutoScroll = true;
            this.summaryMainDockPanel1.EpiGuid = "00d130ab-9be6-4175-9544-15ac266c9314";
            this.summaryMainDockPanel1.EpiSelectedSheet = "smrMain";
            this.summaryMainDockPanel1.Location = new System.Drawing.Point(0, 0);
            this.summaryMainDockPanel1.Name = "summaryMainDockPanel1";
            this.summaryMainDockPanel1.Size = new System.Drawing.Size(668, 492);
            this.summaryMainDockPanel1.TabDockManager = this.baseDockManager;
            this.summaryMainDockPanel1.TabIndex = 25;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(668, 492);
            this.windowDockingArea1.TabIndex = 87;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.summaryMainDockPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(668, 492);
            this.dockableWindow2.TabIndex = 88;
            // 
            // MainDockPanel
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "MainDockPanel";
            this.Size = new System.Drawing.Size(668, 492);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public Erp.UI.App.TransferOrderEntry.SummaryMainDockPanel summaryMainDockPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private System.ComponentModel.Container components = null;
    }
}
