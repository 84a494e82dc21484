// Stand-in for the server's typed list data sets: the short lists that searches fill
// (transfer orders, parts, warehouse bins, planning contracts).
using System.Data;

namespace Erp.BO
{
    public class TFOrdHedListDataSet : DataSet
    {
    }

    public class PartListDataSet : DataSet
    {
        public PartListDataSet()
        {
            PartList = new BOTable("PartList", "PartNum", "PartDescription", "IUM", "SalesUM", "TypeCode", "Active:bool=true", "OnHold:bool");
            Tables.Add(PartList);
        }

        public BOTable PartList { get; private set; }
    }

    public class WhseBinListDataSet : DataSet
    {
        public WhseBinListDataSet()
        {
            WhseBinList = new BOTable("WhseBinList", "WarehouseCode", "BinNum", "Description");
            Tables.Add(WhseBinList);
        }

        public BOTable WhseBinList { get; private set; }
    }

    public class PlanContractListDataSet : DataSet
    {
        public PlanContractListDataSet()
        {
            PlanContractHdrList = new BOTable("PlanContractHdrList", "ContractID", "Plant", "Description", "Active:bool=true");
            Tables.Add(PlanContractHdrList);
        }

        public BOTable PlanContractHdrList { get; private set; }
    }
}
