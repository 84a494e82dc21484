// Stand-in for the host framework's form: binds every control with an EpiBinding to its view,
// adds the host's tools (New items, Clear, Refresh) and hands tool clicks to the OnClick…
// overrides of the screen.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;
        private readonly List<BoundControl> bound = new List<BoundControl>();
        private bool refreshing;

        private class BoundControl
        {
            public Control Control;
            public EpiDataView View;
            public Action Refresh;
        }

        public EpiBaseForm()
        {
        }

        /// <summary>The transaction is loaded here, once, before the form builds and binds.</summary>
        public EpiBaseForm(EpiTransaction transaction)
        {
            trans = transaction;
            trans.LoadOnce();
        }

        public string EpiGuid { get; set; }
        public object SearchName { get; set; }
        public LaunchFormOptions LaunchFormOpts { get; set; }

        public object Session
        {
            get { return trans == null ? null : trans.Session; }
        }

        /// <summary>The form's toolbars manager, found among its fields.</summary>
        private UltraToolbarsManager Toolbars
        {
            get
            {
                return GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(UltraToolbarsManager))
                    .Select(f => (UltraToolbarsManager)f.GetValue(this)).FirstOrDefault(m => m != null);
            }
        }

        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
        }

        protected void EnableTool(string key)
        {
            UltraToolbarsManager manager = Toolbars;
            if (manager != null && manager.Tools.Exists(key))
            {
                manager.Tools[key].SharedProps.Enabled = true;
            }
        }

        /// <summary>Binds the controls and adds the host's tools, then SetDisplay.</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (trans != null)
            {
                AddHostTools();
                Bind(this);
                foreach (EpiDataView view in trans.Views.Values)
                {
                    EpiDataView current = view;
                    view.Notified += (sender, args) => RefreshView(current);
                }
            }
            base.OnLoad(e);
            SetDisplay();
            if (trans != null)
            {
                trans.NotifyAll();
            }
        }

        /// <summary>Once the form is up, after every OnLoad of the screen has run.</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            OnFormLoaded();
        }

        protected virtual void SetDisplay()
        {
        }

        protected virtual void OnFormLoaded()
        {
        }

        #region Tools

        private void AddHostTools()
        {
            UltraToolbarsManager manager = Toolbars;
            if (manager == null)
            {
                return;
            }
            foreach (EpiDataView view in trans.Views.Values.Where(v => v.NewName != null))
            {
                AddTool(manager, "NewMenuTool", "EpiAddNew" + view.NewName, EpiString.GetString(view.NewName));
            }
            AddTool(manager, "EditMenu", "ClearTool", "Clear");
            AddTool(manager, "EditMenu", "RefreshTool", "Refresh");
            // The host shows the Actions menu of a screen that has actions.
            if (manager.Tools.Exists("ActionsMenu") && ((PopupMenuTool)manager.Tools["ActionsMenu"]).Tools.Count > 0)
            {
                manager.Tools["ActionsMenu"].SharedProps.Visible = true;
            }
            manager.ToolClick += (sender, e) => ToolClick(e.Tool.Key);
        }

        private static void AddTool(UltraToolbarsManager manager, string popupKey, string key, string caption)
        {
            ButtonTool tool = new ButtonTool(key);
            tool.SharedProps.Caption = caption;
            manager.Tools.Add(tool);
            if (manager.Tools.Exists(popupKey))
            {
                ((PopupMenuTool)manager.Tools[popupKey]).Tools.Add(new ButtonTool(key));
            }
        }

        private void ToolClick(string key)
        {
            // What is typed in the box with the focus is taken before the tool acts.
            if (!ValidateFocused())
            {
                return;
            }
            switch (key)
            {
                case "NewTool": OnClickNew(); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "ClearTool": OnClickClear(); break;
                case "RefreshTool": OnClickRefresh(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions(SearchMode.ShowDialog)); break;
                case "ExitTool": Close(); break;
                default:
                    if (key.StartsWith("EpiAddNew", StringComparison.Ordinal))
                    {
                        OnClickNew(key.Substring("EpiAddNew".Length));
                    }
                    else
                    {
                        OnClickMiscTool(key);
                    }
                    break;
            }
        }

        /// <summary>What is typed is taken before the window closes, so that closing can save it.</summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_CLOSE = 0x10;
            if (m.Msg != WM_CLOSE || ValidateFocused())
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Validates the bound control with the focus as leaving it does (Mono's Form.Validate does nothing);
        /// false when the control keeps the focus.
        /// </summary>
        private bool ValidateFocused()
        {
            Control focused = bound.Select(b => b.Control).FirstOrDefault(c => c != null && c.ContainsFocus);
            CancelEventArgs e = new CancelEventArgs();
            if (focused != null)
            {
                Raise(focused, "OnValidating", e);
                if (!e.Cancel)
                {
                    Raise(focused, "OnValidated", EventArgs.Empty);
                }
            }
            return !e.Cancel;
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        protected virtual void OnClickNew()
        {
        }

        protected virtual void OnClickNew(string newButtonText)
        {
        }

        protected virtual void OnClickSave()
        {
        }

        protected virtual void OnClickDelete()
        {
        }

        protected virtual void OnClickUndo()
        {
        }

        protected virtual void OnClickClear()
        {
        }

        protected virtual void OnClickRefresh()
        {
        }

        protected virtual void OnClickSearch(SearchOptions options)
        {
        }

        protected virtual void OnClickMiscTool(string ToolKey)
        {
        }

        #endregion

        #region Binding

        private void Bind(Control parent)
        {
            // A tool strip holds the controls of its control-container tools as well.
            ToolStrip strip = parent as ToolStrip;
            IEnumerable<Control> hosted = strip == null ? Enumerable.Empty<Control>() : strip.Items.OfType<ToolStripControlHost>().Select(h => h.Control);
            foreach (Control control in parent.Controls.Cast<Control>().Concat(hosted).Distinct().ToList())
            {
                if (control is EpiUltraGrid)
                {
                    BindGrid((EpiUltraGrid)control);
                }
                else if (control is EpiUltraComboPlus)
                {
                    BindNavigation((EpiUltraComboPlus)control);
                }
                else if (control is EpiTreeViewPanel)
                {
                    BindTree((EpiTreeViewPanel)control);
                }
                else
                {
                    if (control is EpiUltraCombo)
                    {
                        BindCombo((EpiUltraCombo)control);
                    }
                    else if (control is EpiTextBox)
                    {
                        BindText((EpiTextBox)control);
                    }
                    else if (control is EpiCheckBox)
                    {
                        BindCheck((EpiCheckBox)control);
                    }
                    else if (control is EpiButton)
                    {
                        BindButton((EpiButton)control);
                    }
                    else if (control is EpiShape)
                    {
                        BindShape((EpiShape)control);
                    }
                    Bind(control);
                }
            }
        }

        /// <summary>The view and column of a "view.column" binding; the column may be missing.</summary>
        private EpiDataView ViewOf(string binding, out string column)
        {
            column = null;
            if (string.IsNullOrEmpty(binding))
            {
                return null;
            }
            string[] parts = binding.Split('.');
            column = parts.Length > 1 ? parts[1] : null;
            return trans.GetView(parts[0]);
        }

        private bool IsReadOnly(EpiDataView view, string binding)
        {
            return !view.HasRow || view.IsReadOnly(binding, view.Row);
        }

        private void Add(Control control, EpiDataView view, Action refresh)
        {
            bound.Add(new BoundControl { Control = control, View = view, Refresh = refresh });
            control.Enter += (sender, e) => trans.LastView = view;
        }

        private void BindText(EpiTextBox box)
        {
            string column;
            EpiDataView view = ViewOf(box.EpiBinding, out column);
            if (view == null || !view.dataView.Table.Columns.Contains(column))
            {
                return;
            }
            Add(box, view, () =>
            {
                box.Text = Format(view.HasRow ? view.CurrentDataRow[column] : null);
                box.ReadOnly = box.IsEpiReadOnly || (box.EpiKeyField ? view.HasRow && view.IsReadOnly(box.EpiBinding, view.Row) : IsReadOnly(view, box.EpiBinding));
            });
            if (!box.EpiKeyField)
            {
                box.Validated += (sender, e) => Write(view, column, box.Text);
            }
            AddContextMenu(box, view, column);
        }

        private void BindCheck(EpiCheckBox check)
        {
            string column;
            EpiDataView view = ViewOf(check.EpiBinding, out column);
            if (view == null || !view.dataView.Table.Columns.Contains(column))
            {
                return;
            }
            Add(check, view, () =>
            {
                check.Checked = view.HasRow && view.CurrentDataRow[column] is bool && (bool)view.CurrentDataRow[column];
                check.Enabled = !IsReadOnly(view, check.EpiBinding);
            });
            check.CheckedChanged += (sender, e) => Write(view, column, check.Checked);
        }

        private void BindCombo(EpiUltraCombo combo)
        {
            string column;
            EpiDataView view = ViewOf(combo.EpiBinding, out column);
            combo.EpiTransaction = trans;
            if (view == null || !view.dataView.Table.Columns.Contains(column))
            {
                return;
            }
            Add(combo, view, () =>
            {
                combo.Value = view.HasRow ? view.CurrentDataRow[column] : null;
                combo.Enabled = !IsReadOnly(view, combo.EpiBinding);
            });
            view.EpiRowChanged += args => RefreshList(combo);
            RefreshList(combo);
            combo.ValueChanged += (sender, e) => Write(view, column, combo.Value);
        }

        private void RefreshList(EpiUltraCombo combo)
        {
            if (!combo.RetrieveOnActivate)
            {
                return;
            }
            bool was = refreshing;
            refreshing = true;
            try
            {
                combo.ForceRefreshList();
            }
            finally
            {
                refreshing = was;
            }
        }

        private void BindButton(EpiButton button)
        {
            string column;
            EpiDataView view = ViewOf(button.EpiBinding, out column);
            if (view == null)
            {
                return;
            }
            Add(button, view, () => button.Enabled = button.EpiKeyField || !IsReadOnly(view, button.EpiBinding));
            button.Click += (sender, e) =>
            {
                trans.LastView = view;
                trans.ButtonClick(button.EpiBinding);
            };
        }

        private void BindShape(EpiShape shape)
        {
            string column;
            EpiDataView view = ViewOf(shape.EpiBinding, out column);
            if (view == null)
            {
                return;
            }
            // Like the controls beside it, a shape is disabled while no record is loaded.
            Action refresh = () => shape.Enabled = view.HasRow && trans.MainDataView.HasRow;
            Add(shape, view, refresh);
            bound.Add(new BoundControl { View = trans.MainDataView, Refresh = refresh });
        }

        private void AddContextMenu(Control control, EpiDataView view, string column)
        {
            foreach (EpiTransaction.ContextHandler handler in trans.ContextHandlers.Where(h => h.Binding == view.ViewName + "." + column))
            {
                // A ContextMenu, not a ContextMenuStrip: Mono's text box shows its own menu before a strip.
                if (control.ContextMenu == null)
                {
                    control.ContextMenu = new ContextMenu();
                }
                EpiContextMenuItem item = new EpiContextMenuItem(handler.Text, handler.Binding);
                EpiTransaction.ContextClicked clicked = handler.Clicked;
                item.Click += (sender, e) =>
                {
                    object current = view.HasRow ? view.CurrentDataRow[column] : null;
                    object result = clicked(item, current);
                    // The answer goes into the field when it is a value other than the current one.
                    if (result != null && result.ToString().Length > 0 && !Same(current, result))
                    {
                        Write(view, column, result);
                    }
                };
                control.ContextMenu.MenuItems.Add(item);
            }
        }

        private void BindGrid(EpiUltraGrid grid)
        {
            EpiDataView view = trans.GetView(grid.EpiBinding ?? string.Empty);
            if (view == null)
            {
                return;
            }
            grid.DataSource = view.dataView;
            grid.Used = () => trans.LastView = view;
            grid.AfterRowActivate += (sender, e) =>
            {
                if (!refreshing && grid.ActiveRow != null)
                {
                    trans.LastView = view;
                    view.Row = grid.ActiveRow.Index;
                }
            };
            Add(grid, view, () =>
            {
                // While the grid has not yet heard of rows added or deleted, it is left as it is.
                if (grid.Rows.Count != view.dataView.Count)
                {
                    return;
                }
                if (view.HasRow && (grid.ActiveRow == null || grid.ActiveRow.Index != view.Row))
                {
                    grid.ActiveRow = grid.Rows[view.Row];
                }
                foreach (DataGridViewRow row in grid.GridView.Rows)
                {
                    foreach (DataGridViewColumn gridColumn in grid.GridView.Columns)
                    {
                        if (!string.IsNullOrEmpty(gridColumn.DataPropertyName) && row.Index < view.dataView.Count)
                        {
                            row.Cells[gridColumn.Index].ReadOnly = view.IsReadOnly(view.ViewName + "." + gridColumn.DataPropertyName, row.Index);
                        }
                    }
                }
            });
        }

        private void BindNavigation(EpiUltraComboPlus navigation)
        {
            string column;
            EpiDataView view = ViewOf(navigation.EpiBinding, out column);
            if (view == null)
            {
                return;
            }
            EpiUltraCombo combo = navigation.EpiCombo;
            combo.DisplayMember = column;
            combo.ValueMember = column;
            Add(navigation, view, () =>
            {
                DataTable keys = new DataTable();
                keys.Columns.Add(column);
                foreach (DataRowView row in view.dataView)
                {
                    keys.Rows.Add(row[column].ToString());
                }
                combo.DataSource = keys;
                combo.Value = view.HasRow ? view.CurrentDataRow[column].ToString() : null;
            });
            combo.ValueChanged += (sender, e) =>
            {
                for (int i = 0; !refreshing && combo.Value != null && i < view.dataView.Count; i++)
                {
                    if (view.dataView[i][column].ToString() == combo.Value.ToString())
                    {
                        view.Row = i;
                    }
                }
            };
        }

        private void BindTree(EpiTreeViewPanel panel)
        {
            EpiTreeView tree = panel.EpiTreeView;
            EpiTreeBinding[] bindings = tree.EpiTreeBindings ?? panel.EpiTreeBindings;
            if (bindings == null || bindings.Length == 0)
            {
                return;
            }
            string parentColumn;
            EpiDataView parent = ViewOf(bindings[0].Bindings[0], out parentColumn);
            EpiTreeBinding childBinding = bindings.Length > 1 ? bindings[1] : null;
            EpiDataView child = childBinding == null ? null : trans.GetView(childBinding.ViewName);
            Action refresh = () =>
            {
                tree.BeginUpdate();
                tree.Nodes.Clear();
                foreach (DataRowView order in parent.dataView)
                {
                    TreeNode node = tree.Nodes.Add(order[parentColumn].ToString());
                    node.Tag = order.Row;
                    if (child == null)
                    {
                        continue;
                    }
                    foreach (DataRow line in child.dataView.Table.Select(string.Format("{0} = '{1}'", child.ChildColumn, order[child.ParentColumn].ToString().Replace("'", "''"))))
                    {
                        string text = string.Join("  ", childBinding.Bindings.Select((b, i) => childBinding.Captions[i] + ": " + line[b.Split('.')[1]]).ToArray());
                        node.Nodes.Add(new TreeNode(text) { Tag = line });
                    }
                    node.Expand();
                }
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Tag == parent.CurrentDataRow);
                tree.EndUpdate();
            };
            bound.Add(new BoundControl { View = parent, Refresh = refresh });
            if (child != null)
            {
                bound.Add(new BoundControl { View = child, Refresh = refresh });
            }
            tree.AfterSelect += (sender, e) =>
            {
                if (refreshing || e.Node == null)
                {
                    return;
                }
                TreeNode orderNode = e.Node.Parent ?? e.Node;
                MoveTo(parent, (DataRow)orderNode.Tag);
                if (e.Node.Parent != null)
                {
                    MoveTo(child, (DataRow)e.Node.Tag);
                }
            };
        }

        private static void MoveTo(EpiDataView view, DataRow row)
        {
            for (int i = 0; i < view.dataView.Count; i++)
            {
                if (view.dataView[i].Row == row)
                {
                    view.Row = i;
                    return;
                }
            }
        }

        private void RefreshView(EpiDataView view)
        {
            if (refreshing)
            {
                return;
            }
            refreshing = true;
            try
            {
                foreach (BoundControl control in bound.Where(b => b.View == view).ToList())
                {
                    control.Refresh();
                }
            }
            finally
            {
                refreshing = false;
            }
        }

        /// <summary>Writes what the person entered into the current row; a refused value is put back.</summary>
        private void Write(EpiDataView view, string column, object entered)
        {
            if (refreshing || !view.HasRow)
            {
                return;
            }
            DataRow row = view.CurrentDataRow;
            try
            {
                object value = Parse(entered, row.Table.Columns[column].DataType);
                if (!Same(row[column], value))
                {
                    row[column] = value;
                    row.EndEdit();
                }
            }
            catch (Exception ex) when (ex is UIException || ex is FormatException || ex is InvalidCastException || ex is ArgumentException)
            {
                row.CancelEdit();
            }
            RefreshView(view);
        }

        private static object Parse(object entered, Type type)
        {
            string text = entered == null ? string.Empty : Convert.ToString(entered, CultureInfo.CurrentCulture).Trim();
            if (type == typeof(string))
            {
                return text;
            }
            if (text.Length == 0)
            {
                return DBNull.Value;
            }
            return Convert.ChangeType(entered is string ? (object)text : entered, type, CultureInfo.CurrentCulture);
        }

        private static bool Same(object current, object value)
        {
            return Format(current) == Format(value);
        }

        private static string Format(object value)
        {
            if (value == null || value is DBNull)
            {
                return string.Empty;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("d", CultureInfo.CurrentCulture);
            }
            if (value is decimal)
            {
                return ((decimal)value).ToString("0.########", CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        #endregion
    }
}
