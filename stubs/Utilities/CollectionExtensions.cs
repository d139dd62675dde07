// Stand-in for the maker's Aldavo.Labs.Utilities package (not served here): only the members this
// library calls, written from their callers in Generated.cs.
namespace Aldavo.Labs.Utilities.Extensions.Collections;

/// <summary>Sequences written as separated text.</summary>
public static class CollectionExtensions
{
    /// <summary>Joins the values with the separator, e.g. [3, 7] as "3, 7"; a null sequence gives null.</summary>
    public static string? ConcatAsSeparatedList<T>(this IEnumerable<T>? values, string separator)
        => values is null ? null : string.Join(separator, values);
}
