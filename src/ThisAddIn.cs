using Excel = Microsoft.Office.Interop.Excel;

namespace Barcode
{
    /// <summary>
    /// The add-in that Excel loads. It keeps the Create Barcode dialog's choices from one dialog to
    /// the next.
    /// </summary>
    public class ThisAddIn
    {
        public Excel.Application Application;

        // The trial state: only Code 39 is offered and each barcode gets a "D E M O" line. Nothing
        // in this add-in activates a licence.
        public bool demo = true;
        public bool eval = true;

        public int lastCode;
        public string barSize = "48";
        public bool barCheck;
        public int position;
        public bool showHR;
        public string hrFont = "DejaVu Sans";
        public string hrSize = "10";

        public ThisAddIn(Excel.Application application)
        {
            this.Application = application;
            Globals.ThisAddIn = this;
        }

        /// <summary>
        /// The "Create Barcode" button: encodes the current selection through the dialog.
        /// </summary>
        public void createBarcode()
        {
            using (CreateForm form = new CreateForm())
            {
                form.ShowDialog();
            }
        }
    }

    internal static class Globals
    {
        internal static ThisAddIn ThisAddIn;
    }
}
