namespace Ice.Lib.App
{
	public class Launch : Ice.Lib.Framework.EpiBaseLaunch
	{
		/// <summary>
		/// Manages the initial launching of the application.
		/// </summary>
		protected override void InitializeLaunch()
		{
			lTrans = new Erp.UI.App.TransferOrderEntry.Transaction(this);
			// Transaction must be built first; the form receives it and binds to it.
			lForm = new Erp.UI.App.TransferOrderEntry.TransferOrderEntryForm(lTrans);
		}
	}
}
