// Stand-in for the application server's database: one XML data file (written with its schema)
// holding the plants, ship vias, parts, warehouses, contracts and transfer orders that the
// adapters and combos work on. Every change is saved back to the file at once.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ice.Core;

namespace Erp.Adapters
{
    public class ServerData
    {
        private static readonly Dictionary<string, ServerData> opened = new Dictionary<string, ServerData>();
        private readonly string path;
        private readonly DataSet data = new DataSet();

        private ServerData(string path)
        {
            this.path = path;
            data.ReadXml(path);
            data.AcceptChanges();
        }

        public DataTable this[string table]
        {
            get { return data.Tables[table]; }
        }

        /// <summary>The data of the session's data file, read once per file.</summary>
        public static ServerData Of(Session session)
        {
            ServerData server;
            if (!opened.TryGetValue(session.DataFile, out server))
            {
                server = new ServerData(session.DataFile);
                opened[session.DataFile] = server;
            }
            return server;
        }

        /// <summary>Stores the data, as it is now, in the file.</summary>
        public void Save()
        {
            data.AcceptChanges();
            data.WriteXml(path, XmlWriteMode.WriteSchema);
        }

        public DataRow[] Select(string table, string filter, string sort = "")
        {
            return this[table].Select(filter, sort);
        }

        public DataRow Find(string table, string filter)
        {
            return Select(table, filter).FirstOrDefault();
        }

        /// <summary>The value of a column of the first row the filter picks, "" when none.</summary>
        public string Text(string table, string filter, string column)
        {
            DataRow row = Find(table, filter);
            return row == null ? "" : row[column].ToString();
        }

        /// <summary>A copy of the rows the filter picks.</summary>
        public DataTable Query(string table, string filter, string sort)
        {
            return new DataView(this[table], filter, sort, DataViewRowState.CurrentRows).ToTable();
        }

        /// <summary>The filter "column = 'value'".</summary>
        public static string Is(string column, object value)
        {
            return column + " = '" + value.ToString().Replace("'", "''") + "'";
        }

        /// <summary>The non-empty filters joined with AND.</summary>
        public static string And(params string[] filters)
        {
            return string.Join(" AND ", filters.Where(f => f != "").Select(f => "(" + f + ")"));
        }

        /// <summary>Sets a column only when its value changes, so no change event fires for nothing.</summary>
        public static void Set(DataRow row, string column, object value)
        {
            if (!Equals(row[column], value))
            {
                row[column] = value;
            }
        }

        /// <summary>Copies the columns the two rows share.</summary>
        public static void Copy(DataRow from, DataRow to)
        {
            foreach (DataColumn column in from.Table.Columns)
            {
                if (to.Table.Columns.Contains(column.ColumnName))
                {
                    Set(to, column.ColumnName, from[column]);
                }
            }
        }
    }
}
