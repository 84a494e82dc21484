// Stand-in for the host's shared plant warehouse combo: the warehouses of the plant named by
// the PlantColumn parameter, from the server data.
using System.Collections.Generic;
using System.Data;
using Erp.Adapters;
using Ice.Lib.Framework;

namespace Erp.UI.Controls.Combos
{
    public class PlantWarehseCombo : EpiUltraCombo
    {
        public PlantWarehseCombo()
        {
            ValueMember = "WarehouseCode";
            DisplayMember = "Description";
        }

        protected override DataTable GetList(string whereClause, IDictionary<string, string> parameters)
        {
            string plantFilter = ServerData.Is("Plant", parameters["PlantColumn"]);
            return ComboData.Server(this).Query("Warehouse", ServerData.And(plantFilter, whereClause), "WarehouseCode");
        }
    }
}
