// Stand-in for the host framework's texts and message boxes. Every box goes through DialogSeam.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    /// <summary>The host's translated strings: the keys this project uses, in plain English.</summary>
    public static class EpiString
    {
        /// <summary>
        /// Maps the project's text keys to fixed English strings, and GetString returns the key
        /// itself for any key not in the table. Message and error boxes are built as a MessageForm
        /// and shown through DialogSeam, with ExceptionBox showing the exception's message under an
        /// "Error" caption unless another caption is given.
        /// </summary>
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "OrderNumSearch", "Transfer Order Search" },
            { "PartNumSearch", "Part Search" },
            { "PlanningContractSearch", "Planning Contract Search" },
            { "planningContractInvalid", "The planning contract is not valid for this plant or is not active." },
            { "retrievingData", "Retrieving data..." },
            { "launchingWorkBench", "Opening the Transfer Order Workbench..." },
            { "getNew", "Adding a new record..." },
            { "UpdateShipVia", "Update the ship via of all the lines of this order?" },
            { "EventDeregError", "Could not release the events of " },
            { "line", "Line" },
            { "part", "Part" },
            { "orderStatus", "Order Status" },
            { "open", "Open" },
            { "shipped", "Shipped" },
            { "closed", "Closed" },
            { "newHeader", "New Transfer Order" },
            { "newLine", "New Line" },
            { "ready", "Ready" },
        };

        /// <summary>The text of the key; a key the table lacks comes back as itself.</summary>
        public static string GetString(string key)
        {
            string text;
            return texts.TryGetValue(key, out text) ? text : key;
        }
    }

    public static class EpiMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, string.Empty, MessageBoxButtons.OK);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            // MessageForm builds only Yes and No buttons or a single OK button, so a call asking
            // for OKCancel, for instance, shows just OK here, unlike a standard message box, which
            // would also show Cancel.
            using (MessageForm form = new MessageForm(text, caption, buttons))
            {
                return DialogSeam.Show(form);
            }
        }
    }

    /// <summary>A modal box with a text and the buttons asked for.</summary>
    public class MessageForm : Form
    {
        public MessageForm(string text, string caption, MessageBoxButtons buttons)
        {
            Text = caption;
            Message = text;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 140);
            Controls.Add(new Label { Text = text, Location = new Point(12, 12), Size = new Size(396, 80) });
            DialogResult[] results = buttons == MessageBoxButtons.YesNo
                ? new[] { DialogResult.Yes, DialogResult.No }
                : new[] { DialogResult.OK };
            for (int i = 0; i < results.Length; i++)
            {
                Button button = new Button { Text = results[i].ToString(), DialogResult = results[i] };
                button.Location = new Point(ClientSize.Width - (results.Length - i) * 90, 104);
                Controls.Add(button);
                if (i == 0)
                {
                    AcceptButton = button;
                }
            }
        }

        public string Message { get; private set; }
    }
}

namespace Ice.Lib
{
    using Ice.Lib.Framework;

    /// <summary>Stand-in for the host's error box.</summary>
    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            Show(ex, "Error");
        }

        public static void Show(Exception ex, string caption)
        {
            EpiMessageBox.Show(ex.Message, caption, System.Windows.Forms.MessageBoxButtons.OK);
        }
    }

    /// <summary>Stand-in for the host's image list; no images here.</summary>
    public static class EpiUIImages
    {
        public static System.Windows.Forms.ImageList SmallEnabledImages { get; } = new System.Windows.Forms.ImageList();

        public static int IndexOf(string key)
        {
            return -1;
        }
    }
}
