/*
 * Builds one multiline text box that fills the panel, scrolls vertically and is bound to
 * headView.ShipComment.
 */
using Ice.Lib.Framework;

namespace Erp.UI.App.TransferOrderEntry
{
    /// <summary>
    /// The Shipping Comments sheet: the order's shipping comment, which stays editable while the rest of the header is locked.
    /// </summary>
    public class ShippingCommentPanel : EpiBasePanel
    {
        public EpiTextBox tbxShipComment;

        public ShippingCommentPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Layout stays suspended until the box is set up and added.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbxShipComment = new EpiTextBox();
            this.SuspendLayout();
            // 
            // tbxShipComment
            // 
            this.tbxShipComment.DBColumn = "ShipComment";
            this.tbxShipComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxShipComment.EpiBinding = "headView.ShipComment";
            this.tbxShipComment.Multiline = true;
            this.tbxShipComment.Name = "tbxShipComment";
            this.tbxShipComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxShipComment.TabIndex = 0;
            // 
            // ShippingCommentPanel
            // 
            this.Controls.Add(this.tbxShipComment);
            this.Name = "ShippingCommentPanel";
            this.Size = new System.Drawing.Size(832, 542);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
