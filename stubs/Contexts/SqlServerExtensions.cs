// Stand-in for the maker's Aldavo.Labs.Contexts.SqlServer package (not served here). SQL Server
// cannot run on these machines, so the context is handed on to PostgreSQL with PostGIS through
// Npgsql's EF Core provider.
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using Aldavo.Labs.Contexts.SqlServer.StandIn;

namespace Aldavo.Labs.Contexts.SqlServer;

/// <summary>Registers a context against the database that a named connection string points at.</summary>
public static class SqlServerExtensions
{
    /// <summary>
    /// Registers <typeparamref name="TContext" /> with the connection string named
    /// <paramref name="connectionStringName" /> in the container's configuration, with
    /// <paramref name="appName" /> as the connection's application name.
    /// </summary>
    public static IServiceCollection AddSqlServer<TContext>(this IServiceCollection services, string appName, string connectionStringName)
        where TContext : DbContext
    {
        // SQL Server's datetime columns hold DateTimes of any kind, as timestamps without time zone.
        AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
        return services.AddDbContext<TContext>((provider, options) =>
        {
            var connectionString = new NpgsqlConnectionStringBuilder(
                provider.GetRequiredService<IConfiguration>().GetConnectionString(connectionStringName)) { ApplicationName = appName };
            options.UseNpgsql(connectionString.ConnectionString, npgsql => npgsql.UseNetTopologySuite())
                .AddInterceptors(new ExecInterceptor());
        });
    }
}
