// Stand-in for the ACE OLE DB driver (Provider=Microsoft.ACE.OLEDB.12.0), which cannot run here:
// Mono's own System.Data.OleDb throws NotImplementedException on any use. It holds only the
// members Family Finances calls and reads the real .xlsx through ClosedXML. The program's
// project compiles this file in, so these types take precedence over System.Data's (CS0436).
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using ClosedXML.Excel;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly string dataSource;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            dataSource = (string)builder["Data Source"];
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataAdapter
    {
        private readonly string sheetName;
        private readonly OleDbConnection connection;

        /// <summary>
        /// The command names one sheet as "select * from [Name$]".
        /// </summary>
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            sheetName = Regex.Match(selectCommandText, @"\[(.*)\$\]").Groups[1].Value;
            connection = selectConnection;
        }

        /// <summary>
        /// Does what ACE does with HDR=Yes;IMEX=1: the first row names the columns, and every
        /// further row up to the last used one becomes a row of the text each cell shows. A
        /// missing file or sheet throws.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            using (XLWorkbook book = new XLWorkbook(connection.dataSource))
            {
                IXLWorksheet sheet = book.Worksheet(sheetName);
                IXLRange used = sheet.RangeUsed();
                if (used == null)
                {
                    return 0;
                }
                int lastRow = used.RangeAddress.LastAddress.RowNumber;
                int lastColumn = used.RangeAddress.LastAddress.ColumnNumber;
                for (int col = 1; col <= lastColumn; col++)
                {
                    string name = sheet.Cell(1, col).GetString();
                    dataTable.Columns.Add(name == "" ? "F" + col : name, typeof(string));
                }
                for (int row = 2; row <= lastRow; row++)
                {
                    DataRow dataRow = dataTable.NewRow();
                    for (int col = 1; col <= lastColumn; col++)
                    {
                        IXLCell cell = sheet.Cell(row, col);
                        if (!cell.IsEmpty())
                        {
                            dataRow[col - 1] = shownText(cell);
                        }
                    }
                    dataTable.Rows.Add(dataRow);
                }
                // As a data adapter's Fill does, the loaded rows are accepted: unchanged, not added,
                // so a deleted one stays in the table as deleted.
                dataTable.AcceptChanges();
                return lastRow - 1;
            }
        }

        private static string shownText(IXLCell cell)
        {
            object v = cell.Value;
            if (v is string)
            {
                return (string)v;
            }
            string format = cell.Style.NumberFormat.Format;
            return new ExcelNumberFormat.NumberFormat(string.IsNullOrEmpty(format) ? "General" : format).Format(v, CultureInfo.CurrentCulture).Trim();
        }
    }
}
