/*
 * Counts every entity type that the model maps to a table or view on a freshly created database; a
 * missing table or view makes its query fail.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Aldavo.Labs.Data.YardEntities.Tests;

public class ModelTests
{
    [Fact]
    public async Task EveryEntityTypeMappedToATableOrViewCanBeQueried()
    {
        await using var provider = await YardDatabase.CreateAsync("model");
        using var scope = provider.CreateScope();
        var context = scope.ServiceProvider.GetRequiredService<YardContext>();
        // CountAsync is generic, so reflection builds one closed call for each entity's CLR type.
        var query = typeof(ModelTests).GetMethod(nameof(CountAsync), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)!;

        // Shared-type entities are skipped, because Set<T>() by type cannot choose among several
        // entities that share one CLR type.
        var mapped = context.Model.GetEntityTypes().Where(e => (e.GetTableName() ?? e.GetViewName()) != null && !e.HasSharedClrType).ToList();
        foreach (var entityType in mapped)
            Assert.Equal(0, await (Task<int>)query.MakeGenericMethod(entityType.ClrType).Invoke(null, [context])!);
        Assert.True(mapped.Count > 150);
        Assert.Equal(16, mapped.Count(e => e.GetViewName() != null));
    }

    private static Task<int> CountAsync<T>(YardContext context) where T : class => context.Set<T>().CountAsync();
}
