// Stand-in for the server's job adapter: the screen only connects it.
namespace Erp.Adapters
{
    public class JobEntryAdapter : ServerAdapter
    {
        public JobEntryAdapter(object sender) : base(sender)
        {
        }
    }
}
