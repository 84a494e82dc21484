// Stand-in for the host framework's data view: a DataView over one table of the transaction,
// with a current row, row rules and the notifications that refresh what is bound to it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Ice.Lib.Framework
{
    public delegate void EpiRowChanged(EpiRowChangedArgs args);

    /// <summary>The row of the view changed; the screen's handlers read nothing from it.</summary>
    public class EpiRowChangedArgs : EventArgs
    {
    }

    public class EpiDataView
    {
        private int row = -1;
        private EpiDataView parent;
        private readonly List<RowRule> rules = new List<RowRule>();

        public EpiDataView()
        {
        }

        /// <summary>A view that offers a New item: the form gets the tool "EpiAddNew" + newName.</summary>
        public EpiDataView(bool addNew, string newName, string newText)
        {
            if (addNew)
            {
                NewName = newName;
            }
        }

        public DataView dataView;
        public string ViewName { get; internal set; }
        public string NewName { get; private set; }
        public EpiTransaction Transaction { get; internal set; }
        public string Column { get; set; }
        internal string ParentColumn { get; private set; }
        internal string ChildColumn { get; private set; }

        public event EpiRowChanged EpiRowChanged;

        /// <summary>Raised for every notification, so the form refreshes what is bound here.</summary>
        public event EventHandler Notified;

        public bool HasRow
        {
            get { return dataView != null && row >= 0 && row < dataView.Count; }
        }

        public int Row
        {
            get { return row; }
            set
            {
                int last = row;
                row = dataView == null || dataView.Count == 0 ? -1 : Math.Max(-1, Math.Min(value, dataView.Count - 1));
                if (row != last)
                {
                    if (EpiRowChanged != null)
                    {
                        EpiRowChanged(new EpiRowChangedArgs());
                    }
                }
                RaiseNotified();
            }
        }

        /// <summary>The current row, or null when there is none.</summary>
        public DataRow CurrentDataRow
        {
            get { return HasRow ? dataView[row].Row : null; }
        }

        internal void Attach(DataTable table)
        {
            dataView = new DataView(table);
            dataView.ListChanged += DataView_ListChanged;
        }

        private void DataView_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Keeps the current row inside the view as rows come and go.
            if (dataView.Count == 0 && row != -1)
            {
                Row = -1;
            }
            else if (dataView.Count > 0 && (row < 0 || row >= dataView.Count))
            {
                Row = row < 0 ? 0 : dataView.Count - 1;
            }
            else
            {
                RaiseNotified();
            }
        }

        /// <summary>The child shows the rows whose childColumn holds the parent's current parentColumn.</summary>
        public void SetParentView(EpiDataView parentView, string parentColumn, string childColumn)
        {
            parent = parentView;
            ParentColumn = parentColumn;
            ChildColumn = childColumn;
            parent.Notified += (s, e) => FollowParent();
            FollowParent();
        }

        private void FollowParent()
        {
            string filter = parent.HasRow
                ? string.Format("{0} = '{1}'", ChildColumn, parent.dataView[parent.Row][ParentColumn].ToString().Replace("'", "''"))
                : "1 = 0";
            if (dataView.RowFilter != filter)
            {
                dataView.RowFilter = filter;
                Row = dataView.Count > 0 ? 0 : -1;
            }
        }

        public void AddRowRule(RowRule rule)
        {
            if (!rules.Contains(rule))
            {
                rules.Add(rule);
            }
        }

        public void RemoveRowRule(RowRule rule)
        {
            rules.Remove(rule);
        }

        /// <summary>
        /// Whether a "view.column" binding is read-only on the given row: the column is marked
        /// ReadOnly, or a rule of this view holds on that row and names the binding.
        /// </summary>
        public bool IsReadOnly(string binding, int rowIndex)
        {
            string column = binding.Substring(binding.IndexOf('.') + 1);
            if (dataView.Table.Columns.Contains(column)
                && "True".Equals(dataView.Table.Columns[column].ExtendedProperties["ReadOnly"]))
            {
                return true;
            }
            if (rowIndex < 0 || rowIndex >= dataView.Count)
            {
                return false;
            }
            foreach (RowRule rule in rules)
            {
                if (rule.Names(binding) && rule.Holds(dataView[rowIndex].Row))
                {
                    return true;
                }
            }
            return false;
        }

        public void Notify(EpiNotifyArgs args)
        {
            if (args.NotifyType == EpiTransaction.NotifyType.AddRow)
            {
                Row = args.Row;
            }
            else
            {
                Row = row;
            }
        }

        public void EpiDataChanged()
        {
            RaiseNotified();
        }

        internal void RaiseNotified()
        {
            if (Notified != null)
            {
                Notified(this, EventArgs.Empty);
            }
        }
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
        {
            Sender = sender;
            Row = row;
            NotifyType = notifyType;
        }

        public EpiNotifyArgs(object sender, int row, string column, bool sendChange)
            : this(sender, row, EpiTransaction.NotifyType.Initialize)
        {
            Column = column;
        }

        public EpiNotifyArgs(object sender, bool sendChange, bool sendInitialize, int row, string column)
            : this(sender, row, EpiTransaction.NotifyType.Initialize)
        {
            Column = column;
        }

        public object Sender { get; private set; }
        public int Row { get; private set; }
        public string Column { get; private set; }
        public EpiTransaction.NotifyType NotifyType { get; private set; }
        public bool ChangeGridPropsCurrentRowOnly { get; set; }
    }

    public enum RuleCondition { Equals, NotEqual }

    public enum SettingStyle { ReadOnly }

    /// <summary>A condition on the current row; while it holds, its actions' bindings are read-only.</summary>
    public class RowRule
    {
        private readonly string column;
        private readonly RuleCondition condition;
        private readonly object value;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public void AddActionRange(RuleAction[] range)
        {
            actions.AddRange(range);
        }

        internal bool Names(string binding)
        {
            return actions.Exists(a => string.Equals(a.Binding, binding, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>A name that is not a column of the row is compared as itself.</summary>
        internal bool Holds(DataRow row)
        {
            object current = row.Table.Columns.Contains(column) ? row[column] : column;
            bool equal = string.Equals(Convert.ToString(current), Convert.ToString(value), StringComparison.OrdinalIgnoreCase);
            return condition == RuleCondition.Equals ? equal : !equal;
        }
    }

    public class RuleAction
    {
        private RuleAction(string binding, SettingStyle style)
        {
            Binding = binding;
            Style = style;
        }

        public string Binding { get; private set; }
        public SettingStyle Style { get; private set; }

        public static RuleAction AddControlSettings(EpiTransaction transaction, string binding, SettingStyle style)
        {
            return new RuleAction(binding, style);
        }
    }
}
