/*
 * Runs each code through the real dialog and checks what lands in the selected cell. encode turns
 * off the trial state, selects one cell holding the data, picks a list entry and the check box,
 * then presses Ok. The cell then holds the bar characters, a newline and the human-readable line.
 * Valid data, Code 128's set changes and rejected data each get a theory.
 */
using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace Barcode.Tests
{
    public class CoderTests : DialogTest
    {
        /// <summary>
        /// Two rows traced: Code 39 "CODE 39" sums its values 12+24+13+14+38+3+9 = 113, and 113 mod
        /// 43 is 27, which is 'R'. For 2/5 Industrial "1234", weights 3,1,3,1 from the right give
        /// 12+3+6+1 = 22, so the check digit is 8.
        /// </summary>
        [Theory]
        [InlineData(0, "SOFT Code EAN", "590123412345", true, "5JKLCDO*bcdefh+\n5901234123457")]
        [InlineData(1, "SOFT Code EAN Red", "96385074", true, ":JGDI*fahe+\n96385074")]
        [InlineData(2, "SOFT Code UPC", "03600029145", true, ":ADGAAA*cjbefc+\n036000291452")]
        [InlineData(3, "SOFT Code UPC Red", "036000291452", true, ":ADGAAA*cjbefc+\n036000291452")]
        [InlineData(4, "SOFT Code 128", "HI345678", true, "ÌHIÇBXndÎ\nHI345678")]
        [InlineData(5, "SOFT Code 128", "0195012345678903", true, "ÍÊ!Ã!7Mcy#?Î\n0195012345678903")]
        [InlineData(6, "SOFT Code 39", "CODE 39", true, "*CODE 39R*\nCODE 39")]
        [InlineData(7, "SOFT Code 39 HD", "CODE 39", false, "*CODE 39*\nCODE 39")]
        [InlineData(8, "SOFT Code 25 Interleaved", "1234567", true, "É-CYgÊ\n1234567")]
        [InlineData(9, "SOFT Code 25 Interleaved HD", "12394", false, "É\"8ÃÊ\n12394")]
        [InlineData(10, "SOFT Code 25 Industrial", "1234", true, "(12348)\n1234")]
        public void eachEntryWritesItsEncodingInItsFont(int entry, string font, string data, bool check, string expected)
        {
            Excel.Range cell = encode(entry, data, check);

            Assert.Equal(expected, cell.Value2);
            // Only the first character's font is checked, because the text after the newline takes
            // the human-readable font.
            Assert.Equal(font, cell.Characters[1, 1].Font.Name);
        }

        // Start C, Start A, an odd run of digits from set B, C to B and to A, A to B and back, and
        // the value 0 (a space).
        [Theory]
        [InlineData("1234", "Í,BrÎ")]
        [InlineData("\tA", "ËiADÎ")]
        [InlineData("AB12345", "ÌAB1Ç7M'Î")]
        [InlineData("12345a", "Í,BÈ5afÎ")]
        [InlineData("1234\t", "Í,BÉi[Î")]
        [InlineData("\ta", "ËiÈaXÎ")]
        [InlineData("a\t", "ÌaÉikÎ")]
        [InlineData("A B", "ÌAÂBAÎ")]
        public void code128ChoosesItsStartAndChangesSet(string data, string expected)
        {
            // In "AB12345" the run of five digits is odd, so '1' stays in set B before 'Ç' (Code
            // C, 99 + 100) and the pairs 23 and 45.
            Assert.Equal(expected + "\n" + data, encode(4, data, true).Value2);
        }

        /// <summary>
        /// Each row breaks one rule: a wrong length, a non-digit, a check digit that does not match
        /// (the EAN-13 data must end in 7, the UPC data in 2), a character above 127, or lowercase
        /// outside Code 39's table.
        /// </summary>
        [Theory]
        [InlineData(0, "123456")]
        [InlineData(0, "59012341234X")]
        [InlineData(1, "5901234123458")]
        [InlineData(2, "3600029145")]
        [InlineData(3, "036000291453")]
        [InlineData(4, "é")]
        [InlineData(6, "code 39")]
        [InlineData(8, "12a")]
        [InlineData(10, "12-3")]
        public void rejectsDataTheCodeCannotHold(int entry, string data)
        {
            Assert.Equal("ERROR", encode(entry, data, true).Value2);
        }

        // Chooses the entry in the full list with the human-readable line, sets the Check digit
        // box and presses Ok.
        private Excel.Range encode(int entry, string data, bool check)
        {
            // With demo off the dialog lists every code, so these entry indexes reach past Code
            // 39.
            addIn.demo = false;
            addIn.eval = false;
            addIn.showHR = true;
            Excel.Range cell = select(data)[1, 1];
            press(form =>
            {
                find<ListBox>(form, "listCodes").SelectedIndex = entry;
                find<CheckBox>(form, "checkDigit").Checked = check;
                click(form, "ok");
            });
            return cell;
        }
    }
}
