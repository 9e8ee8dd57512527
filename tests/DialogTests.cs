/*
 * Checks the dialog as a user meets it: what the trial state offers and writes, and that the
 * choices held in ThisAddIn come back into the controls. It also covers where output lands
 * relative to each source cell, how a rejected cell is marked, and the fonts of the bar and
 * human-readable lines. A cancelled run must leave the sheet as it was, and a failing run must not
 * leave screen updating off. Each test sets the add-in's fields before press, since the dialog
 * takes them when it opens.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace Barcode.Tests
{
    public class DialogTests : DialogTest
    {
        [Fact]
        public void startsAsDemoWithCode39Only()
        {
            Excel.Range cell = select("CODE 39")[1, 1];
            string[] codes = null;
            press(form =>
            {
                codes = find<ListBox>(form, "listCodes").Items.Cast<string>().ToArray();
                click(form, "ok");
            });

            Assert.Equal(new[] { "Code 39" }, codes);
            // In the trial state the human-readable line is "D E M O", not the data, though showHR
            // starts false. The check character R is added although barCheck starts false.
            Assert.Equal("*CODE 39R*\nD E M O", cell.Value2);
            Assert.Equal("SOFT Code 39", cell.Characters[1, 10].Font.Name);
            // Characters 1 to 10 are the bar text. From 11, the newline, the text takes hrFont's
            // default.
            Assert.Equal("DejaVu Sans", cell.Characters[11].Font.Name);
        }

        [Fact]
        public void restoresTheChoicesHeldInThisAddIn()
        {
            addIn.demo = false;
            addIn.lastCode = 7;
            addIn.barSize = "60";
            addIn.barCheck = false;
            addIn.position = 2;
            addIn.showHR = true;
            addIn.hrFont = "DejaVu Sans Mono";
            addIn.hrSize = "14";
            select("CODE");
            press(form =>
            {
                // With demo off the list is full, so lastCode 7 can come back as the selected
                // index.
                Assert.Equal(7, find<ListBox>(form, "listCodes").SelectedIndex);
                Assert.Equal("60", find<ComboBox>(form, "listSizesBarcode").SelectedItem);
                Assert.False(find<CheckBox>(form, "checkDigit").Checked);
                Assert.True(find<CheckBox>(form, "checkDigit").Enabled);
                Assert.True(find<RadioButton>(form, "posBelow").Checked);
                Assert.True(find<CheckBox>(form, "showHR").Checked);
                Assert.True(find<ComboBox>(form, "listFonts").Enabled);
                Assert.Equal("DejaVu Sans Mono", find<ComboBox>(form, "listFonts").SelectedItem);
                Assert.Equal("14", find<ComboBox>(form, "listSizes").SelectedItem);
                click(form, "cancel");
            });
        }

        // Cells are walked from the bottom right, so a source cell is encoded before another
        // cell's output lands on it.
        [Theory]
        [InlineData("posOver", "*A*,*B*,;,*C*,;,,")]
        [InlineData("posRight", "A,*A*,*B*;,C,*C*;,,")]
        [InlineData("posBelow", "A,B,;*A*,*B*,;,*C*,")]
        public void writesOverRightOfOrBelowEachCellAndSkipsEmptyOnes(string position, string expected)
        {
            addIn.demo = false;
            addIn.eval = false;
            // Entry 6 is Code 39 in the full list; with the check box cleared below, "A" becomes
            // "*A*".
            addIn.lastCode = 6;
            // The stored position is overridden by the radio button chosen in the dialog.
            addIn.position = 1;
            select("A,B", ",C");
            press(form =>
            {
                find<CheckBox>(form, "checkDigit").Checked = false;
                find<RadioButton>(form, position).Checked = true;
                click(form, "ok");
            });

            // Traced for posRight: B at R1C2 is encoded first into R1C3, then A's output replaces
            // B at R1C2. C at R2C2 goes to R2C3, and the empty R2C1 yields nothing.
            Assert.Equal(expected, grid(3, 3));
        }

        [Fact]
        public void rejectedCellBecomesErrorInRedTenPointTahoma()
        {
            addIn.demo = false;
            Excel.Range cell = select("ABC")[1, 1];
            press(form => click(form, "ok"));

            Assert.Equal("ERROR", cell.Value2);
            // 255 is pure red in the BGR order of OLE colours.
            Assert.Equal(255, cell.Font.Color);
            Assert.Equal(10, cell.Font.Size);
            Assert.Equal("Tahoma", cell.Font.Name);
        }

        // A saved size that no longer parses stops the run; Excel must not be left frozen.
        [Fact]
        public void screenUpdatingComesBackOnWhenACellFails()
        {
            addIn.barSize = "big";
            select("CODE");
            // The FormatException raised by Ok's click is caught inside press, the form is closed,
            // and the exception is rethrown once the dialog returns.
            Assert.Throws<System.FormatException>(() => press(form => click(form, "ok")));

            Assert.True(addIn.Application.ScreenUpdating);
        }

        [Fact]
        public void humanReadableLineTakesTheChosenFontAndSize()
        {
            addIn.demo = false;
            addIn.eval = false;
            Excel.Range cell = select("590123412345")[1, 1];
            press(form =>
            {
                find<CheckBox>(form, "showHR").Checked = true;
                find<ComboBox>(form, "listFonts").SelectedItem = "DejaVu Sans Mono";
                find<ComboBox>(form, "listSizes").SelectedItem = "14";
                click(form, "ok");
            });

            // The 12 digits gain their check digit 7 in the human-readable line.
            Assert.Equal("5JKLCDO*bcdefh+\n5901234123457", cell.Value2);
            Assert.Equal("SOFT Code EAN", cell.Characters[1, 15].Font.Name);
            // 48 is barSize's default, so the 15 bar characters take that size.
            Assert.Equal(48, cell.Characters[1, 15].Font.Size);
            Assert.Equal("DejaVu Sans Mono", cell.Characters[16].Font.Name);
            Assert.Equal(14, cell.Characters[16].Font.Size);
            Assert.Equal(Excel.XlHAlign.xlHAlignCenter, cell.HorizontalAlignment);
        }

        [Fact]
        public void withoutHumanReadableLineOnlyTheBarcodeIsWritten()
        {
            addIn.demo = false;
            addIn.eval = false;
            addIn.showHR = true;
            Excel.Range cell = select("590123412345")[1, 1];
            press(form =>
            {
                find<CheckBox>(form, "showHR").Checked = false;
                click(form, "ok");
            });

            // With the line turned off no newline is written, so the whole cell carries the bar
            // font.
            Assert.Equal("5JKLCDO*bcdefh+", cell.Value2);
            Assert.Equal("SOFT Code EAN", cell.Font.Name);
        }

        [Fact]
        public void cancelChangesNothing()
        {
            select("CODE");
            press(form =>
            {
                find<RadioButton>(form, "posRight").Checked = true;
                click(form, "cancel");
            });

            // R1C2 stays empty, so choosing posRight before Cancel wrote no barcode.
            Assert.Equal("CODE,", grid(1, 2));
            Assert.Equal("Calibri", sheet.Cells[1, 1].Font.Name);
        }

        // The cells' text, rows joined by ';' and cells by ','.
        private string grid(int rows, int columns)
        {
            // A null Value2 joins as an empty string, so an empty cell shows as nothing between
            // separators.
            return string.Join(";", Enumerable.Range(1, rows).Select(row => string.Join(",",
                    Enumerable.Range(1, columns).Select(col => sheet.Cells[row, col].Value2))));
        }
    }
}
