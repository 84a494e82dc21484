/*
 * Runs a transfer order search dialog through one adapter, then loads the chosen orders into a
 * second adapter's dataset. Both adapters must be set, through the two-argument constructor or the
 * setters, before InvokeCustomSearch is called, because the parameterless constructor leaves them
 * null. The TFOrdNum values of the search results are collapsed into a distinct, tilde-delimited
 * list that is passed to GetRowsCustom. A new search form is created on each call and disposed
 * when the call ends.
 */
namespace Erp.UI.App.TransferOrderEntry
{
	using System;
	using System.Linq;
	using System.Text;
	using System.Data;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using Ice.Lib.Searches;
	using Ice.Lib.Framework;
	using Ice.Lib.ExtendedProps;
	using Ice;
	using Ice.Core;
	using Ice.UI;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinToolbars;
	using Ice.UI.FormFunctions;
	
	/// <summary>
	/// Custom search for TransferOrderEntry.
	/// </summary>
	public class TransferOrderCustomSearch
	{
		#region Fields (2) 

        /// <summary>
        /// Receives the full order data: it is cleared, and the rows returned by GetRowsCustom are
        /// merged into it.
        /// </summary>
        private Erp.Adapters.TransferOrderEntryAdapter adapter;
        /// <summary>
        /// Hosts the search form; its TFOrdHed table holds the rows the user picked.
        /// </summary>
        private Erp.Adapters.TransferOrderEntryAdapter searchAdapter;
		#endregion Fields 

		#region Constructors (2) 

        public TransferOrderCustomSearch()
        {
        }

        public TransferOrderCustomSearch(Erp.Adapters.TransferOrderEntryAdapter adapter, Erp.Adapters.TransferOrderEntryAdapter searchAdapter)
        {
            Adapter = adapter;
            SearchAdapter = searchAdapter;
        }
		#endregion Constructors 

		#region Properties (2) 

        /// <summary>
        /// Write-only, so the adapter can be set after the parameterless constructor has run.
        /// </summary>
        public Erp.Adapters.TransferOrderEntryAdapter Adapter
        {
            set
            {
                this.adapter = value;
            }
        }

        public Erp.Adapters.TransferOrderEntryAdapter SearchAdapter
        {
            set
            {
                this.searchAdapter = value;
            }
        }		
		#endregion Properties 

		#region Methods (2) 

		/// <summary>
        /// Returns the distinct delimited list of Orders from search adapter
		/// </summary>
		private string getOrderNumbers(System.Data.DataTable searchData)
        {
            string orderNums = string.Empty;
            
            // An empty table yields an empty string instead of a list.
            if (searchData.Rows.Count < 1)
                return orderNums;

            // sizing to avoid unnecessary resizes; size estimation should be minimal at 2 chars each + any delims
            StringBuilder sb = new StringBuilder(searchData.Rows.Count);
            foreach (System.Data.DataRow searchRow in searchData.Rows)
            {
                // Both sides are wrapped in tildes so only whole entries match; with "12~" built
                // so far, "~2~" is not found in "~12~", but a second "12" is found and skipped.
                if (("~" + sb.ToString()).IndexOf("~" + searchRow["TFOrdNum"].ToString() + "~") < 0)
                {
                    sb.Append(searchRow["TFOrdNum"].ToString());
                    sb.Append("~");
                }
            }

            orderNums = sb.ToString();

            // Rows were found, so the string ends with a tilde; rows "5","7","5" give "5~7~",
            // trimmed to "5~7".
            if (!orderNums.Equals(string.Empty))
            {
                // remove last added delim
                orderNums = orderNums.Remove(orderNums.LastIndexOf('~'),1);
            }

            return orderNums;
        }
		
		
        public DialogResult InvokeCustomSearch(SearchOptions o)
        {
            bool morePages = false;
            Erp.BO.TransferOrderEntryDataSet ds;
            DialogResult retVal;


            try
            {
                //Create the search form using the default helper
                searchAdapter.SearchForm = new global::Erp.UI.Searches.TransferOrderSearchForm();
                
                //Call the argument version of InvokeSearch
                if (searchAdapter.InvokeSearch(o) == DialogResult.OK)                    
                {
                    // clear any existing transfer order data
                    adapter.TransferOrderEntryData.Clear();

                    string orderNums = getOrderNumbers(searchAdapter.TransferOrderEntryData.TFOrdHed);

                    // The distinct order list drives the fetch, so each order is requested once
                    // even if the search returned it on several rows.
                    ds = adapter.GetRowsCustom(orderNums, 0, 0, ref morePages);
                    // Merge keeps existing changes, and any returned column that is not in the
                    // target schema is dropped.
                    adapter.TransferOrderEntryData.Merge(ds, true, MissingSchemaAction.Ignore);

                }
                // Taken from the form whether or not OK was chosen, so a cancel is passed back to
                // the caller.
                retVal = searchAdapter.SearchForm.DialogResult;


			}
			catch (Ice.Common.BusinessObjectException x)
			{
				Ice.Lib.ExceptionBox.Show( x );
				// None tells the caller that the search failed after the error was shown.
				retVal = DialogResult.None;
			}
			finally
			{
				// Runs on success and on failure, so no form is reused by a later search.
				searchAdapter.SearchForm.Dispose();
                searchAdapter.SearchForm = null;
			}
			return retVal;
        }
		#endregion Methods 
	}
}
