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
            DataTable list;
            ServerData server = ComboData.Server(this, out list);
            return server == null ? list : server.Query("ShipVia", whereClause, "ShipViaCode");
        }
    }
}
