using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

// The add-in is reached through the static Globals, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Barcode.Tests
{
    /// <summary>
    /// Makes ThisAddIn over a new sheet as the start does, and works the dialog that its button
    /// opens.
    /// </summary>
    public abstract class DialogTest
    {
        protected readonly Excel.Worksheet sheet;
        protected readonly ThisAddIn addIn;

        protected DialogTest()
        {
            Excel.Application application = new Excel.Application();
            this.sheet = application.ActiveSheet;
            this.addIn = new ThisAddIn(application);
        }

        // Writes rows of comma-separated cells from R1C1, an empty field leaving its cell empty,
        // and selects them.
        protected Excel.Range select(params string[] rows)
        {
            string[] first = rows[0].Split(',');
            for (int row = 0; row < rows.Length; row++)
            {
                string[] fields = rows[row].Split(',');
                for (int col = 0; col < fields.Length; col++)
                {
                    sheet.Cells[row + 1, col + 1].Value2 = fields[col] == "" ? null : fields[col];
                }
            }
            Excel.Range selection = sheet.Cells[1, 1].Resize[rows.Length, first.Length];
            selection.Select();
            return selection;
        }

        // Presses the Create Barcode button; act works the dialog once it is up, and must close it.
        protected void press(Action<Form> act)
        {
            ExceptionDispatchInfo failure = null;
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                Application.Idle -= idle;
                Form form = Application.OpenForms["CreateForm"];
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    failure = ExceptionDispatchInfo.Capture(ex);
                    form.Close();
                }
            };
            Application.Idle += idle;
            addIn.createBarcode();
            if (failure != null)
            {
                failure.Throw();
            }
        }

        protected static T find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        protected static void click(Form form, string name)
        {
            find<Button>(form, name).PerformClick();
        }
    }
}
