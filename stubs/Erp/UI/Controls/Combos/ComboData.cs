// Stand-in part of the host's shared combos: where they get their rows, the server data of
// the session of the transaction they are bound to.
using System.Data;
using Erp.Adapters;
using Ice.Core;
using Ice.Lib.Framework;

namespace Erp.UI.Controls.Combos
{
    internal static class ComboData
    {
        /// <summary>
        /// The combo's server data, or null (with an empty list of the combo's value and display
        /// columns in list) while it is bound to no transaction.
        /// </summary>
        public static ServerData Server(EpiUltraCombo combo, out DataTable list)
        {
            Session session = combo.EpiTransaction == null ? null : combo.EpiTransaction.Session as Session;
            list = null;
            if (session == null)
            {
                list = new DataTable();
                foreach (string column in new string[] { combo.ValueMember, combo.DisplayMember })
                {
                    if (!string.IsNullOrEmpty(column) && !list.Columns.Contains(column))
                    {
                        list.Columns.Add(column, typeof(string));
                    }
                }
                return null;
            }
            return ServerData.Of(session);
        }

        public static string Param(System.Collections.Generic.IDictionary<string, string> parameters, string name)
        {
            string value;
            return parameters != null && parameters.TryGetValue(name, out value) && value != null ? value : "";
        }
    }
}
