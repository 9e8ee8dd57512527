using System;
using System.Drawing;
using Barcode;
using Excel = Microsoft.Office.Interop.Excel;

namespace Example
{
    /// <summary>
    /// Does Excel's part: each argument is one row of comma-separated cells, written into the
    /// sheet and selected. The add-in's Create Barcode button is pressed, and when the dialog
    /// closes every non-empty cell of the sheet is printed with its fonts.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Excel.Application application = new Excel.Application();
            Excel.Worksheet sheet = application.ActiveSheet;
            int columns = 0;
            for (int row = 0; row < args.Length; row++)
            {
                string[] fields = args[row].Split(',');
                columns = Math.Max(columns, fields.Length);
                for (int col = 0; col < fields.Length; col++)
                {
                    // An empty field leaves its cell empty.
                    if (fields[col] != "")
                    {
                        sheet.Cells[row + 1, col + 1].Value2 = fields[col];
                    }
                }
            }
            sheet.Cells[1, 1].Resize[args.Length, columns].Select();

            new ThisAddIn(application).createBarcode();

            Excel.Range used = sheet.UsedRange;
            for (int row = 1; row <= used.Rows.Count; row++)
            {
                for (int col = 1; col <= used.Columns.Count; col++)
                {
                    Excel.Range cell = used.Cells[row, col];
                    if (cell.Value2 != null)
                    {
                        print(cell);
                    }
                }
            }
        }

        private static void print(Excel.Range cell)
        {
            string text = cell.Value2.ToString();
            Console.WriteLine(cell.Address[true, true, Excel.XlReferenceStyle.xlR1C1, Type.Missing, Type.Missing]
                    + " \"" + text.Replace("\n", "\\n") + "\"");
            Console.WriteLine("  cell font " + cell.Font.Name + " " + cell.Font.Size + " "
                    + ColorTranslator.ToHtml(ColorTranslator.FromOle((int)cell.Font.Color))
                    + ", alignment " + cell.HorizontalAlignment + ", column width " + cell.ColumnWidth);
            // One line for each run of characters in the same font name and size.
            int start = 1;
            for (int i = 1; i <= text.Length; i++)
            {
                Excel.Font font = cell.Characters[i, 1].Font;
                if (i == text.Length || !font.Name.Equals(cell.Characters[i + 1, 1].Font.Name)
                        || !font.Size.Equals(cell.Characters[i + 1, 1].Font.Size))
                {
                    Console.WriteLine("  characters " + start + "-" + i + ": " + font.Name + " " + font.Size);
                    start = i + 1;
                }
            }
        }
    }
}
