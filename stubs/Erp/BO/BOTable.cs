// Stand-in for the common base of the server's typed tables: a DataTable with Count and a row
// indexer, built from short column specs such as "OpenLine:bool=true".
using System;
using System.Data;
using System.Globalization;

namespace Erp.BO
{
    public class BOTable : DataTable
    {
        protected BOTable(string tableName, params string[] columns)
        {
            TableName = tableName;
            Locale = CultureInfo.InvariantCulture;
            AddColumns(this, columns);
        }

        public int Count
        {
            get { return Rows.Count; }
        }

        public DataRow this[int index]
        {
            get { return Rows[index]; }
        }

        /// <summary>
        /// Adds columns from specs "Name[:type][=default]", type one of string (the default),
        /// int, long, decimal, bool, date. Strings default to "", numbers to 0, bools to false,
        /// dates to DBNull.
        /// </summary>
        public static void AddColumns(DataTable table, params string[] columns)
        {
            foreach (string spec in columns)
            {
                string name = spec;
                string type = "string";
                string def = null;
                int eq = name.IndexOf('=');
                if (eq >= 0)
                {
                    def = name.Substring(eq + 1);
                    name = name.Substring(0, eq);
                }
                int colon = name.IndexOf(':');
                if (colon >= 0)
                {
                    type = name.Substring(colon + 1);
                    name = name.Substring(0, colon);
                }
                DataColumn column = table.Columns.Add(name, TypeOf(type));
                if (column.DataType == typeof(DateTime))
                {
                    column.DateTimeMode = DataSetDateTime.Unspecified;
                }
                else
                {
                    column.DefaultValue = Convert.ChangeType(def ?? (type == "string" ? "" : type == "bool" ? "false" : "0"),
                        column.DataType, CultureInfo.InvariantCulture);
                }
            }
        }

        private static Type TypeOf(string type)
        {
            switch (type)
            {
                case "int": return typeof(int);
                case "long": return typeof(long);
                case "decimal": return typeof(decimal);
                case "bool": return typeof(bool);
                case "date": return typeof(DateTime);
                default: return typeof(string);
            }
        }
    }
}
