// Stand-in for the host framework's panels: a panel is one sheet of the screen; a dock-manager
// panel holds sheets of its own as tabs of its baseDockManager.
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace Ice.Lib.Framework
{
    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }

        /// <summary>A panel raises its KeyDown for keys pressed in the controls it holds.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            HearKeys(e.Control);
        }

        private void HearKeys(Control control)
        {
            control.KeyDown += (sender, e) => OnKeyDown(e);
            if (control is Infragistics.Win.UltraWinGrid.UltraGrid)
            {
                // The grid raises its own KeyDown for the keys pressed in its cells.
                return;
            }
            control.ControlAdded += (sender, e) => HearKeys(e.Control);
            foreach (Control child in control.Controls)
            {
                HearKeys(child);
            }
        }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected UltraDockManager baseDockManager;

        public EpiDockManagerPanel()
        {
            baseDockManager = new UltraDockManager();
            baseDockManager.HostControl = this;
        }

        public string EpiSelectedSheet { get; set; }

        public void ActivateSheet(string key)
        {
            baseDockManager.ControlPanes[key].Activate();
        }
    }
}
