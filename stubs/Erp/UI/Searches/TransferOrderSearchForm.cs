// Stand-in for the host's transfer order search dialog: the plain search dialog, for orders.
using Ice.Lib.Searches;

namespace Erp.UI.Searches
{
    public class TransferOrderSearchForm : EpiSearchForm
    {
        public TransferOrderSearchForm()
        {
            Text = "Transfer Order Search";
        }
    }
}
