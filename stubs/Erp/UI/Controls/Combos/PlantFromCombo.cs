// Stand-in for the host's shared plant combo: the plants of the server data that the filters
// pick (the screen leaves out the session plant).
using System.Collections.Generic;
using System.Data;
using Erp.Adapters;
using Ice.Lib.Framework;

namespace Erp.UI.Controls.Combos
{
    public class PlantFromCombo : EpiUltraCombo
    {
        public PlantFromCombo()
        {
            ValueMember = "Plant";
            DisplayMember = "Name";
        }

        protected override DataTable GetList(string whereClause, IDictionary<string, string> parameters)
        {
            return ComboData.Server(this).Query("Plant", whereClause, "Plant");
        }
    }
}
