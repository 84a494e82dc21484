// Stand-in part of the host: the one seam every modal dialog of the stand-ins goes through.
// It shows the dialog to the person; a test or a scripted run may replace ShowModal to read
// what was shown and answer it. Nothing else sets it.
using System;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public static class DialogSeam
    {
        public static Func<Form, DialogResult> ShowModal = form => form.ShowDialog();

        public static DialogResult Show(Form form)
        {
            DialogResult result = ShowModal(form);
            form.DialogResult = result;
            return result;
        }
    }
}
