/*
 * Builds one multiline text box that fills the panel, scrolls vertically and is bound to
 * headView.PickListComment.
 */
using Ice.Lib.Framework;

namespace Erp.UI.App.TransferOrderEntry
{
    /// <summary>
    /// The Picking Comments sheet: the order's picking list comment, which stays editable while the rest of the header is locked.
    /// </summary>
    public class PickingCommentPanel : EpiBasePanel
    {
        public EpiTextBox tbxPickListComment;

        public PickingCommentPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Layout stays suspended until the box is set up and added.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbxPickListComment = new EpiTextBox();
            this.SuspendLayout();
            // 
            // tbxPickListComment
            // 
            this.tbxPickListComment.DBColumn = "PickListComment";
            this.tbxPickListComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPickListComment.EpiBinding = "headView.PickListComment";
            this.tbxPickListComment.Multiline = true;
            this.tbxPickListComment.Name = "tbxPickListComment";
            this.tbxPickListComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxPickListComment.TabIndex = 0;
            // 
            // PickingCommentPanel
            // 
            this.Controls.Add(this.tbxPickListComment);
            this.Name = "PickingCommentPanel";
            this.Size = new System.Drawing.Size(832, 542);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
