/*
 * Seeds one shared database with a contract, its yards, vehicles, service, activity, fuelings and
 * bin deliveries. It then reads the database views mapped on YardContext and checks each one
 * against values worked out from that seed. ViewFixture builds the data once and keeps the
 * generated ids, and ViewTests receives it as a class fixture. The tests only read, so they can
 * run in any order against the same rows.
 */
using Aldavo.Labs.Data.YardEntities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Aldavo.Labs.Data.YardEntities.Tests;

/// <summary>
/// A contract with two yards; a user, a compactor and a vehicle with no type; a service of a
/// bookable type with two bins; an activity with two elements; fuelings and a year of use of the
/// compactor; bins delivered to a shop's estate.
/// </summary>
public sealed class ViewFixture : IAsyncLifetime
{
    public ServiceProvider Provider { get; private set; } = null!;
    public int OrderId, UserId, CompactorId, UntypedId, ServiceId, ActivityId, ShopId, ShopEstateId, CampaignId, BinTypeId;
    public int[] YardIds = [];

    public async Task InitializeAsync()
    {
        Provider = await YardDatabase.CreateAsync("views");
        using var scope = Provider.CreateScope();
        var context = scope.ServiceProvider.GetRequiredService<YardContext>();
        var order = Rows.Order("VWS");
        var north = new Yard { Name = "North", Order = order };
        var south = new Yard { Name = "South", Order = order };
        // The user belongs to the contract and to both yards, so the user selector expects both
        // yard ids joined by a comma with no space.
        var user = new User { Orders = [order], Yards = [north, south] };
        var compactorType = new VehicleType { Code = "CMP", Description = "Compactor" };
        var utilizer = Rows.Company("UT1");
        utilizer.CompanyName = "Utilizer Spa";
        var compactor = Rows.Vehicle(utilizer, "AA111BB");
        compactor.VehicleType = compactorType;
        compactor.Yards = [north];
        // This association gives the compactor its contract in the vehicle views. The untyped
        // vehicle has none, so its OrderId is expected to be null.
        compactor.VehicleOrders = [new VehicleOrder { Order = order, AssociationDate = new DateTime(2026, 1, 1) }];
        var untyped = Rows.Vehicle(utilizer, "CC222DD");
        var service = Rows.Service(order, "SRV");
        service.Description = "Bin emptying";
        service.Yards = [south];
        service.ServiceType = new ServiceType { Code = "EMP", Description = "Emptying", SignalType = 3, Bookable = true, ServiceClass = new ServiceClass() };
        var campaign = new GestoCampaign { Order = order };
        var binType = new BinType { Code = "B120", Campaign = campaign };
        service.Bins = [new Bin { BinType = binType }, new Bin { BinType = binType }];
        // The activity runs ten hours within one day, which is the FinalHours that the vehicle
        // cost view is expected to report. It has two elements, and only one of them has Exite
        // set.
        var activity = new Activity
        {
            Service = service, Vehicle = compactor, PlanningItem = Rows.PlanningItem(service, new DateTime(2026, 3, 2, 6, 0, 0)),
            ExecutionDate = new DateTime(2026, 3, 2, 6, 0, 0), EndDate = new DateTime(2026, 3, 2, 16, 0, 0),
            ActivityElements = [new ActivityElement { Exite = 1 }, new ActivityElement()], ActivityUsers = [new ActivityUser { User = user }],
        };
        // Only the user, the untyped vehicle and the activity are added; the order, yards,
        // compactor, service, bins and planning are reached from them and inserted with them.
        context.AddRange(user, untyped, activity);

        // The compactor fuels 10 l at 1.50 and 20 l at 1.60 in 2026 and works 10 hours in it.
        context.AddRange(
            new EconomyFueling { Vehicle = compactor, FuelDate = new DateTime(2026, 2, 1), FuelType = 1, Amount = 10, UnitCost = 1.50m },
            new EconomyFueling { Vehicle = compactor, FuelDate = new DateTime(2026, 5, 1), FuelType = 1, Amount = 20, UnitCost = 1.60m },
            new EconomyFueling { Vehicle = compactor, FuelDate = new DateTime(2025, 12, 31), FuelType = 1, Amount = 99, UnitCost = 9m },
            new EconomyVehicleType { Order = order, VehicleType = compactorType, Year = 2026, BudgetYearlyUseHours = 1200, FinalHourlyAmortizationCost = 2m });

        // Three bins reach the shop's estate on 1 April, one of them removed on 5 April.
        var shop = Rows.Customer(campaign, "S01", "", "Shop");
        shop.Street = "Via Roma";
        var shopEstate = Rows.Estate(shop, new Comuni { Code = "001", Name = "Torino" }, "Via Roma", "1");
        // This is a second estate of the shop, with no bins. The outcome view is expected to give
        // a row with Result 0 and Delivered 0 next to the row with three.
        var emptyEstate = Rows.Estate(shop, shopEstate.CodeComuneNavigation, "Via Roma", "2");
        // Two bins arrive at this time and one an hour later, all on the same day. The third is
        // removed four days later, so two bins remain at the shop's estate.
        var april = new DateTime(2026, 4, 1, 9, 0, 0);
        context.AddRange(emptyEstate,
            new BinEstate { Bin = new Bin { BinType = binType }, Estate = shopEstate, AssociationDate = april, Reliable = true },
            new BinEstate { Bin = new Bin { BinType = binType }, Estate = shopEstate, AssociationDate = april.AddHours(1), Reliable = true },
            new BinEstate { Bin = new Bin { BinType = binType }, Estate = shopEstate, AssociationDate = april, RemoveDate = april.AddDays(4), Reliable = true });
        await context.SaveChangesAsync();

        (OrderId, UserId, CompactorId, UntypedId, ServiceId, ActivityId) = (order.Id, user.Id, compactor.Id, untyped.Id, service.Id, activity.Id);
        (ShopId, ShopEstateId, CampaignId, BinTypeId, YardIds) = (shop.Id, shopEstate.Id, campaign.Id, binType.Id, [north.Id, south.Id]);
    }

    public async Task DisposeAsync() => await Provider.DisposeAsync();
}

public class ViewTests(ViewFixture fixture) : IClassFixture<ViewFixture>
{
    /// <summary>
    /// xUnit makes a new ViewTests for each test, so each test reads through a context from its own
    /// scope, over the same seeded rows.
    /// </summary>
    private readonly YardContext context = fixture.Provider.CreateScope().ServiceProvider.GetRequiredService<YardContext>();

    [Fact]
    public async Task SelectorsListUsersVehiclesAndServicesWithTheirContractAndYards()
    {
        var user = await context.VwUserSelectorOptions.SingleAsync();
        var vehicles = await context.VwVehicleSelectorOptions.OrderBy(v => v.Plate).ToListAsync();
        var service = await context.VwServiceSelectorOptions.SingleAsync();

        Assert.Equal((fixture.UserId, fixture.OrderId, $"{fixture.YardIds[0]},{fixture.YardIds[1]}", false, null),
                     (user.Id, user.OrderId, user.YardIds, user.Disabled, user.LastName));
        // Sorted by plate, the compactor comes first, with its contract, type, utilizer code and
        // its only yard. The untyped vehicle has no contract or type and an empty yard list.
        Assert.Equal([(fixture.CompactorId, fixture.OrderId, "CMP", "UT1", $"{fixture.YardIds[0]}"), (fixture.UntypedId, null, null, "UT1", "")],
                     vehicles.Select(v => (v.Id, v.OrderId, v.TypeCode, v.Utilizer, v.YardIds)));
        Assert.Equal((fixture.ServiceId, "SRV", fixture.OrderId, $"{fixture.YardIds[1]}", (byte?)3, (bool?)true),
                     (service.Id, service.ServiceCode, service.OrderId, service.YardIds, service.SignalType, service.Bookable));
    }

    [Fact]
    public async Task EconomyCostsComputeFuelByYearAndVehicleHourlyCostsFromUse()
    {
        var fuel = await context.VwEconomyFuelTypesYearlyCosts.OrderBy(f => f.FuelDate).ToListAsync();
        var compactor = await context.VwEconomyVehiclesYearlyCosts.SingleAsync(v => v.VehicleTypeCode == "CMP");

        // The single expected row sums the two fuelings of the year: 10 × 1.50 + 20 × 1.60 = 15 +
        // 32 = 47. The fueling from the year before appears in no row of the result.
        Assert.Equal([(fixture.OrderId, 2026, (short)1, 47m)], fuel.Select(f => (f.OrderId, f.FuelDate!.Value, f.FuelType, f.FuelCosts!.Value)));
        // FinalFuelHourlyCost is that fuel cost over the ten hours worked, 47 / 10 = 4.70. The
        // budget hours and the amortization cost come from the economy vehicle type row.
        Assert.Equal((fixture.OrderId, (short)2026, 1200, 2m, 10, 4.70m),
                     (compactor.OrderId, compactor.Year, compactor.BudgetYearlyUseHours, compactor.FinalHourlyAmortizationCost, compactor.FinalHours, compactor.FinalFuelHourlyCost));
    }

    [Fact]
    public async Task CompactListsSummariseVehiclesAndActivities()
    {
        var vehicles = await context.VwCompactVehicles.OrderBy(v => v.Plate).ToListAsync();
        var activity = await context.VwCompactActivities.SingleAsync();

        // The untyped vehicle reads its type as empty text and has no contract, so its Orders and
        // OrderId are null. The compactor's Orders is its one contract id as text.
        Assert.Equal([("Compactor", "CMP", "Utilizer Spa", $"{fixture.OrderId}", (int?)fixture.OrderId), ("", "", "Utilizer Spa", null, null)],
                     vehicles.Select(v => (v.VehicleType, v.VehicleTypeCode, v.Utilizer, v.Orders, v.OrderId)));
        Assert.Equal((fixture.ActivityId, fixture.OrderId, "SRV", "AA111BB", $"{fixture.UserId}", 2, 2, 1, null),
                     (activity.Id, activity.OrderId, activity.ServiceCode, activity.VehiclePlate, activity.Operatori,
                      activity.TotalElement, activity.TotalActivityElements, activity.ExitedElement, activity.TotalVirtualElement));
    }

    [Fact]
    public async Task BinsAndDeliveriesCountWhatReachedEachStoreAndDay()
    {
        var store = await context.VwBinsForStores.SingleAsync();
        var byDate = await context.VwDeliveredBinsByDates.SingleAsync();
        var outcomes = await context.VwDeliveryExites.OrderByDescending(d => d.Delivered).ToListAsync();
        var serviceBins = await context.VwServiceBins.ToListAsync();

        // BinCount is 2 because three bins were associated with the shop's estate and one of them
        // was removed.
        Assert.Equal((fixture.ShopId, "Shop", "Via Roma", 2, fixture.BinTypeId), (store.StoreId, store.StoreName, store.StoreStreet, store.BinCount, store.BinTypeId));
        // All three associations fall on the same day, the removed one included, so that day
        // counts 3, and Dt carries no time of day.
        Assert.Equal((1L, new DateTime(2026, 4, 1), fixture.CampaignId, 3), (byDate.Id, byDate.Dt!.Value, byDate.CampaignId!.Value, byDate.Cnt!.Value));
        Assert.Equal([(1, 3, fixture.CampaignId), (0, 0, fixture.CampaignId)], outcomes.Select(d => (d.Result, d.Delivered, d.GestoCampaignId)));
        // Only the service's two bins are expected with this code and contract and no latitude.
        // The three estate bins are not linked to the service.
        Assert.Equal(2, serviceBins.Count(b => b.ServiceCode == "SRV" && b.OrderId == fixture.OrderId && b.Lat == null));
    }
}
