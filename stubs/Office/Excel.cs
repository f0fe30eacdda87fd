/*
 * Stand-in for Microsoft.Office.Interop.Excel (no Excel and no COM here): the members that
 * frmContract.ExportExcel calls, handing the work on to ClosedXML. A workbook holds one sheet;
 * SaveCopyAs writes it as .xlsx content whatever the file's extension, as Excel's SaveCopyAs keeps
 * the workbook's format.
 */
using System;
using System.IO;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108 }

    public enum XlVAlign { xlVAlignCenter = -4108 }

    public enum XlLineStyle { xlContinuous = 1 }

    /// <summary>Holds the Application property, which C# does not allow on a class of that name.</summary>
    public class _Application
    {
        public Application Application
        {
            get { return (Application)this; }
        }
    }

    public class Application : _Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }
        public Workbook ActiveWorkbook { get; internal set; }
        public bool DisplayAlerts { get; set; } = true;

        /// <summary>Drops the workbook; no Excel process runs here to be ended.</summary>
        public void Quit()
        {
            ActiveWorkbook = null;
        }

        /// <summary>Every cell of the active sheet; indexed by row and column, one cell.</summary>
        public Range Cells
        {
            get { return new Range(ActiveWorkbook.Sheet, null); }
        }

        /// <summary>Indexed by an address such as "A5" or by cells, the range they span.</summary>
        public Range Range
        {
            get { return Cells; }
        }
    }

    public class Workbooks
    {
        private readonly Application application;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        public Workbook Add(object template)
        {
            application.ActiveWorkbook = new Workbook();
            return application.ActiveWorkbook;
        }
    }

    public class Workbook
    {
        private readonly XLWorkbook book = new XLWorkbook();

        internal Workbook()
        {
            Sheet = book.AddWorksheet("Sheet1");
        }

        internal IXLWorksheet Sheet { get; }
        public bool Saved { get; set; }

        public void SaveCopyAs(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                book.SaveAs(stream);
            }
        }
    }

    public class Range
    {
        private readonly IXLWorksheet sheet;
        private readonly IXLRange range;

        /// <param name="range">The cells of this range; null for every cell of the sheet.</param>
        internal Range(IXLWorksheet sheet, IXLRange range)
        {
            this.sheet = sheet;
            this.range = range;
        }

        public object this[int row, int column]
        {
            get { return new Range(sheet, sheet.Range(row, column, row, column)); }
            set { sheet.Cell(row, column).Value = value; }
        }

        public Range this[object cell1, object cell2 = null]
        {
            get
            {
                IXLRange first = Cells(cell1);
                return new Range(sheet, cell2 == null ? first : sheet.Range(first.FirstCell(), Cells(cell2).LastCell()));
            }
        }

        private IXLStyle Style
        {
            get { return range == null ? sheet.Style : range.Style; }
        }

        public Font Font
        {
            get { return new Font(Style.Font); }
        }

        public Borders Borders
        {
            get { return new Borders(Style.Border); }
        }

        public XlHAlign HorizontalAlignment
        {
            set { Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center; }
        }

        public XlVAlign VerticalAlignment
        {
            set { Style.Alignment.Vertical = XLAlignmentVerticalValues.Center; }
        }

        /// <summary>Writes a two-dimensional array into the range, one item a cell.</summary>
        public object Value2
        {
            set
            {
                Array data = (Array)value;
                for (int row = 0; row < Math.Min(data.GetLength(0), range.RowCount()); row++)
                {
                    for (int column = 0; column < Math.Min(data.GetLength(1), range.ColumnCount()); column++)
                    {
                        range.Cell(row + 1, column + 1).Value = data.GetValue(row, column);
                    }
                }
            }
        }

        public void Merge()
        {
            range.Merge();
        }

        private IXLRange Cells(object cell)
        {
            return cell is Range given ? given.range : sheet.Range((string)cell);
        }
    }

    public class Font
    {
        private readonly IXLFont font;

        internal Font(IXLFont font)
        {
            this.font = font;
        }

        public string Name
        {
            set { font.FontName = value; }
        }

        public double Size
        {
            set { font.FontSize = value; }
        }

        public bool Bold
        {
            set { font.Bold = value; }
        }

        public bool Italic
        {
            set { font.Italic = value; }
        }
    }

    public class Borders
    {
        private readonly IXLBorder border;

        internal Borders(IXLBorder border)
        {
            this.border = border;
        }

        public XlLineStyle LineStyle
        {
            set
            {
                border.OutsideBorder = XLBorderStyleValues.Thin;
                border.InsideBorder = XLBorderStyleValues.Thin;
            }
        }
    }
}
