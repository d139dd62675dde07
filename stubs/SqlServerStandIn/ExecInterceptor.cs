// Part of the SQL Server stand-in (PostgreSQL): turns the T-SQL "EXEC name args" that YardContext's
// stored-procedure calls send into "SELECT * FROM name(args)", calling the PostgreSQL function that
// stands in for the procedure.
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore.Diagnostics;

namespace Aldavo.Labs.Contexts.SqlServer.StandIn;

/// <summary>Rewrites EXEC calls into PostgreSQL function calls before they are sent.</summary>
public sealed partial class ExecInterceptor : DbCommandInterceptor
{
    [GeneratedRegex(@"^\s*EXEC\s+(?<name>[\w.]+)\s*(?<args>.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline)]
    private static partial Regex Exec();

    public override InterceptionResult<DbDataReader> ReaderExecuting(DbCommand command, CommandEventData eventData, InterceptionResult<DbDataReader> result)
    {
        Rewrite(command);
        return result;
    }

    public override ValueTask<InterceptionResult<DbDataReader>> ReaderExecutingAsync(DbCommand command, CommandEventData eventData, InterceptionResult<DbDataReader> result, CancellationToken cancellationToken = default)
    {
        Rewrite(command);
        return ValueTask.FromResult(result);
    }

    private static void Rewrite(DbCommand command)
    {
        var exec = Exec().Match(command.CommandText);
        if (exec.Success)
            command.CommandText = $"SELECT * FROM {exec.Groups["name"].Value}({exec.Groups["args"].Value.Trim()})";
    }
}
