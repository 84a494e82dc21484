// Stand-in for the server's job adapter: the screen only connects it.
using Ice.Lib.Framework;

namespace Erp.Adapters
{
    public class JobEntryAdapter : EpiBaseAdapter
    {
        public JobEntryAdapter(object sender) : base(sender)
        {
        }
    }
}
