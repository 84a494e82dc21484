// Stand-in for the host framework's transaction: the views of a screen, the calls that reach the
// server through the project's adapter overrides, the status text and the context menu handlers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ice.Common;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    /// <summary>
    /// Keeps a screen's data views by name, hooking each table added through loadEpiDataView so
    /// that the first edit of a row that is not newly added sets its RowMod column to "U". Update,
    /// GetNew, GetByID and Delete run through Call, which turns a BusinessObjectException into an
    /// error box and a false result and notifies every registered view however the call ends. The
    /// server work sits in the protected adapter methods, which here do nothing and report success
    /// only for adapterUpdate, so a derived transaction must supply it. GetNew sets the current
    /// event to RowInitialize for the duration of the call and restores the earlier one afterwards;
    /// on success it moves the main view to its last row. Status texts form a stack whose top, or
    /// the "ready" text when the stack is empty, is written to StatusPanel when one is set.
    /// </summary>
    public enum TransactionEvent { None, RowInitialize, NewRecord, NewDetail, FormClose }

    public class UIException : Exception
    {
    }

    public class EpiTransaction
    {
        public enum NotifyType { Initialize, AddRow, DeleteRow }

        public delegate object ContextClicked(object sender, object currentValue);

        private readonly Stack<string> statusTexts = new Stack<string>();
        private TransactionEvent currentEvent = TransactionEvent.None;
        private EpiDataView lastView;
        private bool loaded;

        internal readonly Dictionary<string, EpiDataView> Views = new Dictionary<string, EpiDataView>();
        internal readonly List<ContextHandler> ContextHandlers = new List<ContextHandler>();

        public EpiTransaction(object sender)
        {
            EpiBaseLaunch launch = sender as EpiBaseLaunch;
            if (launch != null)
            {
                Session = launch.Session;
                Name = launch.GetType().FullName;
            }
            WhoAmI = GetType().FullName;
        }

        public object Session { get; private set; }
        public string Name { get; set; }
        public string WhoAmI { get; private set; }
        public string KeyFieldName { get; set; }
        public EpiDataView MainDataView { get; set; }
        public bool ViewChangeAsRowChange { get; set; }
        public UltraStatusPanel StatusPanel { get; set; }
        public EpiBaseAdapter PrimaryAdapter { get; set; }
        public DialogResult SearchResult { get; set; }

        /// <summary>The view of the control last used; the main view at first.</summary>
        public EpiDataView LastView
        {
            get { return lastView ?? MainDataView; }
            set { lastView = value; }
        }

        public virtual void TransactionLoad()
        {
        }

        internal void LoadOnce()
        {
            if (!loaded)
            {
                loaded = true;
                TransactionLoad();
            }
        }

        public void loadEpiDataView(EpiDataView view, string name, DataTable table, bool addToList)
        {
            view.ViewName = name;
            view.Transaction = this;
            view.Attach(table);
            table.ColumnChanged += MarkChanged;
            Views[name] = view;
        }

        /// <summary>The first change to a saved row marks it "U".</summary>
        private void MarkChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName != "RowMod" && e.Row.Table.Columns.Contains("RowMod")
                && e.Row.RowState != DataRowState.Added && string.IsNullOrEmpty(e.Row["RowMod"].ToString()))
            {
                e.Row["RowMod"] = "U";
            }
        }

        public EpiDataView GetView(string name)
        {
            EpiDataView view;
            return Views.TryGetValue(name, out view) ? view : null;
        }

        public TransactionEvent GetCurrentEvent()
        {
            return currentEvent;
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
            currentEvent = transactionEvent;
        }

        #region Context menus

        internal class ContextHandler
        {
            public string Binding;
            public string Text;
            public ContextClicked Clicked;
        }

        public void RegisterContextHandler(string binding, string text, ContextClicked clicked, string category)
        {
            ContextHandlers.Add(new ContextHandler { Binding = binding, Text = text, Clicked = clicked });
        }

        #endregion

        #region Notification

        public void NotifyAll()
        {
            foreach (EpiDataView view in Views.Values)
            {
                view.Notify(new EpiNotifyArgs(this, view.Row, NotifyType.Initialize));
            }
        }

        public void NotifyAll(bool initialize)
        {
            NotifyAll();
        }

        public void NotifyAll(NotifyType notifyType, EpiDataView view)
        {
            view.Notify(new EpiNotifyArgs(this, view.Row, notifyType));
        }

        public void OnDataChanged()
        {
            NotifyAll();
        }

        #endregion

        #region Status text

        public void PushStatusText(string text, bool showWaitCursor)
        {
            statusTexts.Push(text);
            ShowStatus();
        }

        public void PopStatus()
        {
            if (statusTexts.Count > 0)
            {
                statusTexts.Pop();
            }
            ShowStatus();
        }

        public StatusDisposer PushDisposableStatusText(string text, bool showWaitCursor)
        {
            PushStatusText(text, showWaitCursor);
            return new StatusDisposer(this);
        }

        private void ShowStatus()
        {
            if (StatusPanel != null)
            {
                StatusPanel.Text = statusTexts.Count > 0 ? statusTexts.Peek() : EpiString.GetString("ready");
            }
        }

        #endregion

        #region Calls to the server

        /// <summary>Runs a server call; a refusal is shown in the error box and reported as false.</summary>
        private bool Call(Func<bool> call)
        {
            try
            {
                return call();
            }
            catch (BusinessObjectException ex)
            {
                ExceptionBox.Show(ex);
                return false;
            }
            finally
            {
                NotifyAll();
            }
        }

        public bool Update()
        {
            return Call(adapterUpdate);
        }

        public bool GetNew()
        {
            TransactionEvent before = currentEvent;
            currentEvent = TransactionEvent.RowInitialize;
            try
            {
                return Call(() =>
                {
                    if (!adapterGetNew())
                    {
                        return false;
                    }
                    LastView = MainDataView;
                    MainDataView.Row = MainDataView.dataView.Count - 1;
                    return true;
                });
            }
            finally
            {
                currentEvent = before;
            }
        }

        public bool GetByID(string id)
        {
            return Call(() =>
            {
                bool found = adapterGetByID(id);
                MoveToKey(id);
                return found;
            });
        }

        private void MoveToKey(string id)
        {
            for (int i = 0; i < MainDataView.dataView.Count; i++)
            {
                if (MainDataView.dataView[i][KeyFieldName].ToString() == id)
                {
                    MainDataView.Row = i;
                    return;
                }
            }
        }

        /// <summary>Deletes the current row of the view last used.</summary>
        public bool Delete()
        {
            EpiDataView view = LastView;
            if (!view.HasRow)
            {
                return false;
            }
            DataRow row = view.CurrentDataRow;
            return Call(() => adapterDelete(row));
        }

        public virtual bool Undo()
        {
            undoChanges();
            NotifyAll();
            return true;
        }

        /// <summary>Drops the unsaved edits of the data the main view belongs to.</summary>
        public void undoChanges()
        {
            MainDataView.dataView.Table.DataSet.RejectChanges();
        }

        public void ClearDataSets()
        {
            adapterClearDataSets();
            NotifyAll();
        }

        /// <summary>Throws away what is loaded and shows the current record as the server holds it.</summary>
        public void Refresh()
        {
            string key = MainDataView.HasRow ? MainDataView.dataView[MainDataView.Row][KeyFieldName].ToString() : string.Empty;
            ClearDataSets();
            if (key.Length > 0)
            {
                GetByID(key);
            }
        }

        public void InvokeSearch(SearchOptions options)
        {
            adapterInvokeSearch(options);
            NotifyAll();
        }

        public virtual bool ValidateKeyField(EpiTextBox textBox)
        {
            return true;
        }

        public bool ConfirmAddNew(bool ask)
        {
            return true;
        }

        public bool isNewRow(EpiDataView view)
        {
            return view.HasRow && view.CurrentDataRow.RowState == DataRowState.Added;
        }

        internal void ButtonClick(string binding)
        {
            OnButtonClick(binding);
        }

        protected virtual void OnButtonClick(string EpiBinding)
        {
        }

        protected virtual bool adapterUpdate()
        {
            return true;
        }

        protected virtual bool adapterGetByID(string id)
        {
            return false;
        }

        protected virtual bool adapterGetNew()
        {
            return false;
        }

        protected virtual bool adapterDelete(DataRow dr)
        {
            return false;
        }

        protected virtual void adapterGetRows(SearchOptions o, ref bool morePages)
        {
        }

        protected virtual void adapterInvokeSearch(SearchOptions o)
        {
        }

        protected virtual void adapterClearDataSets()
        {
        }

        #endregion

        public virtual void Dispose(bool disposing)
        {
        }
    }

    public class EpiMultiViewTransaction : EpiTransaction
    {
        public EpiMultiViewTransaction(object sender) : base(sender)
        {
        }
    }

    /// <summary>Pops the status text it was made for.</summary>
    public class StatusDisposer : IDisposable
    {
        private readonly EpiTransaction transaction;

        internal StatusDisposer(EpiTransaction transaction)
        {
            this.transaction = transaction;
        }

        public void Dispose()
        {
            transaction.PopStatus();
        }
    }
}
