// Stand-in for Excel's automation types (Microsoft.Office.Interop.Excel): Excel is a host program
// that can't be had here. Only the types and members that SurveyPreview and SurveyLookStat call:
// each cell keeps its value, the formatting calls are taken without effect, and SaveCopyAs writes
// the values as a real .xls file through NPOI's HSSF.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate
    {
        xlWBATWorksheet = -4167
    }

    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignLeft = -4131
    }

    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        /// <summary>
        /// The cells of the active sheet, used here for formatting alone.
        /// </summary>
        public Range Cells
        {
            get { return new Range(null); }
        }

        public Range get_Range(object Cell1, object Cell2)
        {
            return (Range)Cell1;
        }

        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        public Workbook Add(object Template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        private readonly Sheets worksheets = new Sheets();

        public Sheets Worksheets
        {
            get { return worksheets; }
        }

        public bool Saved { get; set; }

        public void SaveCopyAs(object Filename)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            foreach (Worksheet worksheet in worksheets.Items)
            {
                ISheet sheet = book.CreateSheet();
                foreach (KeyValuePair<Tuple<int, int>, object> cell in worksheet.Values)
                {
                    IRow row = sheet.GetRow(cell.Key.Item1 - 1) ?? sheet.CreateRow(cell.Key.Item1 - 1);
                    row.CreateCell(cell.Key.Item2 - 1).SetCellValue(Convert.ToString(cell.Value));
                }
            }
            using (FileStream stream = new FileStream(Filename.ToString(), FileMode.Create))
            {
                book.Write(stream);
            }
        }
    }

    /// <summary>
    /// A new workbook holds one worksheet; sheets are counted from 1.
    /// </summary>
    public class Sheets
    {
        internal readonly List<Worksheet> Items = new List<Worksheet> { new Worksheet() };

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public object this[object Index]
        {
            get { return get_Item(Index); }
        }

        public object get_Item(object Index)
        {
            return Items[Convert.ToInt32(Index) - 1];
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();

        public Range Cells
        {
            get { return new Range(this); }
        }
    }

    public class Range
    {
        private readonly Worksheet worksheet;
        private readonly Font font = new Font();
        private readonly Borders borders = new Borders();

        internal Range(Worksheet worksheet)
        {
            this.worksheet = worksheet;
        }

        /// <summary>
        /// Reads a cell as a range of its own; a value set here is kept for the sheet's file.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(worksheet); }
            set { worksheet.Values[Tuple.Create(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex))] = value; }
        }

        public object RowHeight { get; set; }

        public object ColumnWidth { get; set; }

        public object HorizontalAlignment { get; set; }

        public Font Font
        {
            get { return font; }
        }

        public Borders Borders
        {
            get { return borders; }
        }

        public object Select()
        {
            return true;
        }
    }

    public class Font
    {
        public object Name { get; set; }

        public object Size { get; set; }

        public object Bold { get; set; }
    }

    public class Borders
    {
        public object LineStyle { get; set; }
    }
}
