// Stand-in for the control library's grid and grid combo (Infragistics.Win.UltraWinGrid), written from the project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction { SortSingle }

    public enum ViewStyle { SingleBand }

    public enum ViewStyleBand { Horizontal }

    public enum UpdateMode { OnUpdate }

    public enum UltraGridAction { EnterEditMode }

    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);

    public class BeforeRowInsertEventArgs : CancelEventArgs
    {
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
    }

    /// <summary>
    /// Carries no error details in this stub and its Cancel is never read, while Infragistics'
    /// ErrorEventArgs describes the error that occurred.
    /// </summary>
    public class ErrorEventArgs : CancelEventArgs
    {
    }

    public class UltraGridOverride
    {
        /// <summary>
        /// HeaderClickAction and both border styles are stored but never read in this stub, while
        /// Infragistics applies them to header clicks and to cell and row borders.
        /// </summary>
        public HeaderClickAction HeaderClickAction { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class UltraGridColumnHeader
    {
        internal int? Position;

        public string Caption { get; set; }

        public int VisiblePosition
        {
            get { return Position ?? 0; }
            set { Position = value; }
        }
    }

    /// <summary>Settings of one column, applied to the inner grid's column bound to the field named Key.</summary>
    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public UltraGridColumnHeader Header { get; } = new UltraGridColumnHeader();
        public Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public string ForceApplyResources { get; set; }
        public object ValueList { get; set; }
        public bool Hidden { get; set; }
        public int Width { get; set; }
    }

    public class ColumnsCollection : Collection<UltraGridColumn>
    {
        public UltraGridColumn this[string key] => Find(key);

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns)
            {
                Add(column);
            }
        }

        internal UltraGridColumn Find(string key) => this.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
    }

    public class UltraGridBand
    {
        internal UltraGridLayout Layout;

        /// <summary>
        /// The key and parent index are ignored in this stub, so a band has no Key, unlike
        /// Infragistics, where the constructor's key becomes the band's Key.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
        }

        public ColumnsCollection Columns { get; } = new ColumnsCollection();
        /// <summary>
        /// Stored but never read in this stub, so column headers stay shown whatever the value,
        /// whereas in Infragistics false hides the band's column headers.
        /// </summary>
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();

        /// <summary>Raises the grid's BeforeRowInsert, then adds a row to its data unless cancelled.</summary>
        public void AddNew()
        {
            // Returns nothing in this stub, where Infragistics' AddNew returns the new row; the
            // added row is reached through ActiveRow, which InsertRow sets.
            Layout.Grid.InsertRow();
        }
    }

    public class BandsCollection : Collection<UltraGridBand>
    {
        private readonly UltraGridLayout layout;

        internal BandsCollection(UltraGridLayout layout)
        {
            this.layout = layout;
        }

        protected override void InsertItem(int index, UltraGridBand item)
        {
            base.InsertItem(index, item);
            item.Layout = layout;
        }
    }

    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGrid grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
        }

        internal UltraGrid Grid { get; }
        public BandsCollection Bands { get; }
        public BandsCollection BandsSerializer => Bands;
        /// <summary>
        /// MaxBandDepth, ViewStyle, ViewStyleBand and BorderStyle are stored but never read here,
        /// and the inner grid shows one flat band whatever they hold, while Infragistics lays out
        /// and draws bands by them.
        /// </summary>
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class UltraGridCell
    {
        private readonly UltraGrid grid;
        private readonly DataGridViewCell cell;

        internal UltraGridCell(UltraGrid grid, DataGridViewCell cell)
        {
            this.grid = grid;
            this.cell = cell;
        }

        /// <summary>Makes this the inner grid's current cell (only its row when the column is hidden).</summary>
        public void Activate()
        {
            if (cell.Visible)
            {
                grid.SetCurrentCell(cell);
            }
            else
            {
                grid.ActiveRow = new UltraGridRow(grid, cell.OwningRow);
            }
        }
    }

    public class CellsCollection
    {
        private readonly UltraGridRow row;

        internal CellsCollection(UltraGridRow row)
        {
            this.row = row;
        }

        public UltraGridCell this[string key]
        {
            get
            {
                DataGridViewColumn column = row.Grid.GridView.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == key);
                return new UltraGridCell(row.Grid, row.GridRow.Cells[column.Index]);
            }
        }
    }

    public class UltraGridRow
    {
        internal UltraGridRow(UltraGrid grid, DataGridViewRow row)
        {
            Grid = grid;
            GridRow = row;
            Cells = new CellsCollection(this);
        }

        internal UltraGrid Grid { get; }
        internal DataGridViewRow GridRow { get; }
        public CellsCollection Cells { get; }
        public int Index => GridRow.Index;
    }

    public class RowsCollection
    {
        private readonly UltraGrid grid;

        internal RowsCollection(UltraGrid grid)
        {
            this.grid = grid;
        }

        public int Count => grid.GridView.Rows.Count;

        public UltraGridRow this[int index] => new UltraGridRow(grid, grid.GridView.Rows[index]);
    }

    /// <summary>
    /// A grid over a DataGridView (GridView). The band-0 column settings are applied whenever the inner
    /// grid makes its columns; rows are added and deleted only through the cancellable Before… events.
    /// </summary>
    public class UltraGrid : Control, ISupportInitialize
    {
        private int lastRow = -1;
        private object lastItem;
        private bool applying;
        private bool activating;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
            GridView = new InnerGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            GridView.ColumnAdded += (s, e) =>
            {
                if (e.Column is DataGridViewTextBoxColumn)
                {
                    e.Column.CellTemplate = new ValueListCell();
                }
                ApplyColumn(e.Column);
            };
            GridView.DataBindingComplete += (s, e) => ApplyColumns();
            GridView.CurrentCellChanged += (s, e) => CurrentCellChanged();
            GridView.RowsRemoved += (s, e) => ForgetRemovedCurrentCell();
            GridView.DataError += (s, e) =>
            {
                Error?.Invoke(this, new ErrorEventArgs());
                e.ThrowException = false;
            };
            GridView.KeyDown += GridKeyDown;
            GridView.MouseClick += (s, e) =>
            {
                // Mono selects the row of a clicked row header but keeps the current row; as in .NET, it becomes current.
                DataGridView.HitTestInfo hit = GridView.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.RowHeader)
                {
                    ActiveRow = Rows[hit.RowIndex];
                }
            };
            Controls.Add(GridView);
        }

        public DataGridView GridView { get; }
        public UltraGridLayout DisplayLayout { get; }
        public RowsCollection Rows { get; }
        /// <summary>
        /// Stored but never read in this stub, so edits reach the data as the inner DataGridView
        /// commits them, whereas Infragistics' UpdateMode decides when the grid writes edits to its
        /// data source.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }

        public object DataSource
        {
            get { return GridView.DataSource; }
            set { GridView.DataSource = value; ApplyColumns(); }
        }

        public UltraGridRow ActiveRow
        {
            get { return GridView.CurrentRow == null ? null : new UltraGridRow(this, GridView.CurrentRow); }
            set
            {
                DataGridViewCell current = GridView.CurrentCell;
                DataGridViewColumn column = current != null && current.OwningColumn.Visible ? current.OwningColumn : FirstShownColumn();
                if (column != null)
                {
                    SetCurrentCell(value.GridRow.Cells[column.Index]);
                }
            }
        }

        public event EventHandler AfterRowActivate;
        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event ErrorEventHandler Error;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ApplyColumns();
        }

        /// <summary>Validating the grid, as leaving it does, ends the edit of the current cell.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            GridView.EndEdit();
            base.OnValidating(e);
        }

        /// <summary>Enters edit mode in the current cell of a grid that is shown.</summary>
        public bool PerformAction(UltraGridAction action, bool shift, bool ctrl)
        {
            // The action and both modifier flags are ignored, so every call begins an edit of the
            // current cell, unlike Infragistics, which performs the action it is given.
            return GridView.Visible && GridView.BeginEdit(true);
        }

        /// <summary>Raises BeforeRowsDeleted for the selected rows (else the current row); deletes them unless cancelled.</summary>
        public void DeleteSelectedRows()
        {
            List<DataGridViewRow> rows = GridView.SelectedRows.Cast<DataGridViewRow>().ToList();
            if (rows.Count == 0 && GridView.CurrentRow != null)
            {
                rows.Add(GridView.CurrentRow);
            }
            if (rows.Count == 0)
            {
                return;
            }
            var args = new BeforeRowsDeletedEventArgs();
            // No deletion prompt is shown in this stub, whereas Infragistics asks the user to
            // confirm unless the BeforeRowsDeleted handler turns the prompt off.
            BeforeRowsDeleted?.Invoke(this, args);
            if (!args.Cancel)
            {
                // Each row is deleted through its DataRowView, so here only rows bound from a
                // DataView can be deleted, while Infragistics deletes rows of any bound list.
                rows.ForEach(r => ((DataRowView)r.DataBoundItem).Delete());
            }
        }

        internal void InsertRow()
        {
            var args = new BeforeRowInsertEventArgs();
            BeforeRowInsert?.Invoke(this, args);
            var list = (DataSource is IListSource source ? source.GetList() : DataSource) as IBindingList;
            if (args.Cancel || list == null || !list.AllowNew)
            {
                return;
            }
            // A DataView gets its row through its table: one ListChanged, which Mono's grid follows too.
            var view = list as DataView;
            object added = view != null ? view.Table.NewRow() : list.AddNew();
            try
            {
                if (view != null)
                {
                    view.Table.Rows.Add((DataRow)added);
                }
                (added as IEditableObject)?.EndEdit();
            }
            catch (Exception)
            {
                (added as IEditableObject)?.CancelEdit();
                Error?.Invoke(this, new ErrorEventArgs());
                return;
            }
            DataGridViewRow row = GridView.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.DataBoundItem == added || (r.DataBoundItem as DataRowView)?.Row == added);
            if (row != null)
            {
                ActiveRow = new UltraGridRow(this, row);
            }
        }

        // Hidden, caption and width of one inner column, from the band-0 column of the same field.
        private UltraGridColumn ApplyColumn(DataGridViewColumn column)
        {
            UltraGridColumn setting = DisplayLayout.Bands.FirstOrDefault()?.Columns.Find(column.DataPropertyName);
            if (setting != null)
            {
                column.Visible = !setting.Hidden;
                column.HeaderText = string.IsNullOrEmpty(setting.Header.Caption) ? column.HeaderText : setting.Header.Caption;
                column.Width = setting.Width > 0 ? setting.Width : column.Width;
            }
            return setting;
        }

        // Every column, then the order: the positioned ones by VisiblePosition, the others after them.
        private void ApplyColumns()
        {
            if (applying || GridView.Columns.Count == 0)
            {
                return;
            }
            applying = true;
            try
            {
                var placed = new List<KeyValuePair<int, DataGridViewColumn>>();
                foreach (DataGridViewColumn column in GridView.Columns)
                {
                    UltraGridColumn setting = ApplyColumn(column);
                    if (setting?.Header.Position != null)
                    {
                        placed.Add(new KeyValuePair<int, DataGridViewColumn>(setting.Header.VisiblePosition, column));
                    }
                }
                List<DataGridViewColumn> order = placed.OrderBy(p => p.Key).Select(p => p.Value).ToList();
                order.AddRange(GridView.Columns.Cast<DataGridViewColumn>().Except(order).OrderBy(c => c.DisplayIndex).ToList());
                for (int i = 0; i < order.Count; i++)
                {
                    order[i].DisplayIndex = i;
                }
                if (order.Where((c, i) => c.DisplayIndex != i).Any())
                {
                    // Mono re-sorts on each set; there a value past the end moves a column last.
                    order.ForEach(c => c.DisplayIndex = order.Count);
                }
            }
            finally
            {
                applying = false;
            }
        }

        internal void SetCurrentCell(DataGridViewCell cell)
        {
            activating = true;
            try
            {
                GridView.CurrentCell = cell;
            }
            finally
            {
                activating = false;
            }
        }

        /// <summary>Mono keeps the current cell on a row that was removed; it is let go of here.</summary>
        private void ForgetRemovedCurrentCell()
        {
            if (GridView.CurrentCellAddress.Y >= GridView.Rows.Count)
            {
                BindingFlags field = BindingFlags.Instance | BindingFlags.NonPublic;
                typeof(DataGridView).GetField("currentCell", field)?.SetValue(GridView, null);
                typeof(DataGridView).GetField("currentCellAddress", field)?.SetValue(GridView, new System.Drawing.Point(-1, -1));
            }
        }

        private DataGridViewColumn FirstShownColumn() => GridView.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();

        private void CurrentCellChanged()
        {
            DataGridViewCell cell = GridView.CurrentCell;
            if (lastRow == -1 && !activating && cell != null && GridView.IsHandleCreated)
            {
                // Mono puts a first current cell on column 0, even hidden, and scrolls to it while the grid is
                // still small; as in .NET it belongs on the first shown column (unless code moved it meanwhile).
                GridView.BeginInvoke((Action)(() =>
                {
                    DataGridViewColumn first = FirstShownColumn();
                    if (GridView.CurrentCell == cell && first != null && cell.ColumnIndex != first.Index && !GridView.IsCurrentCellInEditMode)
                    {
                        GridView.CurrentCell = cell.OwningRow.Cells[first.Index];
                    }
                }));
            }
            DataGridViewRow row = GridView.CurrentRow;
            object item = row?.DataBoundItem is DataRowView view ? view.Row : row?.DataBoundItem;
            if ((row?.Index ?? -1) != lastRow || !Equals(item, lastItem))
            {
                lastRow = row?.Index ?? -1;
                lastItem = item;
                AfterRowActivate?.Invoke(this, EventArgs.Empty);
            }
        }

        private void GridKeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled || GridView.IsCurrentCellInEditMode || e.Modifiers != Keys.None)
            {
                return;
            }
            if (e.KeyCode == Keys.Insert)
            {
                e.Handled = true;
                InsertRow();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                DeleteSelectedRows();
            }
        }
    }

    /// <summary>Mono's grid takes Escape as a dialog key (ending an edit) and raises no KeyDown for it; here it does, after.</summary>
    internal class InnerGridView : DataGridView
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData != Keys.Escape)
            {
                return base.ProcessDialogKey(keyData);
            }
            base.ProcessDialogKey(keyData);
            OnKeyDown(new KeyEventArgs(keyData));
            return true;
        }
    }

    /// <summary>
    /// A text cell that, when its band column has a ValueList (an UltraCombo), is edited in a drop-down list of the
    /// combo's items, fetched for the row being edited (the grid's row is its view's current row).
    /// </summary>
    internal class ValueListCell : DataGridViewTextBoxCell
    {
        private UltraCombo ValueList => ((UltraGrid)DataGridView.Parent).DisplayLayout.Bands.FirstOrDefault()?.Columns.Find(OwningColumn.DataPropertyName)?.ValueList as UltraCombo;

        public override Type EditType => ValueList != null ? typeof(DataGridViewComboBoxEditingControl) : base.EditType;

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            ComboBox box = DataGridView.EditingControl as ComboBox;
            if (box == null)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                return;
            }
            UltraCombo list = ValueList;
            list.ListDropping();
            // A binding context of its own, so that moving in this list does not move the combo's.
            box.BindingContext = new BindingContext();
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            box.DataSource = list.DataSource;
            box.DisplayMember = list.DisplayMember;
            box.ValueMember = list.ValueMember;
            box.SelectedValue = GetValue(rowIndex);
        }

        /// <summary>The value of the item picked in the list (the cell's own when none is); else the text typed.</summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            ComboBox box = DataGridView.EditingControl as ComboBox;
            if (box == null)
            {
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
            return box.SelectedIndex >= 0 ? box.SelectedValue : Value;
        }
    }

    /// <summary>A drop-down combo with a Value: the ValueMember of the chosen item, else the typed text.</summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        private object current;
        private int quiet;

        public UltraCombo()
        {
            // This layout has no grid behind it and nothing here reads it; Infragistics'
            // UltraCombo drops down a grid shaped by its layout, while this one, a ComboBox, drops
            // down a plain list.
            DisplayLayout = new UltraGridLayout(null);
        }

        public UltraGridLayout DisplayLayout { get; }
        /// <summary>
        /// Hides ComboBox's own property and is stored only, so no auto-completion follows from it
        /// here, unlike Infragistics' combo, which completes typed text by this mode.
        /// </summary>
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }

        public event EventHandler ValueChanged;

        public object Value
        {
            get
            {
                int index = SelectedIndex >= 0 && GetItemText(Items[SelectedIndex]) == Text ? SelectedIndex : Text.Length == 0 ? -1 : FindStringExact(Text);
                return index >= 0 ? FilterItemOnProperty(Items[index], ValueMember) : Text.Length == 0 ? null : Text;
            }
            set
            {
                quiet++;
                try
                {
                    int found = -1;
                    for (int i = 0; i < Items.Count && found < 0 && value != null && !(value is DBNull); i++)
                    {
                        object candidate = FilterItemOnProperty(Items[i], ValueMember);
                        found = Equals(candidate, value) || candidate?.ToString() == value.ToString() ? i : -1;
                    }
                    SelectedIndex = found;
                    if (found < 0)
                    {
                        Text = value == null || value is DBNull ? "" : value.ToString();
                    }
                }
                finally
                {
                    quiet--;
                }
                CheckValue();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Its list is about to be shown in a grid cell (an on-demand list is fetched now).</summary>
        internal void ListDropping()
        {
            OnDropDown(EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            CheckValue();
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            CheckValue();
            base.OnValidating(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter)
            {
                CheckValue();
            }
        }

        // A new list or member keeps the current value rather than taking the list's first item.
        protected override void OnDataSourceChanged(EventArgs e) => Rebind(() => base.OnDataSourceChanged(e));

        protected override void OnDisplayMemberChanged(EventArgs e) => Rebind(() => base.OnDisplayMemberChanged(e));

        protected override void OnValueMemberChanged(EventArgs e) => Rebind(() => base.OnValueMemberChanged(e));

        private void Rebind(Action baseCall)
        {
            quiet++;
            try
            {
                baseCall();
                Value = current;
            }
            finally
            {
                quiet--;
            }
        }

        private void CheckValue()
        {
            object value = Value;
            if (quiet == 0 && !Equals(value, current))
            {
                current = value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
