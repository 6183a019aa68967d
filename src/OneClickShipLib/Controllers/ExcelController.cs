/*
 * Reads and writes worksheet cells through the OfficeOpenXml library, using either A1-style
 * addresses or 1-based column and row numbers, and converts between worksheets and DataTables. The
 * overloads that take string addresses split off the letters and digits, turn the letters into a
 * column number, and pass on to the integer overloads. Those overloads do the actual cell access
 * and wrap any failure in a new Exception that names the method and the coordinates.
 * LoadSheetIntoTable reads a header row and the rows under it into a DataTable. It flags columns
 * whose header holds an asterisk with an extended property, which GetColumnsInKey later collects.
 * SaveDataTableAsSheet writes a table back in the same layout: one header row, then the data rows.
 */
using BELNOLIO.Helpers;
using CalraNor.Logging;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace OneClickShipLib.Controllers
{
    public class ExcelController
    {
        #region properties

        /// <summary>
        /// Key that LoadSheetIntoTable adds to DataColumn.ExtendedProperties for headers marked
        /// with an asterisk, and that GetColumnsInKey looks up. Both sides must use this same
        /// string.
        /// </summary>
        public const string ColumnInKeyPropertyName = "inkey";

        #endregion

        #region Read Excel

        /// <summary>
        /// Appends row 1 so OfficeOpenXml can parse the letters as an address, then returns its
        /// 1-based column: "C" becomes "C1" and gives 3, and "AA" gives 27. Callers also pass whole
        /// addresses such as "B3". That becomes "B31", whose column is still 2, so any digits in
        /// the argument do not change the result.
        /// </summary>
        public static int ColAsInt(string aColName)
        {
            ExcelCellAddress ecell = new ExcelCellAddress(aColName + "1");
            return ecell.Column;
        }

        /// <summary>
        /// Returns the letter part of an address by way of NumericStringHelper.AlphaOnly. Any
        /// failure is rethrown with the address in the message.
        /// </summary>
        public static string ColFromCellName(string cellName)
        {
            try
            {
                return NumericStringHelper.AlphaOnly(cellName);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("RowFromCellName({0}): {1}", cellName, ex.Message));
            }
        }

        /// <summary>
        /// Parses the digit part of the address as the 1-based row, so "C12" gives 12. A failed
        /// conversion is rethrown with the address in the message.
        /// </summary>
        public static int RowFromCellName(string cellName)
        {
            try
            {
                return Convert.ToInt32(NumericStringHelper.NumbersOnly(cellName));
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("RowFromCellName({0}): {1}", cellName, ex.Message));
            }
        }

        /// <summary>
        /// Fetches the contents of a named cell
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="cell">Cell to read, in the format AA99</param>
        /// <returns></returns>
        public static string CellAsString(ExcelWorksheet sheet, string cell)
        {
            try
            {
                // Only the row is split off here. The whole address goes on as the column argument
                // because ColAsInt ignores its digits.
                int row = RowFromCellName(cell);
                return CellAsString(sheet, cell, row);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("CellAsString({0}): {1}", cell, ex.Message));
            }
        }

        public static string CellAsString(ExcelWorksheet sheet, string col, int row)
        {
            // Converts the column letters to a number and reads through the integer overload.
            return CellAsString(sheet, ColAsInt(col), row);
        }

        /// <summary>
        /// Fetches the contents of the given cell
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="col"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        public static string CellAsString(ExcelWorksheet sheet, int col, int row)
        {
            try
            {
                // An empty cell (null Value) gives "" rather than null. This lets callers such as
                // LoadSheetIntoTable test for the end of data with IsNullOrEmpty or
                // IsNullOrWhiteSpace.
                string retvalue = "";
                var cellval = sheet.Cells[row, col].Value;
                if (cellval != null)
                {
                    // Uses the raw Value rather than the formatted Text, so a number comes back in
                    // its plain ToString form, not in the cell's display format.
                    retvalue = cellval.ToString();
                }
                return retvalue;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("CellAsString({0}, {1}): {2}", col, row, ex.Message));
            }
        }

        /// <summary>
        /// Opens the file read-only with FileShare.ReadWrite, so it can be read while another
        /// process holds it open. It then scans row 1 across the sheet's used range (Dimension) and
        /// keeps the non-empty formatted header texts. Blank header cells are skipped, so a
        /// position in the list need not match the column number. The named sheet must exist and
        /// contain data.
        /// </summary>
        public static List<string> GetColumnNames(string inputpath, string sheet)
        {
            List<string> columnNames = new List<string>();
            using (var stream = new FileStream(inputpath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (ExcelPackage package = new ExcelPackage(stream))
                {
                    var s1 = package.Workbook.Worksheets[sheet];
                    for (int i = s1.Dimension.Start.Column; i <= s1.Dimension.End.Column; i++)
                    {
                        var celltxt = s1.Cells[1, i].Text;
                        if (!string.IsNullOrEmpty(celltxt))
                        {
                            columnNames.Add(celltxt);
                        }
                    }
                }
            }
            return columnNames;
        }

        /// <summary>
        /// Same header scan of row 1 as the path-based overload, but on a worksheet the caller
        /// already has open.
        /// </summary>
        public static List<string> GetColumnNames(ExcelWorksheet s)
        {
            List<string> columnNames = new List<string>();
            for (int i = s.Dimension.Start.Column; i <= s.Dimension.End.Column; i++)
            {
                var celltxt = s.Cells[1, i].Text;
                if (!string.IsNullOrEmpty(celltxt))
                {
                    columnNames.Add(celltxt);
                }
            }
            return columnNames;
        }

        /// <summary>
        /// Gets all the sheets in an Excel file
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string[] GetSheets(string path)
        {
            try
            {
                // The explicit check turns a missing file into a FileNotFoundException, which the
                // catch below logs and rewraps with the path in the message.
                if (!File.Exists(path))
                {
                    throw new FileNotFoundException();
                }

                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (ExcelPackage package = new ExcelPackage(stream))
                    {
                        // The names are copied into an array before the using blocks dispose the
                        // package and the stream.
                        return package.Workbook.Worksheets.Select(x => x.Name).ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                // The original exception goes to the log only. The new exception carries just the
                // message text, so the original stack trace survives only in the log.
                string msg = "Kunde inte hämta ut listan över blad i Excelfilen \"" + path + "\": " + ex.Message;
                LogController.Instance.ItemError(msg, ex);
                throw new Exception(msg);
            }
        }

        public static Type CellDataType(ExcelWorksheet sheet, string cell)
        {
            try
            {
                // As in CellAsString, only the row is split off; the full address serves as the
                // column because ColAsInt ignores digits.
                int row = RowFromCellName(cell);
                return CellDataType(sheet, cell, row);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("CellDataType({0}): {1}", cell, ex.Message));
            }
        }

        public static Type CellDataType(ExcelWorksheet sheet, string col, int row)
        {
            // Converts the column letters to a number and delegates to the integer overload.
            return CellDataType(sheet, ColAsInt(col), row);
        }

        /// <summary>
        /// Gets the data type of the cell in the sheet
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="col"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        public static Type CellDataType(ExcelWorksheet sheet, int col, int row)
        {
            try
            {
                // An empty cell reports string, so LoadSheetIntoTable types a column as string
                // when its first data cell is empty. Otherwise the runtime type of the stored
                // value is returned.
                Type retval = typeof(string);
                var cellval = sheet.Cells[row, col].Value;
                if (cellval != null)
                {
                    retval = cellval.GetType();
                }
                return retval;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("CellDataType({0}{1}): {2}", col, row, ex.Message));
            }
        }

        public static DateTime? CellAsDate(ExcelWorksheet sheet, string col, int row)
        {
            try
            {
                DateTime? retval = null;
                // col may be letters or a full address, because ColFromCellName strips any digits
                // before ColAsInt. The raw value is cast to double? and read as an OLE Automation
                // date serial. A null cell gives null, and a value of another type, such as a
                // string, throws InvalidCastException, which the catch wraps with the coordinates.
                double? d = (double?)sheet.Cells[row, ColAsInt(ColFromCellName(col))].Value;
                if (d != null)
                {
                    retval = DateTime.FromOADate((double)d);
                }
                return retval;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("CellAsDate({0}{1}): {2}", col, row, ex.Message));
            }
        }

        public static decimal? CellAsDecimal(ExcelWorksheet sheet, string cell)
        {
            try
            {
                // Splits the address into letters and row and uses the string-column overload.
                return CellAsDecimal(sheet, ColFromCellName(cell), RowFromCellName(cell));
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("CellAsDecimal({0}): {1}", cell, ex.Message));
            }
        }

        public static decimal? CellAsDecimal(ExcelWorksheet sheet, string col, int row)
        {
            // Converts the column letters to a number and delegates to the integer overload.
            return CellAsDecimal(sheet, ColAsInt(col), row);
        }

        /// <summary>
        /// Retrieves the contents of a cell as decimal
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="col"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        public static decimal? CellAsDecimal(ExcelWorksheet sheet, int col, int row)
        {
            try
            {
                decimal? retval = null;
                var cell = sheet.Cells[row, col];
                // Works on the formatted Text, not the raw Value, so the cell's display format
                // affects parsing. An empty text gives null.
                if (cell != null && !string.IsNullOrEmpty(cell.Text))
                {
                    // decimal.TryParse uses the current culture. Only if it fails is the text
                    // retried below with every '.' replaced by ','.
                    if (decimal.TryParse(cell.Text, out decimal convval))
                    {
                        retval = convval;
                    }
                    else
                    {
                        try
                        {
                            retval = Convert.ToDecimal(cell.Text.Replace(".", ","));
                        }
                        catch (Exception ex)
                        {
                            // This message is caught again by the outer catch and wrapped once
                            // more with the column and row, so the final message nests both.
                            throw new Exception(string.Format("Det går inte att omvandla \"{0}\" till ett decimaltal: {1}",
                                cell.Text, ex.Message));
                        }
                    }
                }
                return retval;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("CellAsDecimal({0}{1}): {2}", col, row, ex.Message));
            }
        }

        public static int? CellAsInt(ExcelWorksheet sheet, string col, int row)
        {
            return CellAsInt(sheet, ColAsInt(col), row);
        }

        /// <summary>
        /// Retrieves the contents of a cell as integer
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="col"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        public static int? CellAsInt(ExcelWorksheet sheet, int col, int row)
        {
            try
            {
                int? retval = null;
                var cell = sheet.Cells[row, col];
                // int.TryParse on the formatted Text returns null instead of throwing for empty
                // text, for decimals such as "2.5" and for displays that use thousands separators,
                // because the default integer style accepts none of these.
                if (cell != null && int.TryParse(cell.Text, out int convval))
                {
                    retval = convval;
                }
                return retval;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("CellAsInt({0}{1}): {2}", col, row, ex.Message));
            }
        }

        #endregion

        #region Write Excel


        /// <summary>
        /// Sets the value of the given cell
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="cell"></param>
        /// <param name="value"></param>
        public static void SetCellValue(ExcelWorksheet sheet, string cell, object value)
        {
            // The full address is passed to ColAsInt, which ignores its digits, while
            // RowFromCellName supplies the row.
            SetCellValue(sheet, ColAsInt(cell), RowFromCellName(cell), value);
        }

        /// <summary>
        /// Renames header cells in row 1 of the named sheet and saves the file in place. For each
        /// pair, the first header cell whose trimmed, upper-cased text equals the trimmed,
        /// upper-cased Key gets Value. Keys with no matching header are skipped without error.
        /// </summary>
        public static void ConvertColumnNames(string path, KeyValuePair<string, string>[] keyValuePair, string sheet)
        {
            using (var p = new ExcelPackage(new FileInfo(path)))
            {
                var ws = p.Workbook.Worksheets[sheet];

                foreach (var kv in keyValuePair)
                {
                    int sminsta = ws.Dimension.Start.Column;
                    int storsta = ws.Dimension.End.Column;

                    // Each pair searches the headers as they stand after earlier pairs. With pairs
                    // (A→B) then (B→C), a header "A" ends up as "C".
                    var firstsmartonlyCell = (from switchedCell in ws.Cells[1, sminsta, 1, storsta]
                                              where switchedCell.Value != null && switchedCell.Value.ToString().Trim().ToUpper() == kv.Key.Trim().ToUpper()
                                              select switchedCell).FirstOrDefault();

                    // Only a match that spans a single column is renamed.
                    if ((firstsmartonlyCell != null) && (firstsmartonlyCell.Columns == 1))
                    {
                        ws.Cells[1, firstsmartonlyCell.Start.Column].Value = kv.Value;
                    }
                }
                // Saves once, after all pairs, to the same file the package was opened from.
                p.Save();
            }
        }

        /// <summary>
        /// Sets the value of the given cell
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="col"></param>
        /// <param name="row"></param>
        /// <param name="value"></param>
        public static void SetCellValue(ExcelWorksheet sheet, string col, int row, object value)
        {
            // Converts the column letters to a number and delegates to the integer overload.
            SetCellValue(sheet, ColAsInt(col), row, value);
        }

        public static void AutoFitCells(ExcelWorksheet sheet)
        {
            try
            {
                // Autofits every column across the whole used range, from the Dimension start to
                // its end. A sheet with no used range fails here, and the catch logs the error and
                // rethrows it with a new message.
                int col1 = sheet.Dimension.Start.Column;
                int row1 = sheet.Dimension.Start.Row;
                int col2 = sheet.Dimension.End.Column;
                int row2 = sheet.Dimension.End.Row;

                sheet.Cells[row1, col1, row2, col2].AutoFitColumns();
            }
            catch (Exception ex) 
            {
                string msg = "Fel när celler i Excelfilen skulle autojusteras: " + ex.Message;
                LogController.Instance.ItemError(msg, ex);
                throw new Exception(msg);
            }
        }

        /// <summary>
        /// Sets the value of the given cell
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="col"></param>
        /// <param name="row"></param>
        /// <param name="value"></param>
        public static void SetCellValue(ExcelWorksheet sheet, int col, int row, object value)
        {
            try
            {
                // The object is stored as it is, so the cell keeps the value's type: a string
                // stays text and a number stays numeric.
                sheet.Cells[row, col].Value = value;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("SetCellValue(): {0}", ex.Message));
            }
        }

        public static void SetFormula(ExcelWorksheet sheet, int col, int row, object value)
        {
            try
            {
                // A null formula leaves the cell unchanged.
                if (value == null)
                {
                    return;
                }
                // Every "<r>" placeholder becomes the target row, so "A<r>*B<r>" written at row 5
                // becomes "A5*B5".
                sheet.Cells[row, col].Formula = value.ToString().Replace("<r>", row.ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("SetCellValue(): {0}", ex.Message));
            }
        }
        #endregion

        /// <summary>
        /// Loads an Excel sheet into a new DataTable
        /// </summary>
        /// <param name="fileName">FIle name of Excel file to load</param>
        /// <param name="sheetName">Name of sheet. If not passed, first sheet in the workbook is loaded</param>
        /// <param name="startCell">Cell to start loading from. Header row is always assumed to be at the given cell's nmber</param>
        /// <param name="everythingAsString">Get everything as string regardless of value</param>
        /// <returns></returns>
        public static DataTable LoadSheetIntoTable(string fileName, string sheetName, string startCell, bool everythingAsString)
        {
            try
            {
                ExcelWorksheet ws = null;

                if (string.IsNullOrEmpty(fileName))
                {
                    // Fails early with a message when no file name is given, before any file
                    // access.
                    throw new Exception("Inget filnamn har angetts på ExcelController.");
                }

                if (!File.Exists(fileName))
                {
                    throw new Exception(string.Format("Angiven fil \"{0}\" finns inte. Kontrollera sökvägen och försök igen.", fileName));
                }
                // Opened read-only and shared, as in GetColumnNames, so a workbook open elsewhere
                // can still be read.
                using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (ExcelPackage package = new ExcelPackage(stream))
                    {
                        // With no sheet name the first worksheet is used. An unknown name gives a
                        // null sheet, which fails when ws.Name is read.
                        if (string.IsNullOrEmpty(sheetName))
                        {
                            ws = package.Workbook.Worksheets.First();
                        }
                        else
                        {
                            ws = package.Workbook.Worksheets[sheetName];
                        }

                        DataTable table = new DataTable(ws.Name);
                        // For startCell "B3", columns start at 2 and the header row is 3. The full
                        // address goes to ColAsInt, which ignores its digits.
                        int startCol = ColAsInt(startCell), col = startCol;
                        int startRow = RowFromCellName(startCell);
                        int row = startRow;
                        string value = CellAsString(ws, col, row);
                        // Headers are read left to right up to the first blank or whitespace-only
                        // cell, so a gap in the header row ends the table's columns.
                        while (!string.IsNullOrWhiteSpace(value))
                        {
                            // Unless everythingAsString is set, each column takes the runtime type
                            // of the cell directly under its header. An empty first data cell
                            // makes the column string.
                            Type colType = everythingAsString ? typeof(string) : CellDataType(ws, col, row + 1);
                            // An asterisk anywhere in the header marks a key column, and all
                            // asterisks are removed from the name, so "*Id" becomes column "Id"
                            // with the inkey property. Two headers that end up with the same name
                            // make Columns.Add throw DuplicateNameException.
                            bool primary = (value.IndexOf('*') >= 0);
                            var dataCol = new DataColumn(value.Replace("*", ""), colType);
                            if (primary)
                            {
                                dataCol.ExtendedProperties.Add(ColumnInKeyPropertyName, true);
                            }
                            table.Columns.Add(dataCol);
                            col++;

                            value = CellAsString(ws, col, row);
                        }

                        /// Move to data rows
                        row++;

                        // Data rows start back at the first column, one row below the headers.
                        col = startCol;
                        value = CellAsString(ws, col, row);
                        // Rows are read until the first-column cell is empty. Here IsNullOrEmpty
                        // is used, so a cell holding only whitespace still counts as a data row.
                        while (!string.IsNullOrEmpty(value))
                        {
                            object cellval;
                            // Rows.Add() appends an empty row at once, so cells left null stay
                            // DBNull.
                            DataRow dr = table.Rows.Add();
                            for (int i = 0; i < table.Columns.Count; i++)
                            {
                                try
                                {
                                    // The raw Value is assigned, not the text, so a value the
                                    // column's type cannot take, such as text in a column typed
                                    // from a numeric first data cell, throws on assignment.
                                    cellval = ws.Cells[row, i + startCol].Value;
                                    // The displayed text is kept only so the error message below
                                    // can show the failing value.
                                    value = CellAsString(ws, i + startCol, row);
                                    if (cellval != null)
                                    {
                                        dr[i] = cellval;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Passes the whole inner exception, not just its message, so
                                    // the report includes its type and stack trace along with the
                                    // row and column.
                                    throw new Exception(string.Format("Indatafel, rad {0}, kolumn {1}, värde \"{2}\": {3}", row, i + startCol, value, ex));
                                }
                            }
                            row++;
                            col = startCol;
                            value = CellAsString(ws, col, row);
                        }

                        // The table already holds the values read, so disposing the package and
                        // stream after the return does not affect it.
                        return table;
                    }
                }
            }
            catch (Exception ex)
            {
                string.Format("LoadExcelDataIntoTable(): {0}", ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Saves a DataTable into a new sheet in the given Excel file
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="dt"></param>
        /// <param name="startCell">Cell to start loading from. Header row is always assumed to be at the given cell's nmber</param>
        /// <param name="everythingAsString">Save everything as string regardless of value</param>
        public static void SaveDataTableAsSheet(ExcelWorksheet sheet, DataTable dt, string startCell, bool everythingAsString)
        {
            try
            {
                // startCol moves as the write cursor, while firstCol keeps the starting column for
                // each new row.
                int startCol = ColAsInt(startCell), firstCol = startCol;
                int startRow = RowFromCellName(startCell);
                int currentRow = startRow;
                ////Make header
                foreach (DataColumn dc in dt.Columns)
                {
                    // Header cells get the DataColumn names. Key-column asterisks are not written
                    // back.
                    SetCellValue(sheet, startCol, currentRow, dc.ColumnName);
                    startCol++;
                }

                currentRow++;
                foreach (DataRow dr in dt.Rows)
                {
                    startCol = firstCol;
                    // Writes columns firstCol to firstCol + Count − 1. For start "C2" with 3
                    // columns, it writes C, D and E, with the headers in row 2 and data from row
                    // 3.
                    while (startCol < dt.Columns.Count + firstCol)
                    {
                        ////Cell coordinates are 1-based rows and columns here, and DataTables are 0-based
                        SetCellValue(sheet, startCol, currentRow, dr[startCol - firstCol]);
                        startCol++;
                    }
                    currentRow++;
                }
            }
            catch (Exception ex)
            {
                // Every failure is rethrown with only the message text, prefixed with the method
                // name.
                throw new Exception(string.Format("SaveDataTableAsSheet(): {0}", ex.Message));
            }
        }

        /// <summary>
        /// Returns, in table order, the columns flagged with the inkey property. Only the key's
        /// presence is checked, not its value, and a table without such columns gives an empty
        /// array.
        /// </summary>
        public static DataColumn[] GetColumnsInKey(DataTable dt)
        {
            List<DataColumn> cols = new List<DataColumn>();
            foreach (DataColumn dc in dt.Columns)
            {
                if (dc.ExtendedProperties.ContainsKey(ColumnInKeyPropertyName))
                {
                    cols.Add(dc);
                }
            }

            return cols.ToArray();
        }
    }
}
