using Ice.Lib.Framework;

namespace Erp.UI.App.TransferOrderEntry
{
    /// <summary>
    /// Made by the form once it has loaded; it keeps the form it serves.
    /// </summary>
    internal class TransferOrderMemoHelper
    {
        private readonly EpiBaseForm form;

        public TransferOrderMemoHelper(EpiBaseForm form)
        {
            this.form = form;
        }
    }
}
