// Stand-in for the server's warehouse bin adapter: searches the bins of the server data.
using Erp.BO;

namespace Erp.Adapters
{
    public class WhseBinAdapter : ServerAdapter
    {
        public WhseBinAdapter(object sender) : base(sender, "WhseBin", "WarehouseCode, BinNum", "Bin Search")
        {
            WhseBinList = new WhseBinListDataSet();
            ListTable = WhseBinList.WhseBinList;
        }

        public WhseBinListDataSet WhseBinList { get; private set; }
    }
}
