// Stand-in for the host's shared ship via combo: the ship vias of the server data.
using System.Collections.Generic;
using System.Data;
using Erp.Adapters;
using Ice.Lib.Framework;

namespace Erp.UI.Controls.Combos
{
    public class ShipViaCombo : EpiUltraCombo
    {
        public ShipViaCombo()
        {
            ValueMember = "ShipViaCode";
            DisplayMember = "Description";
        }

        protected override DataTable GetList(string whereClause, IDictionary<string, string> parameters)
        {
            return ComboData.Server(this).Query("ShipVia", whereClause, "ShipViaCode");
        }
    }
}
