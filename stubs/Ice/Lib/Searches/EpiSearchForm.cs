// Stand-in for the host's plain search dialog: a grid of the rows found, OK and Cancel. On OK
// the selected rows are put in Picked, which is what the adapters read.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Ice.Lib.Searches
{
    public class EpiSearchForm : Form
    {
        private readonly DataGridView grid;
        private DataTable results;

        public EpiSearchForm()
        {
            Text = "Search";
            Size = new Size(640, 400);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            Picked = new List<DataRow>();

            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grid.DataBindingComplete += (s, e) => ShowColumns();
            grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0)
                {
                    Pick();
                }
            };

            Button ok = new Button();
            ok.Text = "OK";
            ok.Click += (s, e) => Pick();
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
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The rows the search found, shown in the grid.</summary>
        public DataTable Results
        {
            get { return results; }
            set
            {
                results = value;
                grid.DataSource = value;
            }
        }

        /// <summary>The rows of Results taken on OK.</summary>
        public List<DataRow> Picked { get; set; }

        public bool MultiSelect
        {
            get { return grid.MultiSelect; }
            set { grid.MultiSelect = value; }
        }

        /// <summary>The columns shown, in order; null shows them all.</summary>
        protected virtual string[] ResultColumns
        {
            get { return null; }
        }

        private void ShowColumns()
        {
            string[] shown = ResultColumns;
            if (shown == null)
            {
                return;
            }
            foreach (DataGridViewColumn column in grid.Columns)
            {
                int index = System.Array.IndexOf(shown, column.DataPropertyName);
                column.Visible = index >= 0;
                if (index >= 0)
                {
                    column.DisplayIndex = index;
                }
            }
        }

        private void Pick()
        {
            Picked.Clear();
            foreach (DataGridViewRow row in grid.SelectedRows)
            {
                DataRowView item = row.DataBoundItem as DataRowView;
                if (item != null)
                {
                    Picked.Insert(0, item.Row);
                }
            }
            if (Picked.Count == 0 && grid.CurrentRow != null && grid.CurrentRow.DataBoundItem is DataRowView)
            {
                Picked.Add(((DataRowView)grid.CurrentRow.DataBoundItem).Row);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
