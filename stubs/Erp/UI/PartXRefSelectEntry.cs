// Stand-in for the host's part cross-reference picker: lists the parts a cross-reference number
// stands for, from the server data, and hands back the one picked.
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Erp.Adapters;
using Ice.Core;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.UI
{
    public class PartXRefSelectEntry : EpiSearchForm
    {
        public PartXRefSelectEntry()
        {
            Text = "Part Cross-Reference";
        }

        /// <summary>
        /// Shows the parts of valueIn["PartNum"] and returns the pick as PartNum, RowGUID (the
        /// cross-reference's SysRowID) and PartType; PartNum is "" when nothing was picked.
        /// </summary>
        public static Hashtable Launch(Session session, Hashtable valueIn)
        {
            Hashtable result = new Hashtable();
            result["PartNum"] = "";
            using (PartXRefSelectEntry form = new PartXRefSelectEntry())
            {
                form.Results = ServerData.Of(session).Query("PartXRef", ServerData.Is("XRefPartNum", valueIn["PartNum"]), "PartNum");
                if (DialogSeam.Show(form) == DialogResult.OK && form.Picked.Count > 0)
                {
                    DataRow picked = form.Picked[0];
                    result["PartNum"] = picked["PartNum"].ToString();
                    result["RowGUID"] = picked["SysRowID"].ToString();
                    result["PartType"] = picked["PartType"].ToString();
                }
            }
            return result;
        }
    }
}
