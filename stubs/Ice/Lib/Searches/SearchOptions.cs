// Stand-in for the host's search options: how an adapter's InvokeSearch is to search.
using System.Data;

namespace Ice.Lib.Searches
{
    public enum SearchMode { ShowDialog, AutoSearch }
    public enum DataSetMode { RowsDataSet, ListDataSet }
    public enum SelectMode { SingleSelect, MultiSelect }

    /// <summary>A search that fills the dialog: the where clause in, the rows out.</summary>
    public delegate DataSet SearchMethod(string whereClause, int pageSize, int absolutePage, ref bool morePages);

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode)
        {
            Mode = mode;
        }

        public SearchMode Mode { get; private set; }
        public DataSetMode DataSetMode { get; set; }
        public SelectMode SelectMode { get; set; }
        /// <summary>A row filter (DataView syntax) that narrows what the search finds.</summary>
        public string PreLoadSearchFilter { get; set; }
        public string WhoCalledSearch { get; set; }
        public SearchMethod SearchMethod { get; set; }
        public SearchMethod QuickSearchMethod { get; private set; }

        public void SetQuickSearchEnabledAlternateSearchMethod(SearchMethod method)
        {
            QuickSearchMethod = method;
        }
    }
}
