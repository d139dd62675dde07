// Stand-in for the maker's Aldavo.Labs.Utilities package (not served here): only the members this
// library calls, written from their callers in Generated.cs.
using Aldavo.Labs.Utilities.Extensions.Collections;
using Aldavo.Labs.Utilities.Extensions.Strings;

namespace Aldavo.Labs.Utilities.Extensions.Enums;

/// <summary>Enum lists stored as text: each value is written as its number.</summary>
public static class EnumExtensions
{
    /// <summary>Parses "3, 7" into the enum values 3 and 7; a null or empty text gives no value.</summary>
    public static IEnumerable<T> ParseAsEnumValuesList<T>(this string? text, char separator) where T : struct, Enum
        => StringExtensions.SplitValues(text, separator).Select(Enum.Parse<T>).ToList();

    /// <summary>Joins the values' numbers with the separator, e.g. "3, 7"; a null sequence gives null.</summary>
    public static string? ConcatAsEnumValuesList<T>(this IEnumerable<T>? values, string separator) where T : struct, Enum
        => values?.Select(value => Convert.ToInt64(value)).ConcatAsSeparatedList(separator);
}
