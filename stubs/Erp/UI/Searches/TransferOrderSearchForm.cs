// Stand-in for the host's transfer order search dialog: the plain search dialog with the
// order columns.
using Ice.Lib.Searches;

namespace Erp.UI.Searches
{
    public class TransferOrderSearchForm : EpiSearchForm
    {
        public TransferOrderSearchForm()
        {
            Text = "Transfer Order Search";
        }

        protected override string[] ResultColumns
        {
            get
            {
                return new string[] { "TFOrdNum", "Plant", "FromPlantDesc", "ToPlant", "ToPlantDesc",
                    "ShipViaCode", "OrderDate", "OpenOrder", "Shipped" };
            }
        }
    }
}
