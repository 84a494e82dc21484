// Stand-in for the host's base of the server adapters: the session they work for, the connect
// call, the search form and the search itself.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    public abstract class EpiBaseAdapter
    {
        private readonly EpiTransaction transaction;

        /// <param name="sender">The transaction the adapter works for.</param>
        protected EpiBaseAdapter(object sender)
        {
            transaction = (EpiTransaction)sender;
        }

        public Session Session
        {
            get { return (Session)transaction.Session; }
        }

        /// <summary>The dialog ShowDialog searches show; a new one of the adapter's kind when null.</summary>
        public EpiSearchForm SearchForm { get; set; }

        public object PrimarySearchForm
        {
            get { return SearchForm; }
        }

        public bool BOConnect()
        {
            return true;
        }

        public void ClearList()
        {
            if (ListTable != null)
            {
                ListTable.Clear();
            }
        }

        /// <summary>
        /// AutoSearch takes every row the filter picks, with no dialog, and answers OK. ShowDialog
        /// shows the rows in the search form and takes its Picked rows on OK. Picked rows go into
        /// the list data set (ListDataSet) or are loaded as the adapter's rows (RowsDataSet);
        /// anything but OK changes nothing.
        /// </summary>
        public DialogResult InvokeSearch(SearchOptions options)
        {
            DataTable found = Found(options);
            List<DataRow> picked;
            DialogResult result;
            if (options.Mode == SearchMode.AutoSearch)
            {
                picked = found.Rows.Cast<DataRow>().ToList();
                result = DialogResult.OK;
                if (SearchForm != null)
                {
                    SearchForm.DialogResult = result;
                }
            }
            else
            {
                EpiSearchForm form = SearchForm ?? NewSearchForm();
                form.MultiSelect = options.SelectMode == SelectMode.MultiSelect;
                form.Results = found;
                result = DialogSeam.Show(form);
                picked = form.Picked;
                if (form != SearchForm)
                {
                    form.Dispose();
                }
            }
            if (result == DialogResult.OK)
            {
                if (options.DataSetMode == DataSetMode.ListDataSet)
                {
                    FillList(picked);
                }
                else
                {
                    LoadRows(picked);
                }
            }
            return result;
        }

        /// <summary>The table the list data set holds.</summary>
        protected DataTable ListTable { get; set; }

        /// <summary>The rows the adapter searches when the options name no search method.</summary>
        protected virtual DataTable SearchRows()
        {
            return new DataTable();
        }

        protected virtual EpiSearchForm NewSearchForm()
        {
            return new EpiSearchForm();
        }

        /// <summary>Loads the picked rows as the adapter's data.</summary>
        protected virtual void LoadRows(IEnumerable<DataRow> picked)
        {
        }

        private DataTable Found(SearchOptions options)
        {
            bool morePages = false;
            DataTable table = options.SearchMethod != null ? options.SearchMethod("", 0, 0, ref morePages).Tables[0] : SearchRows();
            return new DataView(table, options.PreLoadSearchFilter, "", DataViewRowState.CurrentRows).ToTable();
        }

        private void FillList(IEnumerable<DataRow> picked)
        {
            ListTable.Clear();
            foreach (DataRow row in picked)
            {
                ListTable.LoadDataRow(ListTable.Columns.Cast<DataColumn>().Select(c => row[c.ColumnName]).ToArray(), true);
            }
        }
    }
}
