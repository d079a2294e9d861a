// Stand-in for Microsoft Excel's automation interface (Microsoft.Office.Interop.Excel).
// Excel is a host program that cannot run here. This library holds only the members that
// Family Finances calls, and does their work on the real .xlsx file through ClosedXML:
// every value read comes from the workbook file or from what the program wrote into it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlCellType { xlCellTypeLastCell = 11 }
    public enum XlFindLookIn { xlValues = -4163 }
    public enum XlLookAt { xlPart = 2 }
    public enum XlSearchOrder { xlByColumns = 2 }
    public enum XlSearchDirection { xlPrevious = 2 }
    public enum XlSortOrder { xlAscending = 1 }

    public class Application
    {
        public bool Visible { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>
        /// Excel would end its process here; the stand-in runs in the program's own process.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        /// <summary>
        /// Loads the workbook file. Excel's fourteen optional arguments are accepted and ignored.
        /// </summary>
        public Workbook Open(string Filename, params object[] options)
        {
            return new Workbook(Filename);
        }
    }

    public class Workbook
    {
        private readonly string path;
        private readonly XLWorkbook book;

        public Workbook(string path)
        {
            this.path = path;
            book = new XLWorkbook(path);
            ReadOnly = (File.GetAttributes(path) & FileAttributes.ReadOnly) != 0;
        }

        public bool ReadOnly { get; }

        /// <summary>
        /// The sheets in tab order.
        /// </summary>
        public IEnumerable<Worksheet> Worksheets
        {
            get { return book.Worksheets.OrderBy(s => s.Position).Select(s => new Worksheet(s)); }
        }

        public Sheets Sheets
        {
            get { return new Sheets(book); }
        }

        /// <summary>
        /// With SaveChanges missing Excel asks whether to save; the stand-in takes the answer
        /// Save and writes the workbook back to its file, unless it is read-only or SaveChanges
        /// is false.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (!ReadOnly && !(SaveChanges is bool && !(bool)SaveChanges))
            {
                book.SaveAs(Filename as string ?? path);
            }
            book.Dispose();
        }
    }

    public class Sheets
    {
        private readonly XLWorkbook book;

        internal Sheets(XLWorkbook book)
        {
            this.book = book;
        }

        /// <summary>
        /// The sheet of that name; throws when there is none, as Excel does.
        /// </summary>
        public Worksheet this[object name]
        {
            get { return new Worksheet(book.Worksheet((string)name)); }
        }
    }

    public class Worksheet
    {
        internal readonly IXLWorksheet sheet;

        internal Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public string Name
        {
            get { return sheet.Name; }
        }

        /// <summary>
        /// Every cell of the sheet: Cells[row, col] is one cell.
        /// </summary>
        public Range Cells
        {
            get { return new Range(sheet, sheet.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber)); }
        }

        /// <summary>
        /// Range["A5"], Range["B:B", Type.Missing] and Range["E:E", "I:J"] (the block spanning both).
        /// </summary>
        public SheetRanges Range
        {
            get { return new SheetRanges(sheet); }
        }

        public Range get_Range(object Cell1, object Cell2 = null)
        {
            return Range[Cell1, Cell2];
        }

        /// <summary>
        /// The block holding every used cell; A1 on an empty sheet, as in Excel.
        /// </summary>
        public Range UsedRange
        {
            get { return new Range(sheet, sheet.RangeUsed() ?? sheet.Range("A1")); }
        }
    }

    public class SheetRanges
    {
        private readonly IXLWorksheet sheet;

        internal SheetRanges(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public Range this[object Cell1, object Cell2 = null]
        {
            get
            {
                IXLRange first = sheet.Range((string)Cell1);
                if (!(Cell2 is string))
                {
                    return new Range(sheet, first);
                }
                IXLRange last = sheet.Range((string)Cell2);
                return new Range(sheet, sheet.Range(first.RangeAddress.FirstAddress, last.RangeAddress.LastAddress));
            }
        }
    }

    public class Range
    {
        private readonly IXLWorksheet sheet;
        private readonly IXLRange range;

        internal Range(IXLWorksheet sheet, IXLRange range)
        {
            this.sheet = sheet;
            this.range = range;
        }

        private IXLCell cell
        {
            get { return range.FirstCell(); }
        }

        /// <summary>
        /// A range of whole columns is styled through its columns, as setting each of a million
        /// cells would take minutes.
        /// </summary>
        private IXLStyle style
        {
            get
            {
                IXLRangeAddress a = range.RangeAddress;
                if (a.FirstAddress.RowNumber == 1 && a.LastAddress.RowNumber == XLHelper.MaxRowNumber)
                {
                    return sheet.Columns(a.FirstAddress.ColumnNumber, a.LastAddress.ColumnNumber).Style;
                }
                return range.Style;
            }
        }

        /// <summary>
        /// One cell, relative to the range's top left corner, as Excel's default member.
        /// </summary>
        public Range this[object row, object column]
        {
            get { return new Range(sheet, range.Cell((int)row, (int)column).AsRange()); }
        }

        /// <summary>
        /// What Excel's automation returns: a date as DateTime, a number in a currency format as
        /// decimal, other numbers as double, text as string and an empty cell as null. Every
        /// value written is text, taken as Excel takes typed text.
        /// </summary>
        public dynamic Value
        {
            get
            {
                if (cell.IsEmpty())
                {
                    return null;
                }
                object v = cell.Value;
                if (v is string)
                {
                    return (string)v == "" ? null : v;
                }
                if (v is TimeSpan)
                {
                    return ((TimeSpan)v).TotalDays;
                }
                if (v is DateTime || v is bool)
                {
                    return v;
                }
                double number = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                if (NumberFormat.Contains("$"))
                {
                    return (decimal)number;
                }
                return number;
            }
            set
            {
                Enter(cell, value == null ? "" : value.ToString());
            }
        }

        /// <summary>
        /// Excel's late binding ignores case, so the program also reads the value as "value".
        /// </summary>
        public dynamic value
        {
            get { return Value; }
        }

        /// <summary>
        /// The value as the cell shows it, through the cell's number format.
        /// </summary>
        public string Text
        {
            get
            {
                object v = Value;
                if (v == null)
                {
                    return "";
                }
                if (v is string)
                {
                    return (string)v;
                }
                if (v is decimal)
                {
                    v = (double)(decimal)v;
                }
                return new ExcelNumberFormat.NumberFormat(NumberFormat).Format(v, CultureInfo.CurrentCulture);
            }
        }

        public string NumberFormat
        {
            get
            {
                string format = cell.Style.NumberFormat.Format;
                return string.IsNullOrEmpty(format) ? "General" : format;
            }
            set { style.NumberFormat.Format = value; }
        }

        public string NumberFormatLocal
        {
            get { return NumberFormat; }
        }

        public Interior Interior
        {
            get { return new Interior(range); }
        }

        public int Row
        {
            get { return range.RangeAddress.FirstAddress.RowNumber; }
        }

        /// <summary>
        /// The range's columns, numbered from 1.
        /// </summary>
        public Dictionary<int, Range> Columns
        {
            get { return Enumerable.Range(1, range.ColumnCount()).ToDictionary(n => n, n => new Range(sheet, range.Column(n).AsRange())); }
        }

        /// <summary>
        /// The last used cell of the sheet (xlCellTypeLastCell), A1 on an empty sheet.
        /// </summary>
        public Range SpecialCells(XlCellType Type)
        {
            IXLCell last = sheet.LastCellUsed();
            return new Range(sheet, (last ?? sheet.Cell(1, 1)).AsRange());
        }

        /// <summary>
        /// Finds a cell whose shown text contains What (xlValues, xlPart, case ignored), column
        /// by column; xlPrevious gives the last match first. Null when none matches.
        /// </summary>
        public Range Find(object What, object After, XlFindLookIn LookIn, XlLookAt LookAt, XlSearchOrder SearchOrder, XlSearchDirection SearchDirection, object MatchCase, object MatchByte, object SearchFormat)
        {
            string what = What.ToString();
            IEnumerable<IXLCell> cells = range.CellsUsed().OrderBy(c => c.Address.ColumnNumber).ThenBy(c => c.Address.RowNumber);
            if (SearchDirection == XlSearchDirection.xlPrevious)
            {
                cells = cells.Reverse();
            }
            foreach (IXLCell c in cells)
            {
                Range found = new Range(sheet, c.AsRange());
                if (found.Text.IndexOf(what, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Clears values and formats.
        /// </summary>
        public void Clear()
        {
            range.Clear(XLClearOptions.All);
        }

        /// <summary>
        /// Sorts all the range's rows by the key column. Excel's Header argument defaults to
        /// xlNo, so the first row is sorted with the others.
        /// </summary>
        public void Sort(Range Key1, XlSortOrder Order1)
        {
            int column = Key1.range.RangeAddress.FirstAddress.ColumnNumber - range.RangeAddress.FirstAddress.ColumnNumber + 1;
            range.Sort(column, XLSortOrder.Ascending);
        }

        /// <summary>
        /// Text is taken as Excel takes typed text: "=..." a formula, "$1,234.50" a number in a
        /// currency format, other number text a number, "09:30" a time, date text a date; the
        /// rest stays text, and empty text empties the cell.
        /// </summary>
        private static void Enter(IXLCell target, string text)
        {
            double number;
            TimeSpan time;
            DateTime date;
            IXLNumberFormat format = target.Style.NumberFormat;
            if (text == "")
            {
                target.Clear(XLClearOptions.Contents);
            }
            else if (text.StartsWith("="))
            {
                target.FormulaA1 = text;
            }
            else if (text.StartsWith("$") && double.TryParse(text.Substring(1), NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                target.SetValue(number);
                if (!format.Format.Contains("$"))
                {
                    format.Format = "$#,##0.00";
                }
            }
            else if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                target.SetValue(number);
            }
            else if (TimeSpan.TryParseExact(text, @"hh\:mm", CultureInfo.InvariantCulture, out time))
            {
                target.SetValue(time);
                format.Format = "hh:mm";
            }
            else if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                target.SetValue(date);
                if (string.IsNullOrEmpty(format.Format) || format.Format == "General")
                {
                    format.Format = "d-mmm-yy";
                }
            }
            else
            {
                target.SetValue(text);
            }
        }
    }

    public class Interior
    {
        private readonly IXLRange range;

        internal Interior(IXLRange range)
        {
            this.range = range;
        }

        /// <summary>
        /// The fill colour, a number 0x00BBGGRR as Excel takes it (a managed Color fails, as it
        /// does across COM), set cell by cell: ClosedXML 0.95.4 leaves the cells of a cleared
        /// range unfilled when the same fill is set on the range as a whole.
        /// </summary>
        public object Color
        {
            set
            {
                XLColor fill = XLColor.FromColor(ColorTranslator.FromOle(Convert.ToInt32(value)));
                foreach (IXLCell cell in range.Cells())
                {
                    cell.Style.Fill.BackgroundColor = fill;
                }
            }
        }
    }
}
