// Stand-in for the common part of the server's adapters: they reach the server data of their
// session and search one of its tables.
using System.Data;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public abstract class ServerAdapter : EpiBaseAdapter
    {
        private readonly string table;
        private readonly string sort;
        private readonly string title;

        /// <param name="table">The table of the server data the search shows, in the order of sort.</param>
        /// <param name="title">The title of the search dialog.</param>
        protected ServerAdapter(object sender, string table, string sort, string title) : base(sender)
        {
            this.table = table;
            this.sort = sort;
            this.title = title;
        }

        protected ServerData Server
        {
            get { return ServerData.Of(Session); }
        }

        protected override DataTable SearchRows()
        {
            return Server.Query(table, "", sort);
        }

        protected override EpiSearchForm NewSearchForm()
        {
            EpiSearchForm form = base.NewSearchForm();
            form.Text = title;
            return form;
        }
    }
}
