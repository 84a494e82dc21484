// Stand-in for the host's program launcher: opens another program of the host by its id.
// This project holds only the part cross-reference picker; any other program opens as a plain
// window that names it.
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public static class ProcessCaller
    {
        public static object LaunchForm(object sender, string programId, LaunchFormOptions options)
        {
            EpiTransaction transaction = sender as EpiTransaction;
            Ice.Core.Session session = transaction == null ? null : (Ice.Core.Session)transaction.Session;
            if (programId == "Erp.UI.PartXRefSelectEntry")
            {
                return Erp.UI.PartXRefSelectEntry.Launch(session, (Hashtable)options.ValueIn);
            }
            Form form = new Form { Text = programId, ClientSize = new Size(400, 120), Name = programId };
            form.Controls.Add(new Label { Text = programId, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            if (options.IsModal)
            {
                DialogSeam.Show(form);
            }
            else
            {
                form.Show();
            }
            return form;
        }
    }

    /// <summary>The change log of the host; plain here.</summary>
    public class ChangeLogHelper
    {
        public ChangeLogHelper(EpiBaseForm form)
        {
        }

        public void AddChangeLogViewGroup(string tableName, EpiDataView view)
        {
        }
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction transaction)
        {
        }
    }

    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }
}

namespace Ice.Lib.ExtendedProps
{
    /// <summary>Stand-in for the host's column properties: ties a part column to its description column.</summary>
    public static class ExtendedProperties
    {
        public static void SetPartDescProps(System.Data.DataColumn partColumn, System.Data.DataColumn descriptionColumn)
        {
            partColumn.ExtendedProperties["PartDescColumn"] = descriptionColumn.ColumnName;
        }
    }
}

namespace Ice.UI.FormFunctions
{
    /// <summary>Holds the namespace the project's custom search imports; it uses nothing from it.</summary>
    internal static class FormFunctionsNamespace
    {
    }
}
