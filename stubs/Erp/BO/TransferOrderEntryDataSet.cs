// Stand-in for the server's typed transfer order data set: the order headers (TFOrdHed) and
// lines (TFOrdDtl) with every column the screen names.
using System.Data;

namespace Erp.BO
{
    public class TransferOrderEntryDataSet : DataSet
    {
        public TransferOrderEntryDataSet()
        {
            Tables.Add(new TFOrdHedDataTable());
            Tables.Add(new TFOrdDtlDataTable());
        }

        public TFOrdHedDataTable TFOrdHed
        {
            get { return (TFOrdHedDataTable)Tables["TFOrdHed"]; }
        }

        public TFOrdDtlDataTable TFOrdDtl
        {
            get { return (TFOrdDtlDataTable)Tables["TFOrdDtl"]; }
        }
    }

    public class TFOrdHedDataTable : BOTable
    {
        public TFOrdHedDataTable() : base("TFOrdHed",
            "Company", "TFOrdNum", "Plant", "FromPlantDesc", "ToPlant", "ToPlantDesc",
            "ShipViaCode", "ShipViaDescription", "OrderDate:date", "EntryPerson", "EntryPersonName",
            "OpenOrder:bool=true", "Shipped:bool", "AutoPrintReady:bool", "ShipComment", "PickListComment",
            "SysRevID:long", "SysRowID", "RowMod")
        {
        }
    }

    public class TFOrdDtlDataTable : BOTable
    {
        public TFOrdDtlDataTable() : base("TFOrdDtl",
            "Company", "TFOrdNum", "TFOrdLine:int", "TFLineNum", "OpenLine:bool=true", "LineStatus=Open",
            "PartNum", "RevisionNum", "PartDescPartDescription", "PartDescIUM", "PartDescSalesUM",
            "PartDescSellingFactor:decimal=1", "PartDescPricePerCode", "PartDescTrackLots:bool",
            "PartDescTrackSerialNum:bool", "PartDescTrackDimension:bool",
            "Plant", "FromPlantDesc", "ToPlant", "ToPlantDesc", "ShipViaCode", "ShipViaCodeDescription",
            "ShipViaCodeWebDesc", "NeedByDate:date", "RequestDate:date",
            "SellingQty:decimal", "SellingQtyUOM", "ThisOrderInvtyQty:decimal", "InvtyUOM",
            "OurStockQty:decimal", "OurStockQtyUOM", "OurStockShippedQty:decimal", "SellingShippedQty:decimal",
            "ReceivedQty:decimal", "AdditionalQty:decimal", "RequiredQty:decimal", "DisplayShipQty:decimal",
            "WarehouseCode", "WarehouseCodeDescription", "StagingWarehouseCode", "StageWhseCodeDescription",
            "StagingBinNum", "StagingBinDesc", "BinNum", "LotNum", "AvailSerialNumbers",
            "TransferLinkToContract:bool", "TransferContractID", "LinkToContract:bool", "ContractID",
            "Shipped:bool", "OrderFirm:bool", "FirmDate:date", "FirmUser", "ManualOrder:bool", "StockTrans:bool",
            "CreateOrder:bool", "SelectForPicking:bool", "Selected:bool", "PickError",
            "SupplyJobNum", "SupplyAsmSeq:int", "SupplyMtlSeq:int", "DemandJobNum", "DemandAsmSeq:int", "DemandMtlSeq:int",
            "DimCode", "DimCodeDimCodeDescription", "DimConvFactor:decimal=1", "DUM",
            "Packages:int", "PCID", "PkgClass", "PkgClassDescription", "PkgCode", "PkgCodeDescription",
            "TotNetWeight:decimal", "Weight:decimal", "BitFlag:int", "SysRevID:long", "SysRowID", "RowMod")
        {
        }
    }
}
