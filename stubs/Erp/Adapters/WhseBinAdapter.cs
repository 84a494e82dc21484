// Stand-in for the server's warehouse bin adapter: searches the bins of the server data.
using System.Data;
using Erp.BO;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public class WhseBinAdapter : ServerAdapter
    {
        public WhseBinAdapter(object sender) : base(sender)
        {
            WhseBinList = new WhseBinListDataSet();
        }

        public WhseBinListDataSet WhseBinList { get; private set; }

        protected override DataTable ListTable
        {
            get { return WhseBinList.WhseBinList; }
        }

        protected override DataTable SearchRows()
        {
            return ServerData.Import(new WhseBinListDataTable(), Server.Select("WhseBin", "", "WarehouseCode, BinNum"));
        }

        protected override EpiSearchForm NewSearchForm()
        {
            EpiSearchForm form = new EpiSearchForm();
            form.Text = "Bin Search";
            return form;
        }
    }
}
