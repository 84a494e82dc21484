using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.App.TransferOrderEntry;
using Ice.Core;
using Ice.Lib.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TransferOrderEntry.Tests
{
    /// <summary>
    /// The screen as the host starts it, on its own copy of the server data; the modal dialogs it
    /// shows are answered from a queue and their texts kept.
    /// </summary>
    public sealed class Screen : IDisposable
    {
        public readonly string DataFile = Path.Combine(Path.GetTempPath(), "tfo-" + Guid.NewGuid().ToString("N") + ".xml");
        public readonly TransferOrderEntryForm Form;
        public readonly Transaction Trans;
        public readonly Queue<Func<Form, DialogResult>> Answers = new Queue<Func<Form, DialogResult>>();
        public readonly List<string> Shown = new List<string>();

        public Screen(string orderNum = null)
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.xml"), DataFile);
            DialogSeam.ShowModal = form =>
            {
                MessageForm box = form as MessageForm;
                Shown.Add(box != null ? box.Message : form.Text);
                Assert.True(Answers.Count > 0, "Unexpected dialog: " + Shown.Last());
                return Answers.Dequeue()(form);
            };
            Session session = new Session { CompanyID = "C1", PlantID = "MfgSys", UserID = "manager", UserName = "Site Manager", DataFile = DataFile };
            LaunchFormOptions options = orderNum == null ? null : new LaunchFormOptions { ValueIn = orderNum };
            Form = (TransferOrderEntryForm)new Ice.Lib.App.Launch().Start(session, options);
            Trans = Get<Transaction>(Form, "trans");
            Form.Show();
            Application.DoEvents();
        }

        public SummaryMainDockPanel Sheets { get { return Form.mainPanel1.summaryMainDockPanel1; } }
        /// <summary>The header on the Summary sheet, the one shown when the screen opens.</summary>
        public SummaryHeaderPanel Header { get { return Sheets.summaryDockPanel1.summaryHeaderPanel1; } }
        public tranDetailPanel Detail { get { return Sheets.linePanel1.tranDetailPanel1; } }
        public EpiUltraGrid LineGrid { get { return Sheets.linePanel1.summaryListPanel1.GrdList; } }
        public EpiDataView HeadView { get { return Get<EpiDataView>(Trans, "headView"); } }
        public EpiDataView DetailView { get { return Get<EpiDataView>(Trans, "detailView"); } }
        public DataRow Head { get { return HeadView.CurrentDataRow; } }
        public DataRow Line { get { return DetailView.CurrentDataRow; } }

        public string[] FoundValues(string column)
        {
            return Found.Rows.Cast<DataRow>().Select(r => r[column].ToString()).OrderBy(v => v).ToArray();
        }

        /// <summary>A control of the line detail panel.</summary>
        public T Field<T>(string name)
        {
            return Get<T>(Detail, name);
        }

        public static T Get<T>(object owner, string field)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (info != null)
                {
                    return (T)info.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        /// <summary>Answers the next dialog with this result.</summary>
        public void Answer(DialogResult result)
        {
            Answers.Enqueue(form => result);
        }

        /// <summary>The rows the last search dialog answered by Pick offered.</summary>
        public DataTable Found;

        /// <summary>Answers the next search dialog by picking the rows that fit the filter.</summary>
        public void Pick(string filter)
        {
            Answers.Enqueue(form =>
            {
                Ice.Lib.Searches.EpiSearchForm search = (Ice.Lib.Searches.EpiSearchForm)form;
                Found = search.Results;
                search.Picked.AddRange(search.Results.Select(filter));
                return DialogResult.OK;
            });
        }

        /// <summary>Clicks the menu item or tool button of this key, as a person would.</summary>
        public void Click(string toolKey)
        {
            ToolStripItem item = Items(Form).First(i => i.Name == toolKey && i.Available);
            Assert.True(item.Enabled, toolKey + " is disabled");
            item.PerformClick();
            Application.DoEvents();
        }

        public bool ToolEnabled(string toolKey)
        {
            return Items(Form).Where(i => i.Name == toolKey).All(i => i.Enabled);
        }

        private static IEnumerable<ToolStripItem> Items(Control control)
        {
            IEnumerable<ToolStripItem> own = control is ToolStrip ? Items(((ToolStrip)control).Items) : Enumerable.Empty<ToolStripItem>();
            return own.Concat(control.Controls.Cast<Control>().SelectMany(Items));
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                {
                    foreach (ToolStripItem inner in Items(dropDown.DropDownItems))
                    {
                        yield return inner;
                    }
                }
            }
        }

        /// <summary>Types the text into the box and leaves it; false when the box keeps the focus.</summary>
        public static bool Type(Control box, string text)
        {
            box.Text = text;
            return Leave(box);
        }

        /// <summary>Types the text into the box with the focus, which it keeps.</summary>
        public static void TypeInFocus(Control box, string text)
        {
            Assert.True(box.Focus());
            box.Text = text;
        }

        /// <summary>Clicks the control at this point, as the mouse does.</summary>
        public static void ClickAt(Control control, System.Drawing.Point point)
        {
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0);
            Invoke(control, "OnMouseDown", click);
            Invoke(control, "OnMouseUp", click);
            Invoke(control, "OnMouseClick", click);
            Application.DoEvents();
        }

        /// <summary>Presses the key in the control, given the focus, as the message loop hands it on.</summary>
        public static void Press(Control control, Keys key)
        {
            Assert.True(control.Focus());
            object[] keyDown = { Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero) };
            Message message = (Message)keyDown[0];
            if (!control.PreProcessMessage(ref message))
            {
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, keyDown);
            }
            Application.DoEvents();
        }

        public static bool Leave(Control box)
        {
            CancelEventArgs e = new CancelEventArgs();
            Invoke(box, "OnValidating", e);
            if (!e.Cancel)
            {
                Invoke(box, "OnValidated", EventArgs.Empty);
            }
            Application.DoEvents();
            return !e.Cancel;
        }

        public static void Invoke(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null)
                .Invoke(target, args);
        }

        /// <summary>The server's table as its data file holds it now.</summary>
        public DataTable Stored(string table)
        {
            DataSet data = new DataSet();
            data.ReadXml(DataFile);
            return data.Tables[table];
        }

        public void Dispose()
        {
            Answers.Clear();
            Answer(DialogResult.No);
            Form.Dispose();
            File.Delete(DataFile);
        }
    }
}
