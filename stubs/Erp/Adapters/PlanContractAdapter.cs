// Stand-in for the server's planning contract adapter: searches the planning contracts of the
// server data.
using Erp.BO;

namespace Erp.Adapters
{
    public class PlanContractAdapter : ServerAdapter
    {
        public PlanContractAdapter(object sender) : base(sender, "PlanContract", "ContractID", "Planning Contract Search")
        {
            PlanContractList = new PlanContractListDataSet();
            ListTable = PlanContractList.PlanContractHdrList;
        }

        public PlanContractListDataSet PlanContractList { get; private set; }
    }
}
