// Stand-in for the server's transfer order adapter: creates, checks, stores, loads and deletes
// transfer orders in the server data, and works out the fields of the line being edited.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Erp.BO;
using Erp.UI.Searches;
using Ice.Common;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public class TransferOrderEntryAdapter : ServerAdapter
    {
        // True while the adapter writes to the screen's rows itself, so the change calls those
        // writes set off do nothing.
        private bool working;

        public TransferOrderEntryAdapter(object sender) : base(sender)
        {
            TransferOrderEntryData = new TransferOrderEntryDataSet();
            TFOrdHedList = new TFOrdHedListDataSet();
        }

        public TransferOrderEntryDataSet TransferOrderEntryData { get; private set; }

        public TFOrdHedListDataSet TFOrdHedList { get; private set; }

        #region New rows

        /// <summary>Adds a new order to the session plant, entered today by the session user.</summary>
        public bool GetNewTFOrdHed()
        {
            ServerData server = Server;
            DataRow head = new TFOrdHedDataTable().NewRow();
            head["Company"] = Session.CompanyID ?? "";
            head["ToPlant"] = Session.PlantID ?? "";
            head["EntryPerson"] = Session.UserID ?? "";
            head["EntryPersonName"] = Session.UserName ?? "";
            head["OrderDate"] = DateTime.Today;
            head["OpenOrder"] = true;
            head["Shipped"] = false;
            head["SysRowID"] = Guid.NewGuid().ToString();
            head["RowMod"] = "A";
            FillHead(server, head);
            TransferOrderEntryData.TFOrdHed.Rows.Add(head.ItemArray);
            return true;
        }

        /// <summary>Adds the next line to a loaded order, open, with the order's plants and ship via.</summary>
        public bool GetNewTFOrdDtlOrdNum(string ordNum)
        {
            ServerData server = Server;
            DataRow head = ClientHead(ordNum);
            if (head == null || ordNum == "")
            {
                throw new BusinessObjectException(string.Format("Transfer order {0} is not loaded and saved.", ordNum));
            }
            if (!(bool)head["OpenOrder"])
            {
                throw new BusinessObjectException(string.Format("Transfer order {0} is closed, so no line can be added.", ordNum));
            }
            int lastLine = ClientLines(ordNum).Select(l => (int)l["TFOrdLine"])
                .Concat(server.Select("TFOrdDtl", "TFOrdNum = " + ServerData.Quote(ordNum)).Select(l => (int)l["TFOrdLine"]))
                .DefaultIfEmpty(0).Max();
            DataRow line = new TFOrdDtlDataTable().NewRow();
            line["Company"] = head["Company"];
            line["TFOrdNum"] = ordNum;
            line["TFOrdLine"] = lastLine + 1;
            line["Plant"] = head["Plant"];
            line["ToPlant"] = head["ToPlant"];
            line["ShipViaCode"] = head["ShipViaCode"];
            line["OpenLine"] = true;
            line["SysRowID"] = Guid.NewGuid().ToString();
            line["RowMod"] = "A";
            FillLine(server, line, true);
            TransferOrderEntryData.TFOrdDtl.Rows.Add(line.ItemArray);
            return true;
        }

        #endregion

        #region Update and delete

        /// <summary>
        /// Checks the added and changed rows, then stores them and the deleted ones: a new order
        /// gets the next number, an order is open while any of its lines is. Afterwards the rows
        /// carry no RowMod and no changes.
        /// </summary>
        public bool Update()
        {
            ServerData server = Server;
            TFOrdHedDataTable heads = TransferOrderEntryData.TFOrdHed;
            TFOrdDtlDataTable lines = TransferOrderEntryData.TFOrdDtl;
            List<DataRow> editedHeads = Edited(heads);
            List<DataRow> editedLines = Edited(lines);
            if (editedHeads.Count == 0 && editedLines.Count == 0 && !TransferOrderEntryData.HasChanges(DataRowState.Deleted))
            {
                return true;
            }
            foreach (DataRow head in editedHeads)
            {
                CheckHead(server, head);
            }
            foreach (DataRow line in editedLines)
            {
                CheckLine(server, line, editedHeads);
            }
            working = true;
            try
            {
                HashSet<string> touched = new HashSet<string>();
                foreach (DataRow line in lines.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Deleted))
                {
                    string num = line["TFOrdNum", DataRowVersion.Original].ToString();
                    Remove(server.Select("TFOrdDtl", LineFilter(num, (int)line["TFOrdLine", DataRowVersion.Original])));
                    touched.Add(num);
                }
                foreach (DataRow head in heads.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Deleted))
                {
                    string num = head["TFOrdNum", DataRowVersion.Original].ToString();
                    Remove(server.Select("TFOrdDtl", "TFOrdNum = " + ServerData.Quote(num)));
                    Remove(server.Select("TFOrdHed", "TFOrdNum = " + ServerData.Quote(num)));
                    touched.Remove(num);
                }
                int next = server["TFOrdHed"].Rows.Cast<DataRow>().Select(h => ToInt(h["TFOrdNum"])).DefaultIfEmpty(0).Max() + 1;
                foreach (DataRow head in editedHeads)
                {
                    string num = head["TFOrdNum"].ToString();
                    if (num == "")
                    {
                        num = (next++).ToString(CultureInfo.InvariantCulture);
                        ServerData.Set(head, "TFOrdNum", num);
                    }
                    Store(server, "TFOrdHed", "TFOrdNum = " + ServerData.Quote(num), head);
                    touched.Add(num);
                }
                foreach (DataRow line in editedLines)
                {
                    string num = line["TFOrdNum"].ToString();
                    Store(server, "TFOrdDtl", LineFilter(num, (int)line["TFOrdLine"]), line);
                    touched.Add(num);
                }
                foreach (string num in touched)
                {
                    SetOrderOpen(server, num);
                }
                foreach (DataRow head in editedHeads)
                {
                    FillHead(server, head);
                }
                foreach (DataRow line in editedLines)
                {
                    FillLine(server, line, false);
                }
                server.Save();
            }
            catch
            {
                server.Discard();
                throw;
            }
            finally
            {
                working = false;
            }
            ClearRowMod(heads.Rows.Cast<DataRow>().Concat(lines.Rows.Cast<DataRow>()));
            TransferOrderEntryData.AcceptChanges();
            return true;
        }

        /// <summary>Removes an order with its lines, or one line, from the server data and the loaded rows.</summary>
        public bool Delete(DataRow row)
        {
            ServerData server = Server;
            DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
            string num = row["TFOrdNum", version].ToString();
            if (row.Table.TableName == "TFOrdHed")
            {
                if ((bool)row["Shipped", version])
                {
                    throw new BusinessObjectException(string.Format("Transfer order {0} has been shipped and cannot be deleted.", num));
                }
                if (num != "")
                {
                    Remove(server.Select("TFOrdDtl", "TFOrdNum = " + ServerData.Quote(num)));
                    Remove(server.Select("TFOrdHed", "TFOrdNum = " + ServerData.Quote(num)));
                    server.Save();
                    foreach (DataRow line in ClientLines(num))
                    {
                        Drop(line);
                    }
                }
                Drop(row);
                return true;
            }
            int lineNum = (int)row["TFOrdLine", version];
            if ((decimal)row["OurStockShippedQty", version] > 0)
            {
                throw new BusinessObjectException(string.Format("Line {0} of transfer order {1} has been shipped and cannot be deleted.", lineNum, num));
            }
            Remove(server.Select("TFOrdDtl", LineFilter(num, lineNum)));
            Drop(row);
            working = true;
            try
            {
                SetOrderOpen(server, num);
            }
            finally
            {
                working = false;
            }
            server.Save();
            return true;
        }

        #endregion

        #region Loading

        /// <summary>Adds the order and its lines to the loaded rows (in place of a copy already loaded).</summary>
        public bool GetByID(string id)
        {
            ServerData server = Server;
            string num = (id ?? "").Trim();
            if (server.Find("TFOrdHed", "TFOrdNum = " + ServerData.Quote(num)) == null)
            {
                throw new BusinessObjectException(string.Format("Transfer order {0} was not found.", num));
            }
            Load(server, new string[] { num });
            return true;
        }

        /// <summary>Loads, in place of what was loaded, the orders the search's filter picks.</summary>
        public bool GetRows(SearchOptions options, ref bool morePages)
        {
            ServerData server = Server;
            morePages = false;
            ClearData();
            List<string> nums = Numbers(Headers(server, options == null ? "" : options.PreLoadSearchFilter));
            Load(server, nums);
            return nums.Count > 0;
        }

        /// <summary>The orders to or from the session plant that the where clause picks (a page of them when pageSize > 0).</summary>
        public DataSet GetRowsCustomPlants(string whereClause, int pageSize, int absolutePage, ref bool morePages)
        {
            ServerData server = Server;
            string plant = ServerData.Quote(Session.PlantID);
            List<string> nums = Numbers(Headers(server, ServerData.And("Plant = " + plant + " OR ToPlant = " + plant, whereClause)));
            morePages = false;
            if (pageSize > 0)
            {
                int skip = Math.Max(absolutePage - 1, 0) * pageSize;
                morePages = nums.Count > skip + pageSize;
                nums = nums.Skip(skip).Take(pageSize).ToList();
            }
            return Orders(server, nums);
        }

        /// <summary>The orders of a "~"-separated list of numbers, with their lines.</summary>
        public TransferOrderEntryDataSet GetRowsCustom(string orderNums, int pageSize, int absolutePage, ref bool morePages)
        {
            morePages = false;
            return Orders(Server, (orderNums ?? "").Split('~').Select(n => n.Trim()).Where(n => n != ""));
        }

        public void ClearData()
        {
            TransferOrderEntryData.Clear();
        }

        #endregion

        #region Line and header changes

        /// <summary>
        /// Resolves what was typed as a part number: a part is kept; a cross-reference number
        /// with one part becomes that part; with several, isInteractive asks for the picker,
        /// whose pick comes back as sysRowID; anything else is refused (false). An inactive part
        /// gives a warning, a part on hold a prompt. The line being edited gets the part's
        /// description, units and tracking.
        /// </summary>
        public bool OnChangePartNum(ref string partNum, TransferOrderEntryDataSet ds, string sysRowID, string rowType,
            ref string warningMsg, ref string promptMsg, ref bool isInteractive)
        {
            ServerData server = Server;
            warningMsg = "";
            promptMsg = "";
            isInteractive = false;
            DataRow part = null;
            if (!string.IsNullOrEmpty(sysRowID))
            {
                DataRow xref = server.Find("PartXRef", "SysRowID = " + ServerData.Quote(sysRowID));
                part = xref == null ? null : PartRow(server, xref["PartNum"].ToString());
            }
            if (part == null)
            {
                part = PartRow(server, partNum);
            }
            if (part == null)
            {
                DataRow[] xrefs = server.Select("PartXRef", "XRefPartNum = " + ServerData.Quote(partNum));
                if (xrefs.Length > 1)
                {
                    isInteractive = true;
                    return true;
                }
                part = xrefs.Length == 1 ? PartRow(server, xrefs[0]["PartNum"].ToString()) : null;
            }
            if (part == null)
            {
                return false;
            }
            partNum = part["PartNum"].ToString();
            DataRow line = EditedLine(ds.TFOrdDtl);
            if (line != null && string.Equals(line["PartNum"].ToString(), partNum, StringComparison.OrdinalIgnoreCase))
            {
                // The line holds this part already (the screen writes it back once accepted):
                // nothing changes, so nothing to warn about again.
                return true;
            }
            if (!(bool)part["Active"])
            {
                warningMsg = string.Format("Part {0} is inactive.", partNum);
            }
            if ((bool)part["OnHold"])
            {
                promptMsg = string.Format("Part {0} is on hold. Use it anyway?", partNum);
            }
            if (line != null)
            {
                working = true;
                try
                {
                    PartColumns(server, line, part);
                    ServerData.Set(line, "SellingQtyUOM", line["PartDescSalesUM"]);
                    DataRow[] whses = server.Select("PartWhse", "Plant = " + ServerData.Quote(line["Plant"].ToString())
                        + " AND PartNum = " + ServerData.Quote(partNum), "WarehouseCode");
                    if (!whses.Any(w => w["WarehouseCode"].ToString() == line["WarehouseCode"].ToString()))
                    {
                        ServerData.Set(line, "WarehouseCode", whses.Length > 0 ? whses[0]["WarehouseCode"].ToString() : "");
                        ServerData.Set(line, "WarehouseCodeDescription", server.Text("Warehouse",
                            "WarehouseCode = " + ServerData.Quote(line["WarehouseCode"].ToString()), "Description"));
                    }
                    WorkOutQty(server, line, part);
                }
                finally
                {
                    working = false;
                }
            }
            return true;
        }

        /// <summary>The inventory quantity of the edited lines from their selling quantity and unit.</summary>
        public void ChangeSellingQty(TransferOrderEntryDataSet ds)
        {
            ChangeQty(ds);
        }

        public void ChangeSellingQtyUOM(TransferOrderEntryDataSet ds)
        {
            ChangeQty(ds);
        }

        /// <summary>The ship-by date of the edited lines: need-by date less the ship via's transit days.</summary>
        public void GetTransferShipDate(TransferOrderEntryDataSet ds)
        {
            if (working)
            {
                return;
            }
            ServerData server = Server;
            working = true;
            try
            {
                foreach (DataRow line in Edited(ds.TFOrdDtl))
                {
                    SetShipDate(server, line);
                }
            }
            finally
            {
                working = false;
            }
        }

        /// <summary>
        /// Checks the from plant of the edited orders and fills its description; an order whose
        /// from plant changed passes it on to its lines (dropping warehouses of the old plant).
        /// </summary>
        public void ChangeFromPlant(TransferOrderEntryDataSet ds)
        {
            if (working)
            {
                return;
            }
            ServerData server = Server;
            working = true;
            try
            {
                foreach (DataRow head in Edited(ds.TFOrdHed))
                {
                    string plant = head["Plant"].ToString();
                    if (plant != "")
                    {
                        CheckFromPlant(server, plant, head["ToPlant"].ToString());
                    }
                    FillHead(server, head);
                    if (!Changed(head, "Plant"))
                    {
                        continue;
                    }
                    foreach (DataRow line in Rows(ds.TFOrdDtl).Where(l => l["TFOrdNum"].ToString() == head["TFOrdNum"].ToString()))
                    {
                        ServerData.Set(line, "Plant", plant);
                        FillLine(server, line, false);
                    }
                }
                foreach (DataRow line in Edited(ds.TFOrdDtl))
                {
                    string plant = line["Plant"].ToString();
                    if (plant != "")
                    {
                        CheckFromPlant(server, plant, line["ToPlant"].ToString());
                    }
                    FillLine(server, line, false);
                }
            }
            finally
            {
                working = false;
            }
        }

        /// <summary>
        /// Gives the lines marked "U" or "A" of an order whose ship via changed that ship via:
        /// the header's when it changed, else the one a line was changed to.
        /// </summary>
        public void ChangeShipVia()
        {
            if (working)
            {
                return;
            }
            ServerData server = Server;
            TransferOrderEntryDataSet ds = TransferOrderEntryData;
            working = true;
            try
            {
                foreach (DataRow head in Rows(ds.TFOrdHed))
                {
                    FillHead(server, head);
                    string via = head["ShipViaCode"].ToString();
                    List<DataRow> lines = Rows(ds.TFOrdDtl).Where(l => l["TFOrdNum"].ToString() == head["TFOrdNum"].ToString()).ToList();
                    if (!Changed(head, "ShipViaCode"))
                    {
                        DataRow changed = lines.FirstOrDefault(l => l.RowState == DataRowState.Added
                            ? l["ShipViaCode"].ToString() != via : Changed(l, "ShipViaCode"));
                        if (changed == null)
                        {
                            continue;
                        }
                        via = changed["ShipViaCode"].ToString();
                    }
                    CheckShipVia(server, via);
                    foreach (DataRow line in lines.Where(l => IsMarked(l)))
                    {
                        ServerData.Set(line, "ShipViaCode", via);
                        FillLine(server, line, false);
                        SetShipDate(server, line);
                    }
                }
            }
            finally
            {
                working = false;
            }
        }

        /// <summary>
        /// Checks the planning contract of the edited lines: it must be active and of the line's
        /// plant. A line given a contract is linked to it.
        /// </summary>
        public void ChangeTransferContractID()
        {
            if (working)
            {
                return;
            }
            ServerData server = Server;
            working = true;
            try
            {
                foreach (DataRow line in Edited(TransferOrderEntryData.TFOrdDtl))
                {
                    string id = line["TransferContractID"].ToString();
                    if (id == "")
                    {
                        continue;
                    }
                    DataRow contract = server.Find("PlanContract", "ContractID = " + ServerData.Quote(id));
                    if (contract == null || !(bool)contract["Active"]
                        || !string.Equals(contract["Plant"].ToString(), line["Plant"].ToString(), StringComparison.OrdinalIgnoreCase))
                    {
                        throw new BusinessObjectException(string.Format("Planning contract {0} is not an active contract of plant {1}.", id, line["Plant"]));
                    }
                    ServerData.Set(line, "TransferLinkToContract", true);
                }
            }
            finally
            {
                working = false;
            }
        }

        #endregion

        #region Searches

        protected override DataTable ListTable
        {
            get { return TFOrdHedList.TFOrdHedList; }
        }

        protected override DataTable SearchRows()
        {
            return Headers(Server, "");
        }

        protected override Ice.Lib.Searches.EpiSearchForm NewSearchForm()
        {
            return new TransferOrderSearchForm();
        }

        /// <summary>Loads the picked orders in place of what was loaded.</summary>
        protected override void LoadRows(IList<DataRow> picked)
        {
            ClearData();
            Load(Server, picked.Where(r => r.Table.Columns.Contains("TFOrdNum")).Select(r => r["TFOrdNum"].ToString()));
        }

        #endregion

        #region Checks

        private static void CheckHead(ServerData server, DataRow head)
        {
            string num = head["TFOrdNum"].ToString();
            if (num != "" && head["RowMod"].ToString() != "A" && head.RowState != DataRowState.Added
                && server.Find("TFOrdHed", "TFOrdNum = " + ServerData.Quote(num)) == null)
            {
                throw new BusinessObjectException(string.Format("Transfer order {0} no longer exists.", num));
            }
            string plant = head["Plant"].ToString();
            if (plant == "")
            {
                throw new BusinessObjectException("A from plant is required.");
            }
            CheckFromPlant(server, plant, head["ToPlant"].ToString());
            CheckShipVia(server, head["ShipViaCode"].ToString());
        }

        private static void CheckFromPlant(ServerData server, string plant, string toPlant)
        {
            if (server.Find("Plant", "Plant = " + ServerData.Quote(plant)) == null)
            {
                throw new BusinessObjectException(string.Format("Plant {0} is not valid.", plant));
            }
            if (string.Equals(plant, toPlant, StringComparison.OrdinalIgnoreCase))
            {
                throw new BusinessObjectException(string.Format("The from plant must be a plant other than the to plant {0}.", toPlant));
            }
        }

        private static void CheckShipVia(ServerData server, string via)
        {
            if (via != "" && server.Find("ShipVia", "ShipViaCode = " + ServerData.Quote(via)) == null)
            {
                throw new BusinessObjectException(string.Format("Ship via {0} is not valid.", via));
            }
        }

        private static void CheckLine(ServerData server, DataRow line, List<DataRow> editedHeads)
        {
            string num = line["TFOrdNum"].ToString();
            string where = string.Format("Line {0} of transfer order {1}", line["TFOrdLine"], num);
            if (num == "" || (server.Find("TFOrdHed", "TFOrdNum = " + ServerData.Quote(num)) == null
                && !editedHeads.Any(h => h["TFOrdNum"].ToString() == num)))
            {
                throw new BusinessObjectException(where + " belongs to no saved order.");
            }
            string partNum = line["PartNum"].ToString();
            if (partNum == "")
            {
                throw new BusinessObjectException(where + " needs a part.");
            }
            if (PartRow(server, partNum) == null)
            {
                throw new BusinessObjectException(string.Format("{0}: part {1} is not valid.", where, partNum));
            }
            if ((decimal)line["SellingQty"] < 0)
            {
                throw new BusinessObjectException(where + ": the quantity cannot be negative.");
            }
        }

        #endregion

        #region Helpers

        /// <summary>The rows being added or changed: RowMod "A" or "U", or an added or changed row state.</summary>
        private static List<DataRow> Edited(DataTable table)
        {
            return Rows(table).Where(r => IsMarked(r) || r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified).ToList();
        }

        /// <summary>The line being edited: the last one added, else the last one changed.</summary>
        private static DataRow EditedLine(DataTable lines)
        {
            List<DataRow> edited = Edited(lines);
            return edited.LastOrDefault(r => r["RowMod"].ToString() == "A")
                ?? edited.LastOrDefault(r => r["RowMod"].ToString() == "U")
                ?? edited.LastOrDefault();
        }

        private static bool IsMarked(DataRow row)
        {
            string rowMod = row["RowMod"].ToString();
            return rowMod == "A" || rowMod == "U";
        }

        private static IEnumerable<DataRow> Rows(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached);
        }

        /// <summary>True when the column of an added row, or a changed column of a saved row.</summary>
        private static bool Changed(DataRow row, string column)
        {
            return row.RowState == DataRowState.Added
                || (row.RowState == DataRowState.Modified && !Equals(row[column, DataRowVersion.Original], row[column]));
        }

        private DataRow ClientHead(string num)
        {
            return Rows(TransferOrderEntryData.TFOrdHed).FirstOrDefault(h => h["TFOrdNum"].ToString() == num);
        }

        private List<DataRow> ClientLines(string num)
        {
            return Rows(TransferOrderEntryData.TFOrdDtl).Where(l => l["TFOrdNum"].ToString() == num).ToList();
        }

        private static DataRow PartRow(ServerData server, string partNum)
        {
            return string.IsNullOrEmpty(partNum) ? null : server.Find("Part", "PartNum = " + ServerData.Quote(partNum));
        }

        private static string LineFilter(string num, int line)
        {
            return "TFOrdNum = " + ServerData.Quote(num) + " AND TFOrdLine = " + line.ToString(CultureInfo.InvariantCulture);
        }

        private static int ToInt(object value)
        {
            int number;
            return int.TryParse(value.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number : 0;
        }

        private static void Remove(IEnumerable<DataRow> rows)
        {
            foreach (DataRow row in rows.ToList())
            {
                row.Delete();
            }
        }

        /// <summary>Takes a row out of the loaded rows for good.</summary>
        private static void Drop(DataRow row)
        {
            if (row.RowState == DataRowState.Detached)
            {
                return;
            }
            if (row.RowState != DataRowState.Deleted)
            {
                row.Delete();
            }
            if (row.RowState != DataRowState.Detached)
            {
                row.AcceptChanges();
            }
        }

        private static void ClearRowMod(IEnumerable<DataRow> rows)
        {
            foreach (DataRow row in rows.Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached).ToList())
            {
                ServerData.Set(row, "RowMod", "");
            }
        }

        /// <summary>Stores a screen row in the server row the filter finds, or in a new one.</summary>
        private static void Store(ServerData server, string table, string filter, DataRow row)
        {
            DataRow stored = server.Find(table, filter);
            if (stored == null)
            {
                stored = server[table].NewRow();
                ServerData.Copy(row, stored);
                server[table].Rows.Add(stored);
            }
            else
            {
                ServerData.Copy(row, stored);
            }
        }

        /// <summary>An order with lines is open while any line is; the loaded header follows.</summary>
        private void SetOrderOpen(ServerData server, string num)
        {
            DataRow[] lines = server.Select("TFOrdDtl", "TFOrdNum = " + ServerData.Quote(num));
            DataRow stored = server.Find("TFOrdHed", "TFOrdNum = " + ServerData.Quote(num));
            if (lines.Length == 0 || stored == null)
            {
                return;
            }
            bool open = lines.Any(l => (bool)l["OpenLine"]);
            stored["OpenOrder"] = open;
            DataRow head = ClientHead(num);
            if (head != null && !Equals(head["OpenOrder"], open))
            {
                bool clean = head.RowState == DataRowState.Unchanged;
                head["OpenOrder"] = open;
                if (clean)
                {
                    ServerData.Set(head, "RowMod", "");
                    head.AcceptChanges();
                }
            }
        }

        private static List<string> Numbers(DataTable headers)
        {
            return headers.Rows.Cast<DataRow>().Select(h => h["TFOrdNum"].ToString()).ToList();
        }

        /// <summary>Every stored order header, as the screen sees it, that the filter picks.</summary>
        private static DataTable Headers(ServerData server, string filter)
        {
            TFOrdHedDataTable heads = new TFOrdHedDataTable();
            foreach (DataRow stored in server["TFOrdHed"].Rows)
            {
                DataRow head = heads.NewRow();
                ServerData.Copy(stored, head);
                FillHead(server, head);
                heads.Rows.Add(head);
            }
            heads.AcceptChanges();
            return new DataView(heads, filter ?? "", "TFOrdNum", DataViewRowState.CurrentRows).ToTable();
        }

        /// <summary>The orders with their lines, as the screen sees them.</summary>
        private static TransferOrderEntryDataSet Orders(ServerData server, IEnumerable<string> nums)
        {
            TransferOrderEntryDataSet ds = new TransferOrderEntryDataSet();
            foreach (string num in nums.Distinct().OrderBy(n => ToInt(n)).ThenBy(n => n))
            {
                DataRow stored = server.Find("TFOrdHed", "TFOrdNum = " + ServerData.Quote(num));
                if (stored == null)
                {
                    continue;
                }
                DataRow head = ds.TFOrdHed.NewRow();
                ServerData.Copy(stored, head);
                FillHead(server, head);
                ds.TFOrdHed.Rows.Add(head);
                foreach (DataRow storedLine in server.Select("TFOrdDtl", "TFOrdNum = " + ServerData.Quote(num), "TFOrdLine"))
                {
                    DataRow line = ds.TFOrdDtl.NewRow();
                    ServerData.Copy(storedLine, line);
                    FillLine(server, line, true);
                    ds.TFOrdDtl.Rows.Add(line);
                }
            }
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>Puts the orders in the loaded rows, in place of copies already loaded, unchanged.</summary>
        private void Load(ServerData server, IEnumerable<string> nums)
        {
            TransferOrderEntryDataSet ds = Orders(server, nums);
            foreach (DataRow head in ds.TFOrdHed.Rows)
            {
                string num = head["TFOrdNum"].ToString();
                foreach (DataRow line in ClientLines(num))
                {
                    Drop(line);
                }
                DataRow loaded = ClientHead(num);
                if (loaded != null)
                {
                    Drop(loaded);
                }
            }
            foreach (DataRow head in ds.TFOrdHed.Rows)
            {
                TransferOrderEntryData.TFOrdHed.LoadDataRow(head.ItemArray, true);
            }
            foreach (DataRow line in ds.TFOrdDtl.Rows)
            {
                TransferOrderEntryData.TFOrdDtl.LoadDataRow(line.ItemArray, true);
            }
        }

        private static void FillHead(ServerData server, DataRow head)
        {
            ServerData.Set(head, "FromPlantDesc", server.Text("Plant", "Plant = " + ServerData.Quote(head["Plant"].ToString()), "Name"));
            ServerData.Set(head, "ToPlantDesc", server.Text("Plant", "Plant = " + ServerData.Quote(head["ToPlant"].ToString()), "Name"));
            ServerData.Set(head, "ShipViaDescription", server.Text("ShipVia", "ShipViaCode = " + ServerData.Quote(head["ShipViaCode"].ToString()), "Description"));
        }

        /// <summary>The descriptive columns of a line; a fresh line also gets its status text and line id.</summary>
        private static void FillLine(ServerData server, DataRow line, bool fresh)
        {
            ServerData.Set(line, "FromPlantDesc", server.Text("Plant", "Plant = " + ServerData.Quote(line["Plant"].ToString()), "Name"));
            ServerData.Set(line, "ToPlantDesc", server.Text("Plant", "Plant = " + ServerData.Quote(line["ToPlant"].ToString()), "Name"));
            ServerData.Set(line, "ShipViaCodeDescription", server.Text("ShipVia", "ShipViaCode = " + ServerData.Quote(line["ShipViaCode"].ToString()), "Description"));
            ServerData.Set(line, "WarehouseCodeDescription", server.Text("Warehouse", "WarehouseCode = " + ServerData.Quote(line["WarehouseCode"].ToString()), "Description"));
            ServerData.Set(line, "StageWhseCodeDescription", server.Text("Warehouse", "WarehouseCode = " + ServerData.Quote(line["StagingWarehouseCode"].ToString()), "Description"));
            ServerData.Set(line, "StagingBinDesc", server.Text("WhseBin", "WarehouseCode = " + ServerData.Quote(line["StagingWarehouseCode"].ToString())
                + " AND BinNum = " + ServerData.Quote(line["StagingBinNum"].ToString()), "Description"));
            DataRow part = PartRow(server, line["PartNum"].ToString());
            if (part != null)
            {
                PartColumns(server, line, part);
            }
            if (fresh)
            {
                line["LineStatus"] = (bool)line["OpenLine"] ? "Open" : "Closed";
                line["TFLineNum"] = line["TFOrdNum"] + "-" + line["TFOrdLine"];
            }
        }

        private static void PartColumns(ServerData server, DataRow line, DataRow part)
        {
            string ium = part["IUM"].ToString();
            string salesUM = part["SalesUM"].ToString() == "" ? ium : part["SalesUM"].ToString();
            ServerData.Set(line, "PartDescPartDescription", part["PartDescription"]);
            ServerData.Set(line, "PartDescIUM", ium);
            ServerData.Set(line, "PartDescSalesUM", salesUM);
            ServerData.Set(line, "PartDescSellingFactor", ConvFactor(server, part, salesUM) ?? 1m);
            ServerData.Set(line, "PartDescPricePerCode", "E");
            ServerData.Set(line, "PartDescTrackLots", part["TrackLots"]);
            ServerData.Set(line, "PartDescTrackSerialNum", part["TrackSerialNum"]);
            ServerData.Set(line, "PartDescTrackDimension", part["TrackDimension"]);
            ServerData.Set(line, "InvtyUOM", ium);
            ServerData.Set(line, "OurStockQtyUOM", ium);
        }

        /// <summary>How many of the part's inventory units one unit holds; null for a unit the part lacks.</summary>
        private static decimal? ConvFactor(ServerData server, DataRow part, string uom)
        {
            if (uom == "" || string.Equals(uom, part["IUM"].ToString(), StringComparison.OrdinalIgnoreCase))
            {
                return 1m;
            }
            DataRow row = server.Find("PartUOM", "PartNum = " + ServerData.Quote(part["PartNum"].ToString())
                + " AND UOMCode = " + ServerData.Quote(uom));
            return row == null ? (decimal?)null : (decimal)row["ConvFactor"];
        }

        private void ChangeQty(TransferOrderEntryDataSet ds)
        {
            if (working)
            {
                return;
            }
            ServerData server = Server;
            working = true;
            try
            {
                foreach (DataRow line in Edited(ds.TFOrdDtl))
                {
                    DataRow part = PartRow(server, line["PartNum"].ToString());
                    if (part != null)
                    {
                        WorkOutQty(server, line, part);
                    }
                }
            }
            finally
            {
                working = false;
            }
        }

        private static void WorkOutQty(ServerData server, DataRow line, DataRow part)
        {
            string uom = line["SellingQtyUOM"].ToString();
            decimal? factor = ConvFactor(server, part, uom);
            if (factor == null)
            {
                throw new BusinessObjectException(string.Format("Unit {0} is not a unit of part {1}.", uom, part["PartNum"]));
            }
            decimal qty = (decimal)line["SellingQty"];
            if (qty < 0)
            {
                throw new BusinessObjectException("The quantity cannot be negative.");
            }
            ServerData.Set(line, "ThisOrderInvtyQty", qty * factor.Value);
            ServerData.Set(line, "OurStockQty", qty * factor.Value);
            ServerData.Set(line, "InvtyUOM", part["IUM"]);
            ServerData.Set(line, "OurStockQtyUOM", part["IUM"]);
        }

        private void SetShipDate(ServerData server, DataRow line)
        {
            if (line.IsNull("NeedByDate"))
            {
                return;
            }
            string via = line["ShipViaCode"].ToString();
            if (via == "")
            {
                DataRow head = ClientHead(line["TFOrdNum"].ToString());
                via = head == null ? "" : head["ShipViaCode"].ToString();
            }
            DataRow shipVia = server.Find("ShipVia", "ShipViaCode = " + ServerData.Quote(via));
            int days = shipVia == null ? 0 : (int)shipVia["TransitDays"];
            ServerData.Set(line, "RequestDate", ((DateTime)line["NeedByDate"]).AddDays(-days));
        }

        #endregion
    }
}
