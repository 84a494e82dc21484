// Stand-in for the common base of the server's typed tables: a DataTable with Count and a row
// indexer, built from short column specs such as "OpenLine:bool=true".
using System;
using System.Data;
using System.Globalization;

namespace Erp.BO
{
    public class BOTable : DataTable
    {
        /// <summary>
        /// A table of the columns "Name[:type][=default]", type one of string (the default), int,
        /// long, decimal, bool, date. Strings default to "", numbers to 0, bools to false, dates
        /// to DBNull.
        /// </summary>
        public BOTable(string tableName, params string[] columns)
        {
            TableName = tableName;
            Locale = CultureInfo.InvariantCulture;
            foreach (string spec in columns)
            {
                string[] nameAndDefault = spec.Split('=');
                string[] nameAndType = nameAndDefault[0].Split(':');
                string type = nameAndType.Length > 1 ? nameAndType[1] : "string";
                DataColumn column = Columns.Add(nameAndType[0], TypeOf(type));
                if (column.DataType == typeof(DateTime))
                {
                    column.DateTimeMode = DataSetDateTime.Unspecified;
                }
                else
                {
                    string def = nameAndDefault.Length > 1 ? nameAndDefault[1] : type == "string" ? "" : type == "bool" ? "false" : "0";
                    column.DefaultValue = Convert.ChangeType(def, column.DataType, CultureInfo.InvariantCulture);
                }
            }
        }

        public int Count
        {
            get { return Rows.Count; }
        }

        public DataRow this[int index]
        {
            get { return Rows[index]; }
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
