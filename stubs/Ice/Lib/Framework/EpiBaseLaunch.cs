// Stand-in for the host framework's launch: the host's start hands it a signed-in session, it
// builds the screen's transaction and form (InitializeLaunch) and hands the form back to show.
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public abstract class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; private set; }

        protected abstract void InitializeLaunch();

        public Form Start(Ice.Core.Session session, LaunchFormOptions options)
        {
            Session = session;
            InitializeLaunch();
            lForm.LaunchFormOpts = options;
            return lForm;
        }
    }

    public class LaunchFormOptions
    {
        public object ValueIn { get; set; }
        public bool IsModal { get; set; }
        public bool ShortCut { get; set; }
    }

    /// <summary>The arguments of a form opened from the web client; plain here.</summary>
    public class Win2WebArgs
    {
    }
}
