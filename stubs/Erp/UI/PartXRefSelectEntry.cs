// Stand-in for the host's part cross-reference picker: lists the parts a cross-reference number
// stands for, from the server data, and hands back the one picked.
using System.Collections;
using System.Data;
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

        protected override string[] ResultColumns
        {
            get { return new string[] { "XRefPartNum", "PartNum", "PartDescription", "PartType" }; }
        }

        /// <summary>
        /// Shows the parts of valueIn["PartNum"] and returns the pick as PartNum, RowGUID (the
        /// cross-reference's SysRowID) and PartType; PartNum is "" when nothing was picked.
        /// </summary>
        public static Hashtable Launch(Session session, Hashtable valueIn)
        {
            ServerData server = ServerData.Of(session);
            string xrefNum = valueIn == null || valueIn["PartNum"] == null ? "" : valueIn["PartNum"].ToString();
            DataTable parts = server.Query("PartXRef", "XRefPartNum = " + ServerData.Quote(xrefNum), "PartNum");
            parts.Columns.Add("PartDescription", typeof(string));
            foreach (DataRow row in parts.Rows)
            {
                row["PartDescription"] = server.Text("Part", "PartNum = " + ServerData.Quote(row["PartNum"].ToString()), "PartDescription");
            }
            parts.AcceptChanges();

            Hashtable result = new Hashtable();
            result["PartNum"] = "";
            result["RowGUID"] = "";
            result["PartType"] = "";
            using (PartXRefSelectEntry form = new PartXRefSelectEntry())
            {
                form.Results = parts;
                if (DialogSeam.Show(form) == System.Windows.Forms.DialogResult.OK && form.Picked.Count > 0)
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
