// Stand-in for the server's transfer order adapter: creates, checks, stores, loads and deletes
// transfer orders in the server data, and works out the fields of the line being edited.
using System;
using System.Collections.Generic;
using System.Data;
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

        public TransferOrderEntryAdapter(object sender) : base(sender, "TFOrdHed", "TFOrdNum", null)
        {
            TransferOrderEntryData = new TransferOrderEntryDataSet();
        }

        public TransferOrderEntryDataSet TransferOrderEntryData { get; private set; }

        #region New rows

        /// <summary>Adds a new order to the session plant, entered today by the session user.</summary>
        public bool GetNewTFOrdHed()
        {
            DataRow head = new TFOrdHedDataTable().NewRow();
            head["Company"] = Session.CompanyID;
            head["ToPlant"] = Session.PlantID;
            head["EntryPerson"] = Session.UserID;
            head["EntryPersonName"] = Session.UserName;
            head["OrderDate"] = DateTime.Today;
            head["RowMod"] = "A";
            FillHead(Server, head);
            TransferOrderEntryData.TFOrdHed.Rows.Add(head.ItemArray);
            return true;
        }

        /// <summary>Adds the next line to a loaded order, open, with the order's plants and ship via.</summary>
        public bool GetNewTFOrdDtlOrdNum(string ordNum)
        {
            DataRow head = ClientHead(ordNum);
            DataRow line = new TFOrdDtlDataTable().NewRow();
            line["Company"] = head["Company"];
            line["TFOrdNum"] = ordNum;
            line["TFOrdLine"] = ClientLines(ordNum).Select(l => (int)l["TFOrdLine"]).DefaultIfEmpty(0).Max() + 1;
            line["Plant"] = head["Plant"];
            line["ToPlant"] = head["ToPlant"];
            line["ShipViaCode"] = head["ShipViaCode"];
            line["RowMod"] = "A";
            FillLine(Server, line);
            TransferOrderEntryData.TFOrdDtl.Rows.Add(line.ItemArray);
            return true;
        }

        #endregion

        #region Update and delete

        /// <summary>
        /// Checks the added and changed rows (a header needs a from plant other than the to plant,
        /// a line a part), then stores them and the deleted ones: a new order gets the next
        /// number, an order is open while any of its lines is. Afterwards the rows carry no RowMod
        /// and no changes.
        /// </summary>
        public bool Update()
        {
            ServerData server = Server;
            TFOrdHedDataTable heads = TransferOrderEntryData.TFOrdHed;
            TFOrdDtlDataTable lines = TransferOrderEntryData.TFOrdDtl;
            foreach (DataRow head in Edited(heads))
            {
                if (head["Plant"].ToString() == "" || head["Plant"].ToString() == head["ToPlant"].ToString())
                {
                    throw new BusinessObjectException("The from plant must be a plant other than the to plant.");
                }
            }
            foreach (DataRow line in Edited(lines))
            {
                if (line["PartNum"].ToString() == "")
                {
                    throw new BusinessObjectException(string.Format("Line {0} of transfer order {1} needs a part.", line["TFOrdLine"], line["TFOrdNum"]));
                }
            }
            foreach (DataRow line in lines.Select("", "", DataViewRowState.Deleted))
            {
                Remove(server.Select("TFOrdDtl", LineFilter(line["TFOrdNum", DataRowVersion.Original], line["TFOrdLine", DataRowVersion.Original])));
            }
            foreach (DataRow head in heads.Select("", "", DataViewRowState.Deleted))
            {
                RemoveOrder(server, head["TFOrdNum", DataRowVersion.Original]);
            }
            int next = server.Select("TFOrdHed", "").Select(h => int.Parse(h["TFOrdNum"].ToString())).DefaultIfEmpty(0).Max() + 1;
            foreach (DataRow head in Edited(heads).Where(h => h["TFOrdNum"].ToString() == ""))
            {
                head["TFOrdNum"] = (next++).ToString();
            }
            foreach (DataRow line in Edited(lines))
            {
                Store(server, "TFOrdDtl", LineFilter(line["TFOrdNum"], line["TFOrdLine"]), line);
                FillLine(server, line);
            }
            foreach (DataRow head in heads.Select())
            {
                SetOpenOrder(server, head);
            }
            foreach (DataRow head in Edited(heads))
            {
                Store(server, "TFOrdHed", ServerData.Is("TFOrdNum", head["TFOrdNum"]), head);
                FillHead(server, head);
            }
            server.Save();
            foreach (DataRow row in heads.Select().Concat(lines.Select()))
            {
                ServerData.Set(row, "RowMod", "");
            }
            TransferOrderEntryData.AcceptChanges();
            return true;
        }

        /// <summary>
        /// Removes an order with its lines, or one line, from the server data and the loaded rows;
        /// after a line, the order is open while any of its lines is.
        /// </summary>
        public bool Delete(DataRow row)
        {
            ServerData server = Server;
            string num = row["TFOrdNum"].ToString();
            if (row.Table.TableName == "TFOrdHed")
            {
                RemoveOrder(server, num);
                foreach (DataRow line in ClientLines(num))
                {
                    Drop(line);
                }
            }
            else
            {
                Remove(server.Select("TFOrdDtl", LineFilter(num, row["TFOrdLine"])));
                SetOpenOrder(server, server.Find("TFOrdHed", ServerData.Is("TFOrdNum", num)));
                SetOpenOrder(server, ClientHead(num));
            }
            Drop(row);
            server.Save();
            return true;
        }

        #endregion

        #region Loading

        /// <summary>Adds the order and its lines to the loaded rows (in place of a copy already loaded).</summary>
        public bool GetByID(string id)
        {
            if (Server.Find("TFOrdHed", ServerData.Is("TFOrdNum", id)) == null)
            {
                throw new BusinessObjectException(string.Format("Transfer order {0} was not found.", id));
            }
            Load(new string[] { id });
            return true;
        }

        /// <summary>Loads, in place of what was loaded, the orders the search's filter picks.</summary>
        public bool GetRows(SearchOptions options, ref bool morePages)
        {
            ClearData();
            List<string> nums = Numbers(options.PreLoadSearchFilter);
            Load(nums);
            return nums.Count > 0;
        }

        /// <summary>The orders to or from the session plant that the where clause picks.</summary>
        public DataSet GetRowsCustomPlants(string whereClause, int pageSize, int absolutePage, ref bool morePages)
        {
            string plant = Session.PlantID;
            return Orders(Numbers(ServerData.And(ServerData.Is("Plant", plant) + " OR " + ServerData.Is("ToPlant", plant), whereClause)));
        }

        /// <summary>The orders of a "~"-separated list of numbers, with their lines.</summary>
        public TransferOrderEntryDataSet GetRowsCustom(string orderNums, int pageSize, int absolutePage, ref bool morePages)
        {
            return Orders(orderNums.Split('~'));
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
        /// gives a warning, a part on hold a prompt. Once the screen has accepted the part and
        /// writes it back, the line being edited gets the part's description, units and tracking.
        /// </summary>
        public bool OnChangePartNum(ref string partNum, TransferOrderEntryDataSet ds, string sysRowID, string rowType,
            ref string warningMsg, ref string promptMsg, ref bool isInteractive)
        {
            ServerData server = Server;
            warningMsg = "";
            promptMsg = "";
            isInteractive = false;
            DataRow picked = server.Find("PartXRef", ServerData.Is("SysRowID", sysRowID));
            DataRow part = PartRow(server, picked == null ? partNum : picked["PartNum"]);
            if (part == null)
            {
                DataRow[] xrefs = server.Select("PartXRef", ServerData.Is("XRefPartNum", partNum));
                if (xrefs.Length > 1)
                {
                    isInteractive = true;
                    return true;
                }
                if (xrefs.Length == 0)
                {
                    return false;
                }
                part = PartRow(server, xrefs[0]["PartNum"]);
            }
            partNum = part["PartNum"].ToString();
            DataRow line = EditedLine(ds.TFOrdDtl);
            if (line["PartNum"].ToString() == partNum)
            {
                // The line holds this part already (the screen writes it back once accepted, a
                // prompt answered Yes): now the line gets the part's columns; nothing to warn
                // about again.
                Work(() =>
                {
                    PartColumns(line, part);
                    ServerData.Set(line, "SellingQtyUOM", part["SalesUM"]);
                    WorkOutQty(server, line, part["PartNum"]);
                });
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
            Work(() =>
            {
                foreach (DataRow line in Edited(ds.TFOrdDtl))
                {
                    SetShipDate(Server, line);
                }
            });
        }

        /// <summary>The from plant's description on the edited orders, and their plant on their lines.</summary>
        public void ChangeFromPlant(TransferOrderEntryDataSet ds)
        {
            Work(() =>
            {
                foreach (DataRow head in Edited(ds.TFOrdHed))
                {
                    FillHead(Server, head);
                    foreach (DataRow line in ClientLines(head["TFOrdNum"].ToString()))
                    {
                        ServerData.Set(line, "Plant", head["Plant"]);
                        FillLine(Server, line);
                    }
                }
            });
        }

        /// <summary>
        /// Gives the lines marked "U" or "A" of an order whose ship via changed that ship via:
        /// the header's when it changed, else the one a line was changed to.
        /// </summary>
        public void ChangeShipVia()
        {
            Work(() =>
            {
                foreach (DataRow head in TransferOrderEntryData.TFOrdHed.Select())
                {
                    FillHead(Server, head);
                    string via = head["ShipViaCode"].ToString();
                    DataRow[] lines = ClientLines(head["TFOrdNum"].ToString());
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
                    foreach (DataRow line in lines.Where(IsMarked))
                    {
                        ServerData.Set(line, "ShipViaCode", via);
                        FillLine(Server, line);
                        SetShipDate(Server, line);
                    }
                }
            });
        }

        /// <summary>Links the edited lines that name a planning contract to it.</summary>
        public void ChangeTransferContractID()
        {
            Work(() =>
            {
                foreach (DataRow line in Edited(TransferOrderEntryData.TFOrdDtl).Where(l => l["TransferContractID"].ToString() != ""))
                {
                    ServerData.Set(line, "TransferLinkToContract", true);
                }
            });
        }

        #endregion

        #region Searches

        protected override EpiSearchForm NewSearchForm()
        {
            return new TransferOrderSearchForm();
        }

        /// <summary>Loads the picked orders in place of what was loaded.</summary>
        protected override void LoadRows(IEnumerable<DataRow> picked)
        {
            ClearData();
            Load(picked.Select(r => r["TFOrdNum"].ToString()));
        }

        #endregion

        #region Helpers

        /// <summary>The rows being added or changed: RowMod "A" or "U", or an added or changed row state.</summary>
        private static List<DataRow> Edited(DataTable table)
        {
            return table.Select().Where(r => IsMarked(r) || r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified).ToList();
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

        /// <summary>True when the column of an added row, or a changed column of a saved row.</summary>
        private static bool Changed(DataRow row, string column)
        {
            return row.RowState == DataRowState.Added
                || (row.RowState == DataRowState.Modified && !Equals(row[column, DataRowVersion.Original], row[column]));
        }

        private DataRow ClientHead(string num)
        {
            return TransferOrderEntryData.TFOrdHed.Select(ServerData.Is("TFOrdNum", num)).FirstOrDefault();
        }

        private DataRow[] ClientLines(string num)
        {
            return TransferOrderEntryData.TFOrdDtl.Select(ServerData.Is("TFOrdNum", num));
        }

        private static DataRow PartRow(ServerData server, object partNum)
        {
            return server.Find("Part", ServerData.Is("PartNum", partNum));
        }

        private static string LineFilter(object num, object line)
        {
            return ServerData.Is("TFOrdNum", num) + " AND TFOrdLine = " + line;
        }

        private static void Remove(DataRow[] rows)
        {
            foreach (DataRow row in rows)
            {
                row.Delete();
            }
        }

        private static void RemoveOrder(ServerData server, object num)
        {
            Remove(server.Select("TFOrdDtl", ServerData.Is("TFOrdNum", num)));
            Remove(server.Select("TFOrdHed", ServerData.Is("TFOrdNum", num)));
        }

        /// <summary>Takes a row out of the loaded rows for good.</summary>
        private static void Drop(DataRow row)
        {
            row.Delete();
            if (row.RowState != DataRowState.Detached)
            {
                row.AcceptChanges();
            }
        }

        /// <summary>Stores a screen row in the server row the filter finds, or in a new one.</summary>
        private static void Store(ServerData server, string table, string filter, DataRow row)
        {
            DataRow stored = server.Find(table, filter);
            if (stored == null)
            {
                stored = server[table].NewRow();
                server[table].Rows.Add(stored);
            }
            ServerData.Copy(row, stored);
        }

        private List<string> Numbers(string filter)
        {
            return Server.Select("TFOrdHed", filter, "TFOrdNum").Select(h => h["TFOrdNum"].ToString()).ToList();
        }

        /// <summary>The orders with their lines, as the screen sees them.</summary>
        private TransferOrderEntryDataSet Orders(IEnumerable<string> nums)
        {
            ServerData server = Server;
            TransferOrderEntryDataSet ds = new TransferOrderEntryDataSet();
            foreach (string num in nums)
            {
                foreach (DataRow stored in server.Select("TFOrdHed", ServerData.Is("TFOrdNum", num)))
                {
                    DataRow head = ds.TFOrdHed.NewRow();
                    ServerData.Copy(stored, head);
                    FillHead(server, head);
                    ds.TFOrdHed.Rows.Add(head);
                }
                foreach (DataRow stored in server.Select("TFOrdDtl", ServerData.Is("TFOrdNum", num), "TFOrdLine"))
                {
                    DataRow line = ds.TFOrdDtl.NewRow();
                    ServerData.Copy(stored, line);
                    FillLine(server, line);
                    line["LineStatus"] = (bool)line["OpenLine"] ? "Open" : "Closed";
                    ds.TFOrdDtl.Rows.Add(line);
                }
            }
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>Puts the orders in the loaded rows, in place of copies already loaded, unchanged.</summary>
        private void Load(IEnumerable<string> nums)
        {
            TransferOrderEntryDataSet ds = Orders(nums);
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
                TransferOrderEntryData.TFOrdHed.LoadDataRow(head.ItemArray, true);
            }
            foreach (DataRow line in ds.TFOrdDtl.Rows)
            {
                TransferOrderEntryData.TFOrdDtl.LoadDataRow(line.ItemArray, true);
            }
        }

        /// <summary>An order is open while any of its stored lines is; one without lines stays as it is.</summary>
        private static void SetOpenOrder(ServerData server, DataRow head)
        {
            DataRow[] stored = server.Select("TFOrdDtl", ServerData.Is("TFOrdNum", head["TFOrdNum"]));
            if (stored.Length > 0)
            {
                ServerData.Set(head, "OpenOrder", stored.Any(l => (bool)l["OpenLine"]));
            }
        }

        private static void FillHead(ServerData server, DataRow head)
        {
            ServerData.Set(head, "FromPlantDesc", server.Text("Plant", ServerData.Is("Plant", head["Plant"]), "Name"));
            ServerData.Set(head, "ToPlantDesc", server.Text("Plant", ServerData.Is("Plant", head["ToPlant"]), "Name"));
            ServerData.Set(head, "ShipViaDescription", server.Text("ShipVia", ServerData.Is("ShipViaCode", head["ShipViaCode"]), "Description"));
        }

        /// <summary>The descriptive columns of a line, and the columns of its part.</summary>
        private static void FillLine(ServerData server, DataRow line)
        {
            ServerData.Set(line, "FromPlantDesc", server.Text("Plant", ServerData.Is("Plant", line["Plant"]), "Name"));
            ServerData.Set(line, "ToPlantDesc", server.Text("Plant", ServerData.Is("Plant", line["ToPlant"]), "Name"));
            ServerData.Set(line, "ShipViaCodeDescription", server.Text("ShipVia", ServerData.Is("ShipViaCode", line["ShipViaCode"]), "Description"));
            ServerData.Set(line, "WarehouseCodeDescription", server.Text("Warehouse", ServerData.Is("WarehouseCode", line["WarehouseCode"]), "Description"));
            ServerData.Set(line, "StageWhseCodeDescription", server.Text("Warehouse", ServerData.Is("WarehouseCode", line["StagingWarehouseCode"]), "Description"));
            ServerData.Set(line, "StagingBinDesc", server.Text("WhseBin", ServerData.Is("WarehouseCode", line["StagingWarehouseCode"])
                + " AND " + ServerData.Is("BinNum", line["StagingBinNum"]), "Description"));
            DataRow part = PartRow(server, line["PartNum"]);
            if (part != null)
            {
                PartColumns(line, part);
            }
        }

        private static void PartColumns(DataRow line, DataRow part)
        {
            foreach (string column in new string[] { "PartDescription", "IUM", "SalesUM", "TrackLots", "TrackSerialNum", "TrackDimension" })
            {
                ServerData.Set(line, "PartDesc" + column, part[column]);
            }
            ServerData.Set(line, "InvtyUOM", part["IUM"]);
            ServerData.Set(line, "OurStockQtyUOM", part["IUM"]);
        }

        private void ChangeQty(TransferOrderEntryDataSet ds)
        {
            Work(() =>
            {
                foreach (DataRow line in Edited(ds.TFOrdDtl))
                {
                    WorkOutQty(Server, line, line["PartNum"]);
                }
            });
        }

        /// <summary>The inventory quantity of the line: its selling quantity in the part's inventory unit.</summary>
        private static void WorkOutQty(ServerData server, DataRow line, object partNum)
        {
            DataRow unit = server.Find("PartUOM", ServerData.Is("PartNum", partNum) + " AND " + ServerData.Is("UOMCode", line["SellingQtyUOM"]));
            decimal qty = (decimal)line["SellingQty"] * (unit == null ? 1m : (decimal)unit["ConvFactor"]);
            ServerData.Set(line, "ThisOrderInvtyQty", qty);
            ServerData.Set(line, "OurStockQty", qty);
        }

        private static void SetShipDate(ServerData server, DataRow line)
        {
            if (line.IsNull("NeedByDate"))
            {
                return;
            }
            DataRow shipVia = server.Find("ShipVia", ServerData.Is("ShipViaCode", line["ShipViaCode"]));
            int days = shipVia == null ? 0 : (int)shipVia["TransitDays"];
            ServerData.Set(line, "RequestDate", ((DateTime)line["NeedByDate"]).AddDays(-days));
        }

        /// <summary>Runs the work unless the adapter is at work already.</summary>
        private void Work(Action work)
        {
            if (working)
            {
                return;
            }
            working = true;
            try
            {
                work();
            }
            finally
            {
                working = false;
            }
        }

        #endregion
    }
}
