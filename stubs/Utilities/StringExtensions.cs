// Stand-in for the maker's Aldavo.Labs.Utilities package (not served here): only the members this
// library calls, written from their callers in Generated.cs.
namespace Aldavo.Labs.Utilities.Extensions.Strings;

/// <summary>Lists of values stored as separated text.</summary>
public static class StringExtensions
{
    /// <summary>Parses "3, 7" into 3 and 7; a null or empty text gives no value.</summary>
    public static IEnumerable<int> ParseAsIntValuesList(this string? text, char separator)
        => SplitValues(text, separator).Select(int.Parse).ToList();

    /// <summary>Splits on the separator, dropping the space left after it and empty parts.</summary>
    internal static string[] SplitValues(string? text, char separator)
        => text?.Split(separator, StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries) ?? [];
}
