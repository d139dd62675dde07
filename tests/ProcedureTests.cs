/*
 * Runs YardContext's stored-procedure calls against rows that ProcedureFixture builds once; the
 * fixture's comments spell out which service, user, vehicle, yard and customer each result should
 * count. Rows tied to the reference day serve the procedures that take a date. Vehicle calendars,
 * one planning item and the appointments use the current date, because sp_DemoGetVehiclesStats
 * takes no date and appointments count from today on. EmptyDatabaseProcedureTests runs the one-row
 * procedures on a database with no rows.
 */
using Aldavo.Labs.Data.YardEntities.Entities;
using Microsoft.Extensions.DependencyInjection;

namespace Aldavo.Labs.Data.YardEntities.Tests;

/// <summary>
/// Rows around the reference day, Monday 9 March 2026: four services with calendars, planning items
/// and waste types; users and vehicles with calendar periods; six yards with accesses over three
/// years; a campaign of four customers, two of one family, and another campaign's customer.
/// </summary>
public sealed class ProcedureFixture : IAsyncLifetime
{
    public static readonly DateTime Day = new(2026, 3, 9);

    public ServiceProvider Provider { get; private set; } = null!;
    public int CampaignId { get; private set; }
    public int YardId { get; private set; }
    /// <summary>
    /// Kept in creation order, so index 5 is the unnamed sixth yard.
    /// </summary>
    public List<int> YardIds { get; } = [];

    public async Task InitializeAsync()
    {
        Provider = await YardDatabase.CreateAsync("procedures");
        using var scope = Provider.CreateScope();
        var context = scope.ServiceProvider.GetRequiredService<YardContext>();
        var order = Rows.Order("PRC");
        var today = DateTime.Today;

        // Services: S1 paper (a waste type with no description), on the calendar after the day and planned on it; S2 paper, on the
        // calendar before the day and planned on it with no end; S3 glass, planned on the day but
        // canceled; S4 with no waste type, planned two days later and today with a vehicle.
        var paper = new WasteType();
        var glass = new WasteType { Description = "Glass" };
        var s1 = Rows.Service(order, "S1");
        s1.WasteType = paper;
        s1.ServiceCalendars.Add(new ServiceCalendar { Date = Day.AddDays(1) });
        var s2 = Rows.Service(order, "S2");
        s2.WasteType = paper;
        s2.ServiceCalendars.Add(new ServiceCalendar { Date = Day.AddDays(-5) });
        var s3 = Rows.Service(order, "S3");
        s3.WasteType = glass;
        var s4 = Rows.Service(order, "S4");
        var users = Enumerable.Range(0, 3).Select(_ => new User()).ToArray();
        // S1 runs 08:00-10:00 on the day and S2 from 09:00 with no end: at 09:30 both are in
        // progress, and at 10:30 S1 is completed.
        var s1Item = Rows.PlanningItem(s1, Day.AddHours(8), Day.AddHours(10));
        s1Item.Users = [users[0], users[1]];
        var s2Item = Rows.PlanningItem(s2, Day.AddHours(9));
        // users[1] is on two items yet counts once among the 2 planned users.
        s2Item.Users = [users[1]];
        var s3Item = Rows.PlanningItem(s3, Day.AddHours(9), Day.AddHours(9.5));
        // Canceled, so glass drops out of the waste type stats. That leaves paper, with S1 and S2
        // both planned on the day, which gives "- 2"; S4 has no waste type.
        s3Item.Canceled = true;
        var company = Rows.Company("UTIL");
        var vehicles = Enumerable.Range(1, 3).Select(i => Rows.Vehicle(company, $"AB{i}")).ToArray();
        var s4Today = Rows.PlanningItem(s4, today.AddHours(7));
        // Only V3 is planned today, so the planned vehicle count is 1.
        s4Today.Vehicle = vehicles[2];
        context.AddRange(users);
        context.AddRange(s1Item, s2Item, s3Item, Rows.PlanningItem(s4, Day.AddDays(2)), s4Today);

        // U1 and U3 (open-ended) are off on the day, U2 only earlier; V1 and V2 (open-ended) are
        // off today, V3 only until yesterday. User calendars hold the users' keys alone.
        await context.SaveChangesAsync();
        // These Ids were assigned by the save above. U1's period covers the day, U2's ends five
        // days before it, and U3's open period began two days before: 2 are off.
        context.AddRange(
            new UserCalendar { UserId = users[0].Id, StartDate = Day.AddDays(-1), EndDate = Day.AddDays(1) },
            new UserCalendar { UserId = users[1].Id, StartDate = Day.AddDays(-10), EndDate = Day.AddDays(-5) },
            new UserCalendar { UserId = users[2].Id, StartDate = Day.AddDays(-2) });
        // V1 spans today, V2 is open from three days ago, and V3 ended yesterday: 2 are off.
        context.AddRange(
            new VehicleCalendar { Vehicle = vehicles[0], Notes = "", StartDate = today.AddDays(-1), EndDate = today.AddDays(1) },
            new VehicleCalendar { Vehicle = vehicles[1], Notes = "", StartDate = today.AddDays(-3) },
            new VehicleCalendar { Vehicle = vehicles[2], Notes = "", StartDate = today.AddDays(-9), EndDate = today.AddDays(-1) });

        // Yard k delivers k kg in month k of 2026, yard 6 has no name; yard 1 also 50 kg in February 2025, yard 2 99 kg in 2024.
        var yards = Enumerable.Range(1, 6).Select(i => new Yard { Name = i < 6 ? $"Yard {i}" : null, Order = order }).ToArray();
        // Yard k weighs k kg, so the unnamed yard 6 tops the year with 6, and the top five run
        // from yard 6 down to yard 2.
        for (var k = 1; k <= 6; k++)
            context.Add(Access(yards[k - 1], new DateTime(2026, k, 10), k));
        // Yard 1's access in the earlier year sums 30 + 20 = 50 into one February row; yard 2's
        // access falls in neither year asked.
        context.AddRange(Access(yards[0], new DateTime(2025, 2, 1), 30, 20), Access(yards[1], new DateTime(2024, 5, 1), 99));

        // Anna Rossi and Marco Rossini are one family; Luca Verdi lives in Via Rossini; Rosa Bianchi
        // matches nothing of "ross". Only Anna has an appointment at the yard from today on.
        var campaign = new GestoCampaign { Order = order };
        var comune = new Comuni { Code = "001272", Name = "Torino" };
        var anna = Rows.Customer(campaign, "R01", "Anna", "Rossi");
        var marco = Rows.Customer(campaign, "R02", "Marco", "Rossini");
        // The shared family code makes each of these two customers the other's family member in
        // the search rows.
        anna.FamilyCode = marco.FamilyCode = "F1";
        var luca = Rows.Customer(campaign, "V01", "Luca", "Verdi");
        var rosa = Rows.Customer(campaign, "B01", "Rosa", "Bianchi");
        context.AddRange(Rows.Estate(anna, comune, "Via Po", "1"), Rows.Estate(marco, comune, "Via Po", "2"),
                         Rows.Estate(luca, comune, "Via Rossini", "3"), Rows.Estate(rosa, comune, "Via Garibaldi", "4"),
                         Rows.Estate(Rows.Customer(new GestoCampaign { Order = order }, "R09", "Paolo", "Rossi"), comune, "Via Po", "9"));
        // Only R01's appointment is at the searched yard, not deleted and after today; the deleted
        // one and the past one give HasAppointment false.
        context.AddRange(
            new YardAppointment { Customer = anna, Yard = yards[0], AppointmentDate = today.AddDays(1), Email = "" },
            new YardAppointment { Customer = marco, Yard = yards[0], AppointmentDate = today.AddDays(1), Email = "", Deleted = true },
            new YardAppointment { Customer = luca, Yard = yards[0], AppointmentDate = today.AddDays(-1), Email = "" },
            new YardAppointment { Customer = rosa, Yard = yards[1], AppointmentDate = today.AddDays(1), Email = "" });

        await context.SaveChangesAsync();
        (CampaignId, YardId) = (campaign.Id, yards[0].Id);
        YardIds.AddRange(yards.Select(y => y.Id));
    }

    /// <summary>
    /// Builds one access to the yard on the date, with one delivery for each weight given.
    /// </summary>
    private static EcoAccess Access(Yard yard, DateTime date, params decimal[] weights) => new()
    {
        Ecocentro = yard, AccessDate = date, EcoDeliveries = weights.Select(w => new EcoDelivery { Weight = w }).ToList(),
    };

    public async Task DisposeAsync() => await Provider.DisposeAsync();
}

public class ProcedureTests(ProcedureFixture fixture) : IClassFixture<ProcedureFixture>
{
    private readonly YardContext context = fixture.Provider.CreateScope().ServiceProvider.GetRequiredService<YardContext>();

    [Fact]
    public async Task ServiceCalendarStatsCountServicesByCalendarAndPlanningFromTheDay()
    {
        // There are 4 services, and only S1 has a calendar date from the day on, and it is
        // planned. S2 (whose calendar date is before the day), S3 and S4 are planned without one:
        // 3.
        var stats = await context.sp_DemoGetServiceCalendarStats(ProcedureFixture.Day);

        Assert.Equal((4, 1, 1, 3), (stats.TotalServices, stats.ServicesWithCalendar, stats.ServicesWithCalendarAndPlanning, stats.ServicesWithPlanningNoCalendar));
    }

    [Fact]
    public async Task PlannedWasteTypesStatsCountTheServicesPlannedOnTheDayAndNotCanceled()
    {
        var stats = await context.sp_DemoGetPlannedWasteTypesStats(ProcedureFixture.Day);

        Assert.Equal(["- 2"], stats.Select(s => $"{s.Description ?? "-"} {s.ServiceCount}"));
    }

    [Fact]
    public async Task WasteByMonthSumsTheDeliveriesOfBothYearsByMonth()
    {
        // The months of both years come in order, with the earlier year's February (50) first.
        var months = await context.sp_DemoGetWasteByMonth(2026, 2025);

        Assert.Equal(["2025-2 50", "2026-1 1", "2026-2 2", "2026-3 3", "2026-4 4", "2026-5 5", "2026-6 6"],
                     months.Select(m => $"{m.Year}-{m.Month} {m.TotalWeight:0.##}"));
    }

    [Fact]
    public async Task TopYardsByWeightGivesTheFiveHeaviestYardsOfTheYear()
    {
        var yards = (await context.sp_DemoGetTopYardsByWeight(2026)).ToList();

        Assert.Equal(["- 6", "Yard 5 5", "Yard 4 4", "Yard 3 3", "Yard 2 2"], yards.Select(y => $"{y.YardName ?? "-"} {y.TotalWeight:0.##}"));
        Assert.Equal(fixture.YardIds[5], yards[0].YardId);
    }

    [Fact]
    public async Task YardCustomersMatchTheSearchInEachFieldWithFamilyAndAppointment()
    {
        // The upper-case search matches mixed-case data. Traced: the two family customers match on
        // last name (type 1), ranked 1 and 2; V01 matches only on its street (type 5), rank 3; B01
        // matches nothing.
        var rows = (await context.sp_GetYardCustomers(fixture.CampaignId, fixture.YardId, "ROSS")).ToList();

        Assert.Equal(["Rossi 1 1 Rossini True", "Rossini 1 2 Rossi False", "Verdi 5 3 - False"],
                     rows.Select(r => $"{r.LastName} {r.MatchType} {r.Rank} {r.FamilyMember_LastName ?? "-"} {r.HasAppointment}"));
        Assert.Equal(("R01", "Anna", "R01CF", "Via Po", "1", "Torino", "Marco", "R02CF"),
                     (rows[0].ConferrerCode, rows[0].FirstName, rows[0].FiscalCode, rows[0].Street, rows[0].Number, rows[0].City,
                      rows[0].FamilyMember_FirstName, rows[0].FamilyMember_FiscalCode));
    }

    [Fact]
    public async Task ANullSearchMatchesEveryCustomerOfTheCampaignUpToTheLimit()
    {
        // All four customers of this campaign come back, ordered by last name; a limit of 2 keeps
        // the first two.
        Assert.Equal(["Bianchi", "Rossi", "Rossini", "Verdi"], (await context.sp_GetYardCustomers(fixture.CampaignId, fixture.YardId, null!)).Select(r => r.LastName));
        Assert.Equal(["Bianchi", "Rossi"], (await context.sp_GetYardCustomers(fixture.CampaignId, fixture.YardId, null!, 2)).Select(r => r.LastName));
    }

    [Fact]
    public async Task TodayPlanningProgressCountsTheDayItemsCompletedAndInProgress()
    {
        // The canceled S3 is left out of TotalMax. At 09:30 neither counted item has ended; at
        // 10:30 S1 has, and S2, having no end, stays in progress.
        var progress = await context.sp_DemoGetTodayPlanningProgress(ProcedureFixture.Day.AddHours(9.5));

        Assert.Equal((2, 0, 2), (progress.TotalMax, progress.Completed, progress.InProgress));
        progress = await context.sp_DemoGetTodayPlanningProgress(ProcedureFixture.Day.AddHours(10.5));
        Assert.Equal((2, 1, 1), (progress.TotalMax, progress.Completed, progress.InProgress));
    }

    [Fact]
    public async Task UsersStatsCountUsersOffOnTheDayAndPlannedOnIt()
    {
        // There are 3 users, 2 off (U1 and U3), and 2 planned on the day (users[0] and users[1]).
        var stats = await context.sp_DemoGetUsersStats(ProcedureFixture.Day);

        Assert.Equal((3, 2, 2), (stats.Count, stats.Unavailabilities, stats.Planned));
    }

    [Fact]
    public async Task VehiclesStatsCountVehiclesOffTodayAndPlannedToday()
    {
        var stats = await context.sp_DemoGetVehiclesStats();

        Assert.Equal((3, 2, 1), (stats.Count, stats.Unavailabilities, stats.Planned));
    }
}

/// <summary>
/// Builds its own database with no rows, apart from ProcedureFixture's.
/// </summary>
public class EmptyDatabaseProcedureTests
{
    [Fact]
    public async Task TheOneRowProceduresGiveARowOfZerosOnAnEmptyDatabase()
    {
        await using var provider = await YardDatabase.CreateAsync("empty");
        var context = provider.CreateScope().ServiceProvider.GetRequiredService<YardContext>();

        var calendar = await context.sp_DemoGetServiceCalendarStats(ProcedureFixture.Day);
        var progress = await context.sp_DemoGetTodayPlanningProgress(ProcedureFixture.Day);
        var users = await context.sp_DemoGetUsersStats(ProcedureFixture.Day);
        var vehicles = await context.sp_DemoGetVehiclesStats();

        Assert.Equal((0, 0, 0, 0), (calendar.TotalServices, calendar.ServicesWithCalendar, calendar.ServicesWithCalendarAndPlanning, calendar.ServicesWithPlanningNoCalendar));
        Assert.Equal((0, 0, 0), (progress.TotalMax, progress.Completed, progress.InProgress));
        Assert.Equal((0, 0, 0, 0, 0, 0), (users.Count, users.Unavailabilities, users.Planned, vehicles.Count, vehicles.Unavailabilities, vehicles.Planned));
    }
}
