/*
 * Stacks a header panel docked at the top, 184 pixels high, over a list panel that fills the rest.
 */
using Ice.Lib.Framework;

namespace Erp.UI.App.TransferOrderEntry
{
    /// <summary>
    /// The Summary sheet: the order header above the list of its lines.
    /// </summary>
    public class SummaryDockPanel : EpiDockManagerPanel
    {
        public SummaryHeaderPanel summaryHeaderPanel1;
        public SummaryListPanel summaryListPanel1;

        public SummaryDockPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list is added before the header, so the header takes the top edge first and the list
        /// fills the space left over.
        /// </summary>
        private void InitializeComponent()
        {
            this.summaryHeaderPanel1 = new SummaryHeaderPanel();
            this.summaryListPanel1 = new SummaryListPanel();
            this.SuspendLayout();
            // 
            // summaryHeaderPanel1
            // 
            this.summaryHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryHeaderPanel1.Name = "summaryHeaderPanel1";
            this.summaryHeaderPanel1.Size = new System.Drawing.Size(584, 184);
            this.summaryHeaderPanel1.TabIndex = 0;
            // 
            // summaryListPanel1
            // 
            this.summaryListPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summaryListPanel1.Name = "summaryListPanel1";
            this.summaryListPanel1.TabIndex = 1;
            // 
            // SummaryDockPanel
            // 
            this.Controls.Add(this.summaryListPanel1);
            this.Controls.Add(this.summaryHeaderPanel1);
            this.Name = "SummaryDockPanel";
            this.Size = new System.Drawing.Size(832, 542);
            this.ResumeLayout(false);
        }
    }
}
