// Stand-in for the host's shared part warehouse combo: the warehouses that stock a part in a
// plant (the filters name both), from the server data.
using System.Collections.Generic;
using System.Data;
using Erp.Adapters;
using Ice.Lib.Framework;

namespace Erp.UI.Controls.Combos
{
    public class PlantWhseCombo : EpiUltraCombo
    {
        public PlantWhseCombo()
        {
            ValueMember = "WarehouseCode";
            DisplayMember = "Description";
        }

        protected override DataTable GetList(string whereClause, IDictionary<string, string> parameters)
        {
            ServerData server = ComboData.Server(this);
            DataTable list = server.Query("PartWhse", whereClause, "WarehouseCode");
            list.Columns.Add("Description", typeof(string));
            foreach (DataRow row in list.Rows)
            {
                row["Description"] = server.Text("Warehouse", ServerData.Is("WarehouseCode", row["WarehouseCode"]), "Description");
            }
            return list;
        }
    }
}
