using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.DependencyInjection;
using Aldavo.Labs.Contexts.SqlServer;

namespace Aldavo.Labs.Data.YardEntities;

/// <summary>
/// Handle and register the <see cref="YardContext" /> into the IOC Container.<br />
/// The functions of this class require to specify the name of the connection-string to use, therefore may be possible
/// to register the same context for different sources.
/// </summary>
// ReSharper disable once UnusedType.Global
public static class Startup {
    /// <summary>Register the <see cref="YardContext" /> helper with explicit information about the source.</summary>
    /// <param name="services">Collection of service descriptors used to register the IOC Container.</param>
    /// <param name="appName">Name of the calling application, used as debug purpose.</param>
    /// <param name="connectionStringName">Name of the connection-string information to use to connect to the source.</param>
    /// <returns>The service collection now including the specified context.</returns>
    // ReSharper disable once UnusedMethodReturnValue.Global
    public static IServiceCollection AddYardDbContext(this IServiceCollection services, string appName, string connectionStringName)
        => services.AddSqlServer<YardContext>(appName, connectionStringName);
}
