// Stand-in for the server's planning contract adapter: searches the planning contracts of the
// server data.
using System.Data;
using Erp.BO;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public class PlanContractAdapter : ServerAdapter
    {
        public PlanContractAdapter(object sender) : base(sender)
        {
            PlanContractList = new PlanContractListDataSet();
        }

        public PlanContractListDataSet PlanContractList { get; private set; }

        protected override DataTable ListTable
        {
            get { return PlanContractList.PlanContractHdrList; }
        }

        protected override DataTable SearchRows()
        {
            return ServerData.Import(new PlanContractHdrListDataTable(), Server.Select("PlanContract", "", "ContractID"));
        }

        protected override EpiSearchForm NewSearchForm()
        {
            EpiSearchForm form = new EpiSearchForm();
            form.Text = "Planning Contract Search";
            return form;
        }
    }
}
