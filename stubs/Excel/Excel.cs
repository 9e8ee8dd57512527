// A plain stand-in for Excel's object model (Microsoft.Office.Interop.Excel), which is not served
// here and needs Excel itself. It holds one sheet of cells in memory, with only the members that
// CreateForm and the example call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlReferenceStyle
    {
        xlR1C1 = -4150
    }

    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignGeneral = 1
    }

    /// <summary>
    /// C# can call a COM indexed property such as Range.Address[...] but cannot declare one, so
    /// each stands here as an object with an indexer.
    /// </summary>
    public class IndexedProperty<T>
    {
        private readonly Func<object[], T> get;

        internal IndexedProperty(Func<object[], T> get)
        {
            this.get = get;
        }

        public T this[params object[] args]
        {
            get { return get(args); }
        }
    }

    public class Application
    {
        public bool ScreenUpdating = true;

        public Application()
        {
            this.ActiveSheet = new Worksheet();
        }

        public Worksheet ActiveSheet { get; private set; }

        public Range Selection
        {
            get { return ActiveSheet.selection; }
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, Range> cells = new Dictionary<Tuple<int, int>, Range>();
        internal readonly Dictionary<int, double> widths = new Dictionary<int, double>();
        internal Range selection;

        public Worksheet()
        {
            this.selection = cell(1, 1);
        }

        // The whole sheet, as large as Excel's.
        public Range Cells
        {
            get { return new Range(this, 1, 1, 1048576, 16384); }
        }

        // The smallest block that holds every cell with a value.
        public Range UsedRange
        {
            get
            {
                List<Range> used = cells.Values.Where(c => c.Value2 != null).ToList();
                if (used.Count == 0)
                {
                    return cell(1, 1);
                }
                int top = used.Min(c => c.row), left = used.Min(c => c.column);
                return new Range(this, top, left,
                        used.Max(c => c.row) - top + 1, used.Max(c => c.column) - left + 1);
            }
        }

        internal Range cell(int row, int column)
        {
            Tuple<int, int> key = Tuple.Create(row, column);
            Range found;
            if (!cells.TryGetValue(key, out found))
            {
                found = new Range(this, row, column, 1, 1);
                cells[key] = found;
            }
            return found;
        }
    }

    /// <summary>
    /// A block of cells. A one-cell Range is the cell itself and holds its value and format: the
    /// cell's font, and the font name and size of each character of its text.
    /// </summary>
    public class Range
    {
        private readonly Worksheet sheet;
        internal readonly int row;
        internal readonly int column;
        private readonly int rows;
        private readonly int columns;

        private object value2;
        internal string[] names = new string[0];
        internal object[] sizes = new object[0];
        internal object fontName = "Calibri";
        internal object fontSize = 11;
        internal object fontColor = 0;

        public object HorizontalAlignment = XlHAlign.xlHAlignGeneral;

        internal Range(Worksheet sheet, int row, int column, int rows, int columns)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
            this.rows = rows;
            this.columns = columns;
        }

        // Row and column are 1-based and relative to the top-left cell of this range. Excel names
        // this default member _Default, which leaves the name Item free.
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public Range this[int row, int column]
        {
            get { return sheet.cell(this.row + row - 1, this.column + column - 1); }
        }

        public Range Cells
        {
            get { return this; }
        }

        public Range Item
        {
            get { return this; }
        }

        public Range Rows
        {
            get { return new Range(sheet, row, column, rows, 1); }
        }

        public Range Columns
        {
            get { return new Range(sheet, row, column, 1, columns); }
        }

        public int Count
        {
            get { return rows * columns; }
        }

        public Range EntireColumn
        {
            get { return new Range(sheet, 1, column, 1048576, columns); }
        }

        public IndexedProperty<Range> Resize
        {
            get { return new IndexedProperty<Range>(args => new Range(sheet, row, column, (int)args[0], (int)args[1])); }
        }

        // Only the absolute R1C1 form, the one CreateForm asks for.
        public IndexedProperty<string> Address
        {
            get { return new IndexedProperty<string>(args => "R" + row + "C" + column); }
        }

        // Writing a value gives all of its characters the cell's font.
        public object Value2
        {
            get { return value2; }
            set
            {
                value2 = value;
                int length = text.Length;
                names = Enumerable.Repeat((string)fontName, length).ToArray();
                sizes = Enumerable.Repeat(fontSize, length).ToArray();
            }
        }

        public Font Font
        {
            get { return new Font(this, 0, int.MaxValue); }
        }

        // Characters[start, length]: start is 1-based, a start below 1 counts as 1, and no length
        // means to the end of the text.
        public IndexedProperty<Characters> Characters
        {
            get
            {
                return new IndexedProperty<Characters>(args => new Characters(new Font(this,
                        Math.Max((int)args[0], 1) - 1, args.Length > 1 ? (int)args[1] : int.MaxValue)));
            }
        }

        public double ColumnWidth
        {
            get
            {
                double width;
                return sheet.widths.TryGetValue(column, out width) ? width : 8.43;
            }
        }

        public void Select()
        {
            sheet.selection = this;
        }

        // Each column becomes as wide as the longest line of text in it.
        public void AutoFit()
        {
            for (int c = column; c < column + columns; c++)
            {
                sheet.widths[c] = sheet.cells.Values.Where(cell => cell.column == c)
                        .SelectMany(cell => cell.text.Split('\n')).Select(line => line.Length)
                        .DefaultIfEmpty(0).Max();
            }
        }

        internal string text
        {
            get { return Convert.ToString(value2) ?? ""; }
        }
    }

    public class Characters
    {
        internal Characters(Font font)
        {
            this.Font = font;
        }

        public Font Font { get; private set; }
    }

    /// <summary>
    /// The font of a span of a cell's characters. Formatting the whole text formats the cell too;
    /// the colour is kept for the whole cell only.
    /// </summary>
    public class Font
    {
        private readonly Range cell;
        private readonly int first;
        private readonly int count;

        internal Font(Range cell, int first, int count)
        {
            this.cell = cell;
            this.first = first;
            this.count = count;
        }

        public object Name
        {
            get { return whole ? cell.fontName : cell.names[first]; }
            set
            {
                if (whole)
                {
                    cell.fontName = value;
                }
                apply(cell.names, (string)value);
            }
        }

        public object Size
        {
            get { return whole ? cell.fontSize : cell.sizes[first]; }
            set
            {
                if (whole)
                {
                    cell.fontSize = value;
                }
                apply(cell.sizes, value);
            }
        }

        public object Color
        {
            get { return cell.fontColor; }
            set { cell.fontColor = value; }
        }

        private bool whole
        {
            get { return first == 0 && count >= cell.names.Length; }
        }

        private void apply<T>(T[] each, T value)
        {
            for (int i = first; i < each.Length && i - first < count; i++)
            {
                each[i] = value;
            }
        }
    }
}
