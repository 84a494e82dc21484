// Stand-in for the server's part adapter: searches the parts of the server data.
using System.Data;
using Erp.BO;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public class PartAdapter : ServerAdapter
    {
        public PartAdapter(object sender) : base(sender)
        {
            PartList = new PartListDataSet();
        }

        public PartListDataSet PartList { get; private set; }

        protected override DataTable ListTable
        {
            get { return PartList.PartList; }
        }

        protected override DataTable SearchRows()
        {
            return ServerData.Import(new PartListDataTable(), Server.Select("Part", "", "PartNum"));
        }

        protected override EpiSearchForm NewSearchForm()
        {
            EpiSearchForm form = new EpiSearchForm();
            form.Text = "Part Search";
            return form;
        }
    }
}
