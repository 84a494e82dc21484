// Stand-in for the server's part adapter: searches the parts of the server data.
using Erp.BO;

namespace Erp.Adapters
{
    public class PartAdapter : ServerAdapter
    {
        public PartAdapter(object sender) : base(sender, "Part", "PartNum", "Part Search")
        {
            PartList = new PartListDataSet();
            ListTable = PartList.PartList;
        }

        public PartListDataSet PartList { get; private set; }
    }
}
