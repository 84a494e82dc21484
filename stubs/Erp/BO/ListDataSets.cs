// Stand-in for the server's typed list data sets: the short lists that searches fill
// (transfer orders, parts, warehouse bins, planning contracts).
using System.Data;
using System.Globalization;

namespace Erp.BO
{
    public class TFOrdHedListDataSet : DataSet
    {
        public TFOrdHedListDataSet()
        {
            DataSetName = "TFOrdHedListDataSet";
            Locale = CultureInfo.InvariantCulture;
            Tables.Add(new TFOrdHedListDataTable());
        }

        public TFOrdHedListDataTable TFOrdHedList
        {
            get { return (TFOrdHedListDataTable)Tables["TFOrdHedList"]; }
        }

        public override SchemaSerializationMode SchemaSerializationMode { get; set; }
    }

    public class TFOrdHedListDataTable : BOTable
    {
        public TFOrdHedListDataTable() : base("TFOrdHedList",
            "TFOrdNum", "Plant", "FromPlantDesc", "ToPlant", "ToPlantDesc", "ShipViaCode",
            "OrderDate:date", "OpenOrder:bool=true", "Shipped:bool")
        {
        }
    }

    public class PartListDataSet : DataSet
    {
        public PartListDataSet()
        {
            DataSetName = "PartListDataSet";
            Locale = CultureInfo.InvariantCulture;
            Tables.Add(new PartListDataTable());
        }

        public PartListDataTable PartList
        {
            get { return (PartListDataTable)Tables["PartList"]; }
        }

        public override SchemaSerializationMode SchemaSerializationMode { get; set; }
    }

    public class PartListDataTable : BOTable
    {
        public PartListDataTable() : base("PartList",
            "PartNum", "PartDescription", "IUM", "SalesUM", "TypeCode", "Active:bool=true", "OnHold:bool")
        {
        }
    }

    public class WhseBinListDataSet : DataSet
    {
        public WhseBinListDataSet()
        {
            DataSetName = "WhseBinListDataSet";
            Locale = CultureInfo.InvariantCulture;
            Tables.Add(new WhseBinListDataTable());
        }

        public WhseBinListDataTable WhseBinList
        {
            get { return (WhseBinListDataTable)Tables["WhseBinList"]; }
        }

        public override SchemaSerializationMode SchemaSerializationMode { get; set; }
    }

    public class WhseBinListDataTable : BOTable
    {
        public WhseBinListDataTable() : base("WhseBinList", "WarehouseCode", "BinNum", "Description")
        {
        }
    }

    public class PlanContractListDataSet : DataSet
    {
        public PlanContractListDataSet()
        {
            DataSetName = "PlanContractListDataSet";
            Locale = CultureInfo.InvariantCulture;
            Tables.Add(new PlanContractHdrListDataTable());
        }

        public PlanContractHdrListDataTable PlanContractHdrList
        {
            get { return (PlanContractHdrListDataTable)Tables["PlanContractHdrList"]; }
        }

        public override SchemaSerializationMode SchemaSerializationMode { get; set; }
    }

    public class PlanContractHdrListDataTable : BOTable
    {
        public PlanContractHdrListDataTable() : base("PlanContractHdrList",
            "ContractID", "Plant", "Description", "Active:bool=true")
        {
        }
    }
}
