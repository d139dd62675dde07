// Part of the SQL Server stand-in (PostgreSQL): creates a fresh database for a context, as the
// SQL Server database would be: the tables from the context's model, then the stand-in's own SQL
// (standin.sql) for what lives in the SQL Server database itself.
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;

namespace Aldavo.Labs.Contexts.SqlServer.StandIn;

/// <summary>Creates the stand-in database that a context's connection string names.</summary>
public static class StandInDatabase
{
    /// <summary>SQL Server's datetime types, which the model's columns name, as PostgreSQL domains.</summary>
    private const string SqlServerTypes = """
        CREATE DOMAIN datetime AS timestamp(3);
        CREATE DOMAIN smalldatetime AS timestamp(0);
        """;

    /// <summary>Drops the context's database if it exists and creates it anew from the context's model.</summary>
    public static async Task CreateFreshAsync(DbContext context)
    {
        var creator = context.GetService<IRelationalDatabaseCreator>();
        await creator.EnsureDeletedAsync();
        await creator.CreateAsync();
        await ExecuteAsync(context, SqlServerTypes);
        await creator.CreateTablesAsync();
        await using var script = Assembly.GetExecutingAssembly().GetManifestResourceStream("standin.sql")!;
        await ExecuteAsync(context, await new StreamReader(script).ReadToEndAsync());
    }

    private static async Task ExecuteAsync(DbContext context, string sql)
    {
        var connection = context.Database.GetDbConnection();
        await context.Database.OpenConnectionAsync();
        try
        {
            await using var command = connection.CreateCommand();
            command.CommandText = sql;
            await command.ExecuteNonQueryAsync();
        }
        finally
        {
            await context.Database.CloseConnectionAsync();
        }
    }
}
