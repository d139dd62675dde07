/*
 * Saves entity graphs through YardContext in one service scope and reads them back through a fresh
 * context in a second scope, so every value checked comes from the database and not from tracked
 * instances. Each test creates its own named database with YardDatabase.CreateAsync and disposes
 * the provider when it ends. The tests cover loading a chain of navigations, unset text columns
 * coming back null, and the quality row's list columns surviving storage.
 */
using Aldavo.Labs.Data.YardEntities.Entities;
using Aldavo.Labs.Data.YardEntities.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Aldavo.Labs.Data.YardEntities.Tests;

public class RoundTripTests
{
    [Fact]
    public async Task RelatedRowsSavedInOneScopeReadBackWithTheirNavigationsInAnother()
    {
        // Each test passes its own database name, so the tests do not see each other's rows.
        await using var provider = await YardDatabase.CreateAsync("roundtrip");
        using (var scope = provider.CreateScope())
        {
            var context = scope.ServiceProvider.GetRequiredService<YardContext>();
            var order = Rows.Order("SUD");
            var campaign = new GestoCampaign { Order = order };
            var milano = new Comuni { Code = "015146", Name = "Milano" };
            var verdi = Rows.Customer(campaign, "V1", "Giulia", "Verdi");
            var neri = Rows.Customer(campaign, "N1", "Marco", "Neri");
            var yard = new Yard { Name = "South yard", Order = order };
            // Only the two accesses are added; the yard, estates, customers, campaign, order,
            // comune and deliveries are reached through navigations and inserted with them by
            // SaveChangesAsync.
            context.AddRange(
                new EcoAccess { Ecocentro = yard, Estate = Rows.Estate(verdi, milano, "Via Dante", "7"), AccessDate = new DateTime(2025, 11, 4, 10, 15, 0),
                                EcoDeliveries = { new EcoDelivery { WasteType = "Wood", Amount = 3, Weight = 21.25m } } },
                new EcoAccess { Ecocentro = yard, Estate = Rows.Estate(neri, milano, "Viale Monza", "40"), AccessDate = new DateTime(2025, 11, 6, 8, 0, 0),
                                EcoDeliveries = { new EcoDelivery { WasteType = "Metal", Amount = 1, Weight = 5m }, new EcoDelivery { WasteType = "Paper", Amount = 2, Weight = 3.5m } } });
            await context.SaveChangesAsync();
        }

        using (var scope = provider.CreateScope())
        {
            var context = scope.ServiceProvider.GetRequiredService<YardContext>();
            // Eager loading follows estate to customer to campaign to order, so the asserts below
            // find that whole chain filled. Sorting by access time fixes the order of the results.
            var accesses = await context.EcoAccesses
                .Include(a => a.Ecocentro).Include(a => a.EcoDeliveries)
                .Include(a => a.Estate!).ThenInclude(e => e.Customer).ThenInclude(c => c.GestoCampaign).ThenInclude(g => g.Order)
                .OrderBy(a => a.AccessDate).ToListAsync();

            Assert.Equal([new DateTime(2025, 11, 4, 10, 15, 0), new DateTime(2025, 11, 6, 8, 0, 0)], accesses.Select(a => a.AccessDate));
            Assert.All(accesses, a => Assert.Equal("South yard", a.Ecocentro.Name));
            // Because of the sort by access time, the earlier access comes first, so the last
            // names follow the order in which the accesses were created.
            Assert.Equal(["Verdi", "Neri"], accesses.Select(a => a.Estate!.Customer.LastName));
            Assert.Equal(["Via Dante", "Viale Monza"], accesses.Select(a => a.Estate!.Street));
            // Both customers were built on one campaign. A tracking query returns one instance per
            // key, so both estates reach the very same object.
            Assert.Same(accesses[0].Estate!.Customer.GestoCampaign, accesses[1].Estate!.Customer.GestoCampaign);
            Assert.Equal("SUD", accesses[0].Estate!.Customer.GestoCampaign.Order!.Code);
            Assert.Equal([21.25m], accesses[0].EcoDeliveries.Select(d => d.Weight));
            // Deliveries are sorted by Id because the loaded collection has no set order. The
            // expected weights assume that the delivery listed first got the lower key.
            Assert.Equal([5m, 3.5m], accesses[1].EcoDeliveries.OrderBy(d => d.Id).Select(d => d.Weight));
        }
    }

    [Fact]
    public async Task RowsSavedWithoutTheirTextReadBackWithTheTextNull()
    {
        await using var provider = await YardDatabase.CreateAsync("notext");
        using (var scope = provider.CreateScope())
        {
            var context = scope.ServiceProvider.GetRequiredService<YardContext>();
            var order = Rows.Order("TXT");
            var company = Rows.Company("TXT");
            var equipmentType = new EquipmentType { Order = order };
            // Each row gets only the relations and values it needs to be saved, and every text
            // column asserted below is left unset.
            context.AddRange(
                new Estate { Customer = Rows.Customer(new GestoCampaign { Order = order }, "C1", "Ada", "Neri") },
                new Street(),
                new QualitySheetCategoryRow { QualitySheetCategory = new QualitySheetCategory { QualitySheet = new QualitySheet { Name = "Q" } } },
                new FixActivity { Enabled = true, Group = new FixActivityGroup() },
                new FixCard { Company = company, StartUseDate = new DateTime(2026, 1, 1), ExpirationDate = new DateTime(2027, 1, 1) },
                new EquipmentCheck { Equipment = new Equipment { EquipmentType = equipmentType }, User = new User() },
                new ExpiryAlert { Rule = new FixExpiryRule(), Vehicle = Rows.Vehicle(company, "TX1") });
            await context.SaveChangesAsync();
        }

        using (var scope = provider.CreateScope())
        {
            var context = scope.ServiceProvider.GetRequiredService<YardContext>();
            // SingleAsync fails unless exactly one row of the type exists in this database.
            var estate = await context.Estates.SingleAsync();
            var row = await context.QualitySheetCategoryRows.SingleAsync();
            var activity = await context.FixActivities.Include(a => a.Group).SingleAsync();

            Assert.Equal((null, null, null, null), (estate.CodeComune, estate.Street, estate.Notes, estate.Optional1));
            Assert.Null((await context.Streets.SingleAsync()).CodeComune);
            // The list text stored as null still reads back through SignalOrigins as an empty
            // list.
            Assert.Equal((null, null), (row.Description, row.SignalOriginsList));
            Assert.Empty(row.SignalOrigins);
            // The group is loaded with Include so that its own Description can be checked as well.
            Assert.Equal((null, null, null), (activity.Code, activity.Description, activity.Group.Description));
            Assert.Null((await context.FixCards.SingleAsync()).Code);
            Assert.Null((await context.EquipmentTypes.SingleAsync()).Name);
            Assert.Null((await context.EquipmentChecks.SingleAsync()).Notes);
            Assert.Null((await context.ExpiryAlerts.SingleAsync()).AlertMessage);
        }
    }

    [Fact]
    public async Task QualitySheetCategoryRowListsAreStoredAndReadBackFromTheDatabase()
    {
        await using var provider = await YardDatabase.CreateAsync("qualitylists");
        using (var scope = provider.CreateScope())
        {
            var context = scope.ServiceProvider.GetRequiredService<YardContext>();
            // MissionActivityTypes is an empty list, so its column holds empty text, which must
            // also read back as an empty list.
            context.Add(new QualitySheetCategoryRow
            {
                Name = "Collections",
                QualitySheetCategory = new QualitySheetCategory { Name = "Service", QualitySheet = new QualitySheet { Name = "Monthly" } },
                SignalOrigins = [(SignalOrigin)2, (SignalOrigin)9], SignalTypes = [(SignalType)4], MissionActivityTypes = [],
                OmitSignalUndoneReasons = [(SignalQualityUndoneReason)1, (SignalQualityUndoneReason)3], WasteTypesId = [12, 40],
            });
            await context.SaveChangesAsync();
        }

        using (var scope = provider.CreateScope())
        {
            // A context from the new scope has nothing tracked, so the row is built from the
            // stored columns.
            var row = await scope.ServiceProvider.GetRequiredService<YardContext>().QualitySheetCategoryRows.SingleAsync();

            // The stored text keeps the comma-and-space format that the entity writes.
            Assert.Equal("2, 9", row.SignalOriginsList);
            Assert.Equal([(SignalOrigin)2, (SignalOrigin)9], row.SignalOrigins);
            Assert.Equal([(SignalType)4], row.SignalTypes);
            Assert.Empty(row.MissionActivityTypes);
            Assert.Equal([(SignalQualityUndoneReason)1, (SignalQualityUndoneReason)3], row.OmitSignalUndoneReasons);
            Assert.Equal([12, 40], row.WasteTypesId);
        }
    }
}
