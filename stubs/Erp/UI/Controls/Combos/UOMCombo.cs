// Stand-in for the host's shared unit of measure combo: the units of the part named by the
// PartNumColName parameter, from the server data.
using System.Collections.Generic;
using System.Data;
using Erp.Adapters;
using Ice.Lib.Framework;

namespace Erp.UI.Controls.Combos
{
    public class UOMCombo : EpiUltraCombo
    {
        public UOMCombo()
        {
            ValueMember = "UOMCode";
            DisplayMember = "UOMCode";
        }

        protected override DataTable GetList(string whereClause, IDictionary<string, string> parameters)
        {
            string partFilter = ServerData.Is("PartNum", parameters["PartNumColName"]);
            return ComboData.Server(this).Query("PartUOM", ServerData.And(partFilter, whereClause), "ConvFactor, UOMCode");
        }
    }
}
