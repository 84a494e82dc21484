// Stand-in for the application server's database: one XML data file (written with its schema)
// holding the plants, ship vias, parts, warehouses, contracts and transfer orders that the
// adapters and combos work on. Every change is saved back to the file at once.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Erp.BO;
using Ice.Core;

namespace Erp.Adapters
{
    public class ServerData
    {
        private static readonly Dictionary<string, ServerData> opened = new Dictionary<string, ServerData>();
        private DateTime stamp;
        private long length;

        private ServerData(string path)
        {
            Path = path;
            Data = new DataSet("ServerData");
            Data.Locale = CultureInfo.InvariantCulture;
            Add("Plant", "Plant", "Name");
            Add("ShipVia", "ShipViaCode", "Description", "TransitDays:int");
            Add("Part", "PartNum", "PartDescription", "TypeCode", "IUM", "SalesUM", "Active:bool=true", "OnHold:bool",
                "TrackLots:bool", "TrackSerialNum:bool", "TrackDimension:bool");
            Add("PartXRef", "XRefPartNum", "PartNum", "PartType", "SysRowID");
            Add("PartUOM", "PartNum", "UOMCode", "ConvFactor:decimal=1");
            Add("Warehouse", "Plant", "WarehouseCode", "Description");
            Add("PartWhse", "Plant", "PartNum", "WarehouseCode");
            Add("WhseBin", "WarehouseCode", "BinNum", "Description");
            Add("PlanContract", "ContractID", "Plant", "Active:bool=true", "Description");
            Add("TFOrdHed", "Company", "TFOrdNum", "Plant", "ToPlant", "ShipViaCode", "OrderDate:date",
                "EntryPerson", "EntryPersonName", "OpenOrder:bool=true", "Shipped:bool", "AutoPrintReady:bool",
                "ShipComment", "PickListComment", "SysRowID");
            Add("TFOrdDtl", "Company", "TFOrdNum", "TFOrdLine:int", "PartNum", "RevisionNum", "Plant", "ToPlant",
                "ShipViaCode", "NeedByDate:date", "RequestDate:date", "SellingQty:decimal", "SellingQtyUOM",
                "ThisOrderInvtyQty:decimal", "OurStockQty:decimal", "OurStockShippedQty:decimal",
                "SellingShippedQty:decimal", "ReceivedQty:decimal", "OpenLine:bool=true", "WarehouseCode",
                "StagingWarehouseCode", "StagingBinNum", "TransferLinkToContract:bool", "TransferContractID", "SysRowID");
            Load();
        }

        public string Path { get; private set; }

        public DataSet Data { get; private set; }

        public DataTable this[string table]
        {
            get { return Data.Tables[table]; }
        }

        /// <summary>
        /// The data of the session's data file (next to the program when the session names none),
        /// opened once per path and read again when the file was changed by someone else.
        /// </summary>
        public static ServerData Of(Session session)
        {
            if (session == null)
            {
                throw new InvalidOperationException("There is no session, so the server data cannot be reached.");
            }
            string path = string.IsNullOrEmpty(session.DataFile)
                ? System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.xml")
                : session.DataFile;
            path = System.IO.Path.GetFullPath(path);
            lock (opened)
            {
                ServerData data;
                if (!opened.TryGetValue(path, out data))
                {
                    data = new ServerData(path);
                    opened[path] = data;
                }
                else if (data.ChangedOnDisk())
                {
                    data.Load();
                }
                return data;
            }
        }

        /// <summary>Stores the data, as it is now, in the file.</summary>
        public void Save()
        {
            Data.AcceptChanges();
            Data.WriteXml(Path, XmlWriteMode.WriteSchema);
            Stamp();
        }

        /// <summary>Drops the changes made since the last save.</summary>
        public void Discard()
        {
            Data.RejectChanges();
        }

        public DataRow[] Select(string table, string filter, string sort = "")
        {
            return this[table].Select(filter ?? "", sort);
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
        public DataTable Query(string table, string filter, string sort = "")
        {
            return new DataView(this[table], filter ?? "", sort, DataViewRowState.CurrentRows).ToTable();
        }

        /// <summary>A string literal for a filter expression.</summary>
        public static string Quote(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>The non-empty filters joined with AND.</summary>
        public static string And(params string[] filters)
        {
            return string.Join(" AND ", filters.Where(f => !string.IsNullOrWhiteSpace(f)).Select(f => "(" + f + ")"));
        }

        /// <summary>Sets a column only when its value changes, so no change event fires for nothing.</summary>
        public static void Set(DataRow row, string column, object value)
        {
            if (!row.Table.Columns.Contains(column))
            {
                return;
            }
            value = value ?? DBNull.Value;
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
                Set(to, column.ColumnName, from[column]);
            }
        }

        /// <summary>Adds the rows to the table, column by name, without raising column events.</summary>
        public static T Import<T>(T table, IEnumerable<DataRow> rows) where T : DataTable
        {
            foreach (DataRow row in rows)
            {
                object[] items = new object[table.Columns.Count];
                foreach (DataColumn column in table.Columns)
                {
                    items[column.Ordinal] = row.Table.Columns.Contains(column.ColumnName) && !row.IsNull(column.ColumnName)
                        ? row[column.ColumnName] : column.DefaultValue;
                }
                table.Rows.Add(items);
            }
            table.AcceptChanges();
            return table;
        }

        private void Add(string table, params string[] columns)
        {
            BOTable.AddColumns(Data.Tables.Add(table), columns);
        }

        private void Load()
        {
            Data.Clear();
            Data.ReadXml(Path, XmlReadMode.IgnoreSchema);
            // Columns left out of the file take their defaults.
            foreach (DataTable table in Data.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    foreach (DataColumn column in table.Columns)
                    {
                        if (row.IsNull(column) && column.DefaultValue != DBNull.Value)
                        {
                            row[column] = column.DefaultValue;
                        }
                    }
                }
            }
            Data.AcceptChanges();
            Stamp();
        }

        private void Stamp()
        {
            FileInfo file = new FileInfo(Path);
            stamp = file.LastWriteTimeUtc;
            length = file.Length;
        }

        private bool ChangedOnDisk()
        {
            FileInfo file = new FileInfo(Path);
            return file.Exists && (file.LastWriteTimeUtc != stamp || file.Length != length);
        }
    }
}
