// Stand-in for the host framework's tree panel: shows the records of the bindings it is given
// (orders, and under each its lines); picking a node moves the views to that record.
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public class EpiTreeBinding
    {
        public EpiTreeBinding(string binding, int imageIndex)
            : this(new[] { binding }, new[] { string.Empty }, imageIndex)
        {
        }

        public EpiTreeBinding(string[] bindings, string[] captions, int imageIndex)
        {
            Bindings = bindings;
            Captions = captions;
        }

        public string[] Bindings { get; private set; }
        public string[] Captions { get; private set; }

        public string ViewName
        {
            get { return Bindings[0].Split('.')[0]; }
        }
    }

    public class EpiTreeView : TreeView
    {
        public EpiTreeBinding[] EpiTreeBindings { get; set; }
        public bool ViewChangeAsRowChange { get; set; }
    }

    public class EpiTreeViewPanel : EpiBasePanel
    {
        public EpiTreeViewPanel()
        {
            EpiTreeView = new EpiTreeView { Dock = DockStyle.Fill, HideSelection = false };
            Controls.Add(EpiTreeView);
        }

        public EpiTreeView EpiTreeView { get; private set; }
        public EpiTreeBinding[] EpiTreeBindings { get; set; }
        public bool HasSingleAttachNode { get; set; }

        public ImageList TreeImages
        {
            get { return EpiTreeView.ImageList; }
            set { EpiTreeView.ImageList = value; }
        }
    }
}
