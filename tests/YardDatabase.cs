using Aldavo.Labs.Contexts.SqlServer.StandIn;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Aldavo.Labs.Data.YardEntities.Tests;

/// <summary>
/// A fresh stand-in database of the test's own, registered as the library's callers do:
/// AddYardDbContext with a connection string from the configuration.
/// </summary>
public static class YardDatabase
{
    public static async Task<ServiceProvider> CreateAsync(string name)
    {
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?>
            {
                ["ConnectionStrings:Yard"] = $"Host=127.0.0.1;Port=55432;Username=postgres;Database=yard_test_{name}",
            })
            .Build();
        var provider = new ServiceCollection()
            .AddSingleton<IConfiguration>(configuration)
            .AddYardDbContext("Tests", "Yard")
            .BuildServiceProvider();
        using var scope = provider.CreateScope();
        await StandInDatabase.CreateFreshAsync(scope.ServiceProvider.GetRequiredService<YardContext>());
        return provider;
    }
}
