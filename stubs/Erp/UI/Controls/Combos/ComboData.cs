// Stand-in part of the host's shared combos: where they get their rows, the server data of
// the session of the transaction they are bound to.
using Erp.Adapters;
using Ice.Core;
using Ice.Lib.Framework;

namespace Erp.UI.Controls.Combos
{
    internal static class ComboData
    {
        public static ServerData Server(EpiUltraCombo combo)
        {
            return ServerData.Of((Session)combo.EpiTransaction.Session);
        }
    }
}
