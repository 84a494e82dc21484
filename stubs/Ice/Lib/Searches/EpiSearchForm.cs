// Stand-in for the host's plain search dialog: a grid of the rows found, OK and Cancel. On OK
// the selected rows are put in Picked, which is what the adapters read.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Searches
{
    public class EpiSearchForm : Form
    {
        private readonly DataGridView grid;

        public EpiSearchForm()
        {
            Text = "Search";
            Size = new Size(640, 400);
            Picked = new List<DataRow>();

            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            Button ok = new Button();
            ok.Text = "OK";
            ok.Click += (s, e) =>
            {
                Picked.AddRange(grid.SelectedRows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row));
                DialogResult = DialogResult.OK;
            };
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 36;
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);

            Controls.Add(grid);
            Controls.Add(buttons);
        }

        /// <summary>The rows the search found, shown in the grid.</summary>
        public DataTable Results
        {
            get { return (DataTable)grid.DataSource; }
            set { grid.DataSource = value; }
        }

        /// <summary>The rows of Results taken on OK.</summary>
        public List<DataRow> Picked { get; private set; }

        public bool MultiSelect
        {
            get { return grid.MultiSelect; }
            set { grid.MultiSelect = value; }
        }
    }
}
