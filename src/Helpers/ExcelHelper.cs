/*
 * Small ClosedXML helpers that turn a zero-based column index into its letters and detect the rows
 * to skip while reading data sheets.
 */
using ClosedXML.Excel;

namespace Mitenia.Edi.Helpers
{
    internal static class ExcelHelper
    {
        /// <summary>
        /// Converts column index (0-based) to Excel column name
        /// Examples: 0 -> A, 1 -> B, 25 -> Z, 26 -> AA, 701 -> ZZ
        /// </summary>
        public static string GetColumnName(int columnIndex)
        {
            int dividend = columnIndex + 1;
            string columnName = string.Empty;

            // For index 27, dividend 28 gives modulo 1 ('B') and dividend 1 gives 'A', so the
            // result is "AB"; a negative index returns an empty string.
            while (dividend > 0)
            {
                int modulo = (dividend - 1) % 26;
                char character = Convert.ToChar(65 + modulo); // 65 = 'A'
                columnName = character + columnName;
                dividend = (dividend - modulo) / 26;
            }

            return columnName;
        }

        /// <summary>
        /// &amp;&amp; binds before ||, so a row counts as empty when A, B and C are all blank, or
        /// when A reads exactly "Total".
        /// </summary>
        public static bool EmptyRow(this IXLWorksheet sheet, int row) =>
            sheet.Cell($"A{row}").IsEmpty() && sheet.Cell($"B{row}").IsEmpty() && sheet.Cell($"C{row}").IsEmpty() ||
            sheet.Cell($"A{row}").GetString().Equals("Total");
    }
}
