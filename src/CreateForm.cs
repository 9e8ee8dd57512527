/*
 * Shows a dialog that turns the values of the selected Excel cells into barcode text and writes
 * it, in a barcode font, to the source cell or a neighbouring cell. The constructor loads every
 * control from the shared settings on Globals.ThisAddIn, and each change handler writes its
 * control's value back there, so choices carry over to the next opening. On Ok, ok_Click walks the
 * selection, finds the target cell from the position setting, gets the encoded string from
 * getCharacters and styles the result. The order of listCodes entries must match both the fonts
 * array and the switch in getCharacters, because all three use the same index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dratara.Reference;
using Excel = Microsoft.Office.Interop.Excel;

namespace Barcode
{
    public class CreateForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Button ok;
        private Button cancel;
        private Label label1;
        private ListBox listCodes;
        private CheckBox showHR;
        private ComboBox listFonts;
        private Label label2;
        private Label label3;
        private ComboBox listSizes;
        private GroupBox groupBox1;
        private Label label4;
        private GroupBox groupBox2;
        private CheckBox checkDigit;
        private Label label5;
        private ComboBox listSizesBarcode;
        private Label label6;
        private RadioButton posBelow;
        private RadioButton posRight;
        private RadioButton posOver;
        private Label label7;

        /// <summary>
        /// Barcode font names, indexed by listCodes.SelectedIndex in ok_Click. In demo mode index 6
        /// is always used, which lines up with "Code 39" in the full list.
        /// </summary>
        public string[] fonts = new string[] {
                "SOFT Code EAN", "SOFT Code EAN Red",
                "SOFT Code UPC", "SOFT Code UPC Red",
                "SOFT Code 128", "SOFT Code 128",
                "SOFT Code 39", "SOFT Code 39 HD",
                "SOFT Code 25 Interleaved", "SOFT Code 25 Interleaved HD",
                "SOFT Code 25 Industrial"
        };

        public CreateForm()
        {
            InitializeComponent();

            // Demo mode lists only Code 39. Its list index 0 selects nothing, because ok_Click and
            // getCharacters ignore the index when demo is set.
            if (Globals.ThisAddIn.demo)
            {
                this.listCodes.Items.Add("Code 39");
                this.listCodes.SelectedIndex = 0;
            }
            else
            {
                this.listCodes.Items.Add("Code EAN 8/13");
                this.listCodes.Items.Add("Code EAN 8/13 (Reduced Height)");
                this.listCodes.Items.Add("Code UPC-A");
                this.listCodes.Items.Add("Code UPC-A (Reduced Height)");
                this.listCodes.Items.Add("Code 128 (A, B, C)");
                this.listCodes.Items.Add("Code 128 (GS1, UCC, EAN)");
                this.listCodes.Items.Add("Code 39");
                this.listCodes.Items.Add("Code 39 (High Density)");
                this.listCodes.Items.Add("Code 2/5 Interleaved");
                this.listCodes.Items.Add("Code 2/5 Interleaved (High Density)");
                this.listCodes.Items.Add("Code 2/5 Industrial");
                // Restores the last symbology. Setting SelectedIndex raises
                // listCodes_SelectedIndexChanged, because InitializeComponent has already wired
                // that handler.
                this.listCodes.SelectedIndex = Globals.ThisAddIn.lastCode;
            }

            // Offers barcode sizes 8, 12, … 144 points (35 entries). They are stored as strings so
            // that the saved barSize string can be matched by SelectedItem.
            for (int i = 8; i < 148; i += 4)
            {
                this.listSizesBarcode.Items.Add(i.ToString());
            }
            this.listSizesBarcode.SelectedItem = Globals.ThisAddIn.barSize;
            // This is set before the check-digit rule runs on the next line, so symbologies 0–5
            // still end up forced on.
            this.checkDigit.Checked = Globals.ThisAddIn.barCheck;
            // Applies the check-digit rule for the restored symbology even if no selection event
            // fired.
            listCodes_SelectedIndexChanged(null, null);

            // Position codes 0, 1 and 2 map to overwrite, right and below. Any other value leaves
            // all three buttons unchecked. Checking a button raises its handler, which stores the
            // code again.
            switch (Globals.ThisAddIn.position)
            {
                case 0:
                    this.posOver.Checked = true;
                    break;
                case 1:
                    this.posRight.Checked = true;
                    break;
                case 2:
                    this.posBelow.Checked = true;
                    break;
            }

            this.showHR.Checked = Globals.ThisAddIn.showHR;
            showHR_CheckedChanged(null, null);

            // Fills the human-readable font list with the installed families, leaving out the
            // barcode fonts that share the "SOFT Code" prefix.
            System.Drawing.Text.InstalledFontCollection fonts =
                new System.Drawing.Text.InstalledFontCollection();
            int count = fonts.Families.Length;
            for (int i = 0; i < count; i++)
            {
                string font = fonts.Families[i].Name;
                if (!font.StartsWith("SOFT Code"))
                {
                    this.listFonts.Items.Add(font);
                }
            }
            this.listFonts.SelectedItem = Globals.ThisAddIn.hrFont;

            // Offers human-readable sizes 6, 10, … 46 points (11 entries).
            for (int i = 6; i < 48; i += 4)
            {
                this.listSizes.Items.Add(i.ToString());
            }
            this.listSizes.SelectedItem = Globals.ThisAddIn.hrSize;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            Excel.Range range = Globals.ThisAddIn.Application.Selection;

            // If the selection is empty, the dialog closes without writing anything.
            if (range.Rows.Count == 0 || range.Columns.Count == 0)
            {
                Close();
                return;
            }

            // Screen updating stays off for the whole loop so Excel does not redraw after every
            // cell write. It is switched back on at the end, even when a cell fails.
            Globals.ThisAddIn.Application.ScreenUpdating = false;
            Globals.ThisAddIn.showHR = showHR.Checked;

            try
            {
                // The loop runs from the last row and column back to the first. A target cell to
                // the right or below that lies inside the selection has then already been encoded
                // before it is overwritten.
                for (int row = range.Rows.Count; row > 0; row--)
                {
                    for (int col = range.Columns.Count; col > 0; col--)
                    {
                        // Cells[row, col] is 1-based and relative to the selection, not to the
                        // sheet.
                        Excel.Range cell = range.Cells[row, col];

                        // Blank cells are skipped, and their target cells are left untouched.
                        if (cell.Value2 != null)
                        {
                            Excel.Range cellOut = null;
                            string error = null;
                            bool hasError = false;

                            Excel.Worksheet ws = Globals.ThisAddIn.Application.ActiveSheet;

                            // Gives the absolute R1C1 address, for example "R3C5".
                            string cellref = cell.Address[true, true,
                                    Excel.XlReferenceStyle.xlR1C1, Type.Missing, Type.Missing];

                            try
                            {
                                // Splitting "R3C5" on 'C' gives ["R3", "5"], so positionX = 5 and
                                // positionY = 3. If parsing fails, the code jumps to the catch,
                                // and hasError later reports the cell in a message box.
                                string[] p = cellref.Split("C".ToCharArray());
                                int positionX = int.Parse(p[1]);
                                int positionY = int.Parse(p[0].Substring(1));

                                cellOut = ws.Cells[positionY, positionX];

                                // Position 1 moves the target one column right and position 2 one
                                // row down. Position 0 keeps the source cell, so the barcode
                                // replaces the input.
                                switch (Globals.ThisAddIn.position)
                                {
                                    case 1:
                                        cellOut = ws.Cells.Item[positionY, positionX + 1];
                                        break;
                                    case 2:
                                        cellOut = ws.Cells.Item[positionY + 1, positionX];
                                        break;
                                }
                            }
                            catch (Exception ex)
                            {
                                hasError = true;
                                error = ex.ToString();
                            }

                            // final is passed by ref. getCharacters first sets it to data, and the
                            // EAN and UPC encoders may replace it with the text printed below the
                            // bars.
                            string final = "";
                            string data = cell.Value2.ToString();
                            string chars = getCharacters(data, ref final);

                            // A null result means the chosen encoder produced no barcode for this
                            // value.
                            if (chars != null && !hasError)
                            {
                                string font = Globals.ThisAddIn.demo ? fonts[6] : fonts[this.listCodes.SelectedIndex];

                                // The value is written before the character formatting, because
                                // Characters applies to the text already in the cell.
                                cellOut.Value2 = chars;
                                cellOut.Characters[0, chars.Length].Font.Name = font;
                                cellOut.Characters[0, chars.Length].Font.Size = Int32.Parse(Globals.ThisAddIn.barSize);
                                cellOut.Font.Color = ColorTranslator.ToOle(Color.Black);
                                // AutoFit runs before the human-readable lines are added, so the
                                // column width fits the barcode line.
                                cellOut.EntireColumn.AutoFit();

                                if (Globals.ThisAddIn.showHR)
                                {
                                    // The second line of the cell holds the human-readable text.
                                    // In eval mode a third "D E M O" line is appended.
                                    cellOut.Value2 = chars + "\n" + final;

                                    if (Globals.ThisAddIn.eval)
                                    {
                                        cellOut.Value2 += "\n" + "D E M O";
                                    }

                                    // Characters with only a start position formats from the
                                    // newline after the barcode to the end of the cell, so every
                                    // extra line gets the human-readable font and size.
                                    cellOut.Characters[chars.Length + 1].Font.Name = Globals.ThisAddIn.hrFont;
                                    cellOut.Characters[chars.Length + 1].Font.Size = Int32.Parse(Globals.ThisAddIn.hrSize);
                                    cellOut.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                                }
                                else if (Globals.ThisAddIn.eval)
                                {
                                    cellOut.Value2 = chars + "\n" + "D E M O";
                                    cellOut.Characters[chars.Length + 1].Font.Name = Globals.ThisAddIn.hrFont;
                                    cellOut.Characters[chars.Length + 1].Font.Size = Int32.Parse(Globals.ThisAddIn.hrSize);
                                    cellOut.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                                }
                            }
                            else
                            {
                                // The encoder rejected the value: the target cell shows "ERROR" in
                                // red 10-point Tahoma. An address failure instead shows a message
                                // box, and the loop goes on to the next cell.
                                if (hasError == false)
                                {
                                    cellOut.Value2 = "ERROR";
                                    cellOut.Font.Color = ColorTranslator.ToOle(Color.Red);
                                    cellOut.Font.Size = 10;
                                    cellOut.Font.Name = "Tahoma";
                                    cellOut.EntireColumn.AutoFit();
                                }
                                else
                                {
                                    MessageBox.Show("Internal error\n\nCell: " + cellref +
                                                    "\nError: " + error, "Dratara Barcode Add-In");
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Runs even if an Excel call throws, so screen updating is not left switched off.
                Globals.ThisAddIn.Application.ScreenUpdating = true;
            }
            Close();
        }

        /// <summary>
        /// Returns the encoded string from the encoder matching listCodes.SelectedIndex, or null if
        /// the index is outside 0–10. The standard and reduced-height variants share one encoder
        /// and differ only in the font ok_Click picks. Only the EAN and UPC encoders can change
        /// final. In demo mode Code 39 is used regardless of the selection.
        /// </summary>
        private string getCharacters(string data, ref string final)
        {
            string barcode = null;
            final = data;

            if (Globals.ThisAddIn.demo)
            {
                Code39 coder = new Code39();
                barcode = coder.getCharacters(data, Globals.ThisAddIn.barCheck);
            }
            else
            {
                switch (listCodes.SelectedIndex)
                {
                    case 0:
                    case 1:
                        CodeEAN codeEAN = new CodeEAN();
                        barcode = codeEAN.getCharacters(data, ref final);
                        break;
                    case 2:
                    case 3:
                        CodeUPC codeUPC = new CodeUPC();
                        barcode = codeUPC.getCharacters(data, ref final);
                        break;
                    case 4:
                        Code128 code128A = new Code128();
                        // For Code 128 the third argument is false here and true in case 5, which
                        // is the only difference between the two entries.
                        barcode = code128A.getCharacters(data, true, false);
                        break;
                    case 5:
                        Code128 code128GS1 = new Code128();
                        barcode = code128GS1.getCharacters(data, true, true);
                        break;
                    case 6:
                    case 7:
                        Code39 code39 = new Code39();
                        barcode = code39.getCharacters(data, Globals.ThisAddIn.barCheck);
                        break;
                    case 8:
                    case 9:
                        Code25IL code25IL = new Code25IL();
                        barcode = code25IL.getCharacters(data, Globals.ThisAddIn.barCheck);
                        break;
                    case 10:
                        Code25IND code25IND = new Code25IND();
                        barcode = code25IND.getCharacters(data, Globals.ThisAddIn.barCheck);
                        break;
                }
            }

            return barcode;
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The first six symbologies (EAN, UPC and Code 128) force the check digit on and lock the
        /// box. The rest let the user toggle it. The index is always saved as lastCode for the next
        /// opening.
        /// </summary>
        private void listCodes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listCodes.SelectedIndex <= 5)
            {
                Globals.ThisAddIn.barCheck = true;
                checkDigit.Checked = true;
                checkDigit.Enabled = false;
            }
            else
            {
                checkDigit.Enabled = true;
            }
            Globals.ThisAddIn.lastCode = listCodes.SelectedIndex;
        }

        /// <summary>
        /// The font and size lists only matter when human-readable text is shown, so they are
        /// disabled otherwise. The flag is stored at once for ok_Click.
        /// </summary>
        private void showHR_CheckedChanged(object sender, EventArgs e)
        {
            if (showHR.Checked)
            {
                listFonts.Enabled = true;
                listSizes.Enabled = true;
            }
            else
            {
                listFonts.Enabled = false;
                listSizes.Enabled = false;
            }
            Globals.ThisAddIn.showHR = showHR.Checked;
        }

        private void listFonts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // hrFont is read by name in ok_Click and applied to the human-readable lines.
            Globals.ThisAddIn.hrFont = listFonts.SelectedItem.ToString();
        }

        private void listSizes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Kept as a string and parsed with Int32.Parse when it is applied in ok_Click.
            Globals.ThisAddIn.hrSize = listSizes.SelectedItem.ToString();
        }

        private void checkDigit_CheckedChanged(object sender, EventArgs e)
        {
            // Read by the Code 39 and 2/5 encoders. The Code 39 2/5 encoders only, since EAN, UPC
            // and Code 128 ignore it.
            Globals.ThisAddIn.barCheck = checkDigit.Checked;
        }

        private void listSizesBarcode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Kept as a string. ok_Click parses it as the barcode size in points.
            Globals.ThisAddIn.barSize = listSizesBarcode.SelectedItem.ToString();
        }

        private void posOver_CheckedChanged(object sender, EventArgs e)
        {
            // Code 0 makes ok_Click write the barcode into the source cell itself.
            Globals.ThisAddIn.position = 0;
        }

        private void posRight_CheckedChanged(object sender, EventArgs e)
        {
            // Code 1 makes ok_Click write one column to the right of the source cell.
            Globals.ThisAddIn.position = 1;
        }

        private void posBelow_CheckedChanged(object sender, EventArgs e)
        {
            // Code 2 makes ok_Click write one row below the source cell.
            Globals.ThisAddIn.position = 2;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.listCodes = new System.Windows.Forms.ListBox();
            this.showHR = new System.Windows.Forms.CheckBox();
            this.listFonts = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.listSizes = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.listSizesBarcode = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkDigit = new System.Windows.Forms.CheckBox();
            this.posOver = new System.Windows.Forms.RadioButton();
            this.posRight = new System.Windows.Forms.RadioButton();
            this.posBelow = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ok
            // 
            this.ok.Location = new System.Drawing.Point(255, 399);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 0;
            this.ok.Text = "Ok";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(174, 399);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 1;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Barcode Symbology";
            // 
            // listCodes
            // 
            this.listCodes.FormattingEnabled = true;
            this.listCodes.Location = new System.Drawing.Point(17, 37);
            this.listCodes.Name = "listCodes";
            this.listCodes.Size = new System.Drawing.Size(312, 108);
            this.listCodes.TabIndex = 3;
            this.listCodes.SelectedIndexChanged += new System.EventHandler(this.listCodes_SelectedIndexChanged);
            // 
            // showHR
            // 
            this.showHR.AutoSize = true;
            this.showHR.Location = new System.Drawing.Point(15, 22);
            this.showHR.Name = "showHR";
            this.showHR.Size = new System.Drawing.Size(53, 17);
            this.showHR.TabIndex = 4;
            this.showHR.Text = "Show";
            this.showHR.UseVisualStyleBackColor = true;
            this.showHR.CheckedChanged += new System.EventHandler(this.showHR_CheckedChanged);
            // 
            // listFonts
            // 
            this.listFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listFonts.FormattingEnabled = true;
            this.listFonts.Location = new System.Drawing.Point(51, 45);
            this.listFonts.Name = "listFonts";
            this.listFonts.Size = new System.Drawing.Size(245, 21);
            this.listFonts.TabIndex = 5;
            this.listFonts.SelectedIndexChanged += new System.EventHandler(this.listFonts_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Font";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Size";
            // 
            // listSizes
            // 
            this.listSizes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listSizes.FormattingEnabled = true;
            this.listSizes.Location = new System.Drawing.Point(51, 76);
            this.listSizes.Name = "listSizes";
            this.listSizes.Size = new System.Drawing.Size(70, 21);
            this.listSizes.TabIndex = 8;
            this.listSizes.SelectedIndexChanged += new System.EventHandler(this.listSizes_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.showHR);
            this.groupBox1.Controls.Add(this.listSizes);
            this.groupBox1.Controls.Add(this.listFonts);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(18, 272);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(311, 114);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Human Readable Text";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(127, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "points";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.posBelow);
            this.groupBox2.Controls.Add(this.posRight);
            this.groupBox2.Controls.Add(this.posOver);
            this.groupBox2.Controls.Add(this.checkDigit);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.listSizesBarcode);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(18, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(311, 113);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Barcode";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(127, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "points";
            // 
            // listSizesBarcode
            // 
            this.listSizesBarcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listSizesBarcode.FormattingEnabled = true;
            this.listSizesBarcode.Location = new System.Drawing.Point(51, 43);
            this.listSizesBarcode.Name = "listSizesBarcode";
            this.listSizesBarcode.Size = new System.Drawing.Size(70, 21);
            this.listSizesBarcode.TabIndex = 11;
            this.listSizesBarcode.SelectedIndexChanged += new System.EventHandler(this.listSizesBarcode_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Size";
            // 
            // checkDigit
            // 
            this.checkDigit.AutoSize = true;
            this.checkDigit.Location = new System.Drawing.Point(15, 20);
            this.checkDigit.Name = "checkDigit";
            this.checkDigit.Size = new System.Drawing.Size(79, 17);
            this.checkDigit.TabIndex = 13;
            this.checkDigit.Text = "Check digit";
            this.checkDigit.UseVisualStyleBackColor = true;
            this.checkDigit.CheckedChanged += new System.EventHandler(this.checkDigit_CheckedChanged);
            // 
            // posOver
            // 
            this.posOver.AutoSize = true;
            this.posOver.Location = new System.Drawing.Point(179, 45);
            this.posOver.Name = "posOver";
            this.posOver.Size = new System.Drawing.Size(124, 17);
            this.posOver.TabIndex = 14;
            this.posOver.TabStop = true;
            this.posOver.Text = "Overwrite source cell";
            this.posOver.UseVisualStyleBackColor = true;
            this.posOver.CheckedChanged += new System.EventHandler(this.posOver_CheckedChanged);
            // 
            // posRight
            // 
            this.posRight.AutoSize = true;
            this.posRight.Location = new System.Drawing.Point(179, 66);
            this.posRight.Name = "posRight";
            this.posRight.Size = new System.Drawing.Size(116, 17);
            this.posRight.TabIndex = 15;
            this.posRight.TabStop = true;
            this.posRight.Text = "Right to source cell";
            this.posRight.UseVisualStyleBackColor = true;
            this.posRight.CheckedChanged += new System.EventHandler(this.posRight_CheckedChanged);
            // 
            // posBelow
            // 
            this.posBelow.AutoSize = true;
            this.posBelow.Location = new System.Drawing.Point(179, 88);
            this.posBelow.Name = "posBelow";
            this.posBelow.Size = new System.Drawing.Size(108, 17);
            this.posBelow.TabIndex = 16;
            this.posBelow.TabStop = true;
            this.posBelow.Text = "Below source cell";
            this.posBelow.UseVisualStyleBackColor = true;
            this.posBelow.CheckedChanged += new System.EventHandler(this.posBelow_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(177, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Position";
            // 
            // CreateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 436);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.listCodes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Name = "CreateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create Barcode";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
