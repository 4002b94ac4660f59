using System.Globalization;
using ClosedXML.Excel;

namespace Mitenia.Edi.Helpers;

public partial class ExcelValidator
{
    /// <summary>
    /// Reads a cell as T. A blank cell gives the empty value, with an error when it is required; a
    /// value that does not convert gives the empty value and an error naming the expected type.
    /// </summary>
    private T GetValueOrReportError<T>(IXLCell cell, string sheetName, string address, bool isRequired)
    {
        var value = cell.Value;
        if (value.IsBlank || (value.IsText && string.IsNullOrWhiteSpace(value.GetText())))
        {
            if (isRequired)
                AddError(sheetName, address, "Donnée obligatoire manquante.");
            return EmptyValue<T>();
        }

        // Nullable<> targets convert like their underlying type; only a blank cell gives null.
        var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
        if (TryConvert(cell, target, out var result))
            return (T)result;

        AddError(sheetName, address, $"Type invalide : {ExpectedType(target)} attendu(e), trouvé '{cell.GetFormattedString()}'.");
        return EmptyValue<T>();
    }

    private static bool TryConvert(IXLCell cell, Type target, out object result)
    {
        var value = cell.Value;
        var text = value.IsText ? value.GetText().Trim() : string.Empty;
        result = null!;

        if (target == typeof(string))
        {
            result = value.IsText ? value.GetText() : cell.GetFormattedString();
            return true;
        }

        if (target == typeof(int) || target == typeof(double) || target == typeof(decimal))
        {
            if (!TryGetNumber(value, text, out var number))
                return false;
            result = target == typeof(int) ? (int)Math.Round(number, MidpointRounding.AwayFromZero)
                : target == typeof(decimal) ? (decimal)number
                : number;
            return true;
        }

        if (target == typeof(DateTime))
        {
            if (value.IsDateTime)
                result = value.GetDateTime();
            else if (value.IsNumber)
                result = DateTime.FromOADate(value.GetNumber());
            else if (DateTime.TryParseExact(text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                result = date;
            else
                return false;
            return true;
        }

        if (target.IsEnum)
        {
            // A label matches a member name ignoring case; a number must be a defined member.
            if (TryGetNumber(value, text, out var number) && number == Math.Floor(number))
            {
                var member = Enum.ToObject(target, (long)number);
                if (!Enum.IsDefined(target, member))
                    return false;
                result = member;
                return true;
            }

            var name = Enum.GetNames(target).FirstOrDefault(n => n.Equals(text, StringComparison.OrdinalIgnoreCase));
            if (name is null)
                return false;
            result = Enum.Parse(target, name);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Numbers are taken as they are; text is parsed with either a point or a comma as the decimal
    /// separator, spaces being thousands separators.
    /// </summary>
    private static bool TryGetNumber(XLCellValue value, string text, out double number)
    {
        if (value.IsNumber)
        {
            number = value.GetNumber();
            return true;
        }

        var normalized = text.Replace('\u00A0', ' ').Replace(" ", string.Empty).Replace(',', '.');
        return double.TryParse(normalized, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
    }

    private static string ExpectedType(Type target) =>
        target == typeof(int) ? "nombre entier"
        : target == typeof(double) || target == typeof(decimal) ? "nombre"
        : target == typeof(DateTime) ? "date (jj/mm/aaaa)"
        : target.IsEnum ? "une valeur parmi " + string.Join(", ", Enum.GetNames(target))
        : target.Name;
}
