// Stand-in for the host framework's combos: a combo bound to a "view.column" that fills its list
// on demand, narrowed by filters that may read the bound row (?[Column] or ?[Column,'default']).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public class EpiUltraCombo : Infragistics.Win.UltraWinGrid.UltraCombo
    {
        public delegate void BeforeOnDemandRetrieve();

        private static readonly Regex rowValue = new Regex(@"\?\[(\w+)(?:,'([^']*)')?\]");
        private readonly List<string> filters = new List<string>();
        private string[] filtersAppend = new string[0];

        public EpiUltraCombo()
        {
            RetrieveOnActivate = true;
        }

        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string DescColumnName { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public object EpiAltSearchMethod { get; set; }
        public bool RetrieveOnActivate { get; set; }
        public string[] EpiFiltersParams { get; set; }
        public EpiTransaction EpiTransaction { get; set; }
        public BeforeOnDemandRetrieve BeforeOnDemandRetrieveDelegate { get; set; }

        public string[] EpiFiltersAppend
        {
            get { return filtersAppend; }
            set { filtersAppend = value ?? new string[0]; }
        }

        public void AppendEpiFilters(string[] more)
        {
            filters.AddRange(more);
        }

        /// <summary>The columns the list shows; the list here shows the display member only.</summary>
        public void SetColumnFilter(string[] columns)
        {
        }

        /// <summary>The rows of the list for these filters; null keeps the data source given.</summary>
        protected virtual DataTable GetList(string whereClause, IDictionary<string, string> parameters)
        {
            return null;
        }

        /// <summary>Fills the list again from the bound row's current values.</summary>
        public void ForceRefreshList()
        {
            if (BeforeOnDemandRetrieveDelegate != null)
            {
                BeforeOnDemandRetrieveDelegate();
            }
            DataRow row = BoundRow();
            string where = string.Join(" AND ", filtersAppend.Concat(filters).Select(f => Resolve(f, row)).ToArray());
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            foreach (string parameter in EpiFiltersParams ?? new string[0])
            {
                int equals = parameter.IndexOf('=');
                parameters[parameter.Substring(0, equals)] = Resolve(parameter.Substring(equals + 1), row);
            }
            DataTable list = GetList(where, parameters);
            if (list != null)
            {
                object value = Value;
                DataSource = list;
                Value = value;
            }
        }

        private DataRow BoundRow()
        {
            if (EpiTransaction == null || string.IsNullOrEmpty(EpiBinding))
            {
                return null;
            }
            EpiDataView view = EpiTransaction.GetView(EpiBinding.Split('.')[0]);
            return view == null ? null : view.CurrentDataRow;
        }

        private static string Resolve(string text, DataRow row)
        {
            return rowValue.Replace(text, m =>
                row != null && row.Table.Columns.Contains(m.Groups[1].Value) && !(row[m.Groups[1].Value] is DBNull)
                    ? row[m.Groups[1].Value].ToString()
                    : m.Groups[2].Value);
        }

        protected override void OnDropDown(EventArgs e)
        {
            if (RetrieveOnActivate)
            {
                ForceRefreshList();
            }
            base.OnDropDown(e);
        }
    }

    /// <summary>A navigation combo: lists the loaded records of its view; a pick moves to that record.</summary>
    public class EpiUltraComboPlus : UserControl
    {
        public EpiUltraComboPlus()
        {
            EpiCombo = new EpiUltraCombo { Dock = DockStyle.Fill, RetrieveOnActivate = false };
            Controls.Add(EpiCombo);
        }

        public EpiUltraCombo EpiCombo { get; private set; }
        public bool ChangesRows { get; set; }
        public string EpiGuid { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }

        public string EpiBinding
        {
            get { return EpiCombo.EpiBinding; }
            set { EpiCombo.EpiBinding = value; }
        }
    }
}
