/*
 * Checks YardContext's calendar functions against one fixture database: a service's calendar
 * dates, its slots for a date and for a period, appointment counts, and LINQ composed on top.
 * xUnit builds CalendarFixture once for the class. The expected slots follow from the fixture's
 * times: on Monday the weekday shift gives the hours, and on other calendar days the service's own
 * start and end times do.
 */
using Aldavo.Labs.Data.YardEntities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Aldavo.Labs.Data.YardEntities.Tests;

/// <summary>
/// A booking service open 08:00-12:00 in one-hour slots, with a Monday shift of 14:00-16:00, on the
/// calendar on Monday 9 and Tuesday 10 March 2026; appointments on Monday at 14:30, 14:45 and 15:10,
/// and one at 14:30 for another service.
/// </summary>
public sealed class CalendarFixture : IAsyncLifetime
{
    /// <summary>
    /// Fixed days keep the expected slots independent of when the tests run; Wednesday is off the
    /// calendar for the empty case.
    /// </summary>
    public static readonly DateTime Monday = new(2026, 3, 9), Tuesday = new(2026, 3, 10), Wednesday = new(2026, 3, 11);

    public ServiceProvider Provider { get; private set; } = null!;
    public int BookingId { get; private set; }
    public int NoDurationId { get; private set; }

    public async Task InitializeAsync()
    {
        Provider = await YardDatabase.CreateAsync("calendar");
        using var scope = Provider.CreateScope();
        var context = scope.ServiceProvider.GetRequiredService<YardContext>();
        var order = Rows.Order("CAL");
        var booking = Rows.Service(order, "BOOK");
        booking.StartTime = new TimeSpan(8, 0, 0);
        booking.EndTime = new TimeSpan(12, 0, 0);
        // Slots of 60 minutes hold 5 each, so the 14:00-16:00 shift yields two slots, each with
        // capacity 5.
        booking.SlotDuration = 60;
        booking.SlotCapacity = 5;
        // Day 1 is the weekday that the tests treat as Monday, so on Monday this shift gives the
        // slots instead of 08:00-12:00.
        booking.ServiceDaysTimeShifts.Add(new ServiceDaysTimeShift { Day = 1, StartTime = new TimeSpan(14, 0, 0), EndTime = new TimeSpan(16, 0, 0) });
        booking.ServiceCalendars.Add(new ServiceCalendar { Date = Monday });
        booking.ServiceCalendars.Add(new ServiceCalendar { Date = Tuesday });
        // No SlotDuration is set, so this service gives no slots even on a calendar day.
        var noDuration = Rows.Service(order, "NODUR");
        noDuration.StartTime = new TimeSpan(8, 0, 0);
        noDuration.EndTime = new TimeSpan(12, 0, 0);
        noDuration.ServiceCalendars.Add(new ServiceCalendar { Date = Monday });
        var bookingItem = Rows.PlanningItem(booking, Monday);
        var otherItem = Rows.PlanningItem(noDuration, Monday);
        var account = new Account();
        // Traced: 14:30 and 14:45 fall in the 14:00-15:00 slot (count 2), and 15:10 falls in
        // 15:00-16:00 (count 1). The other service's 14:30 must not count.
        foreach (var (item, time) in new[] { (bookingItem, "14:30"), (bookingItem, "14:45"), (bookingItem, "15:10"), (otherItem, "14:30") })
            context.Add(new Signal { PlanningItem = item, Operator = account, AppointmentDate = Monday + TimeSpan.Parse(time), ToDeliver = false });
        await context.SaveChangesAsync();
        (BookingId, NoDurationId) = (booking.Id, noDuration.Id);
    }

    public async Task DisposeAsync() => await Provider.DisposeAsync();
}

public class CalendarFunctionTests(CalendarFixture fixture) : IClassFixture<CalendarFixture>
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so each test gets its own scope and
    /// context over the shared database.
    /// </summary>
    private readonly YardContext context = fixture.Provider.CreateScope().ServiceProvider.GetRequiredService<YardContext>();

    [Fact]
    public async Task GetServiceCalendarGivesTheServiceCalendarDates()
    {
        var dates = await context.GetServiceCalendar(fixture.BookingId).OrderBy(d => d.Date).ToListAsync();

        Assert.All(dates, d => Assert.Equal(fixture.BookingId, d.ServiceId));
        Assert.Equal([CalendarFixture.Monday, CalendarFixture.Tuesday], dates.Select(d => d.Date));
    }

    [Fact]
    public async Task GetServiceSlotsByDateCutsTheWeekdayShiftAndCountsItsAppointments()
    {
        // Passing true asks for appointment counts; without it the counts stay 0.
        var slots = await context.GetServiceSlotsByDate(fixture.BookingId, CalendarFixture.Monday, true).OrderBy(s => s.StartDate).ToListAsync();

        Assert.Equal(["14:00-15:00 5 2", "15:00-16:00 5 1"], slots.Select(s => $"{s.StartDate:HH:mm}-{s.EndDate:HH:mm} {s.Capacity} {s.AppointmentsCount}"));
        Assert.All(slots, s => Assert.Equal(CalendarFixture.Monday, s.StartDate.Date));
    }

    [Fact]
    public async Task GetServiceSlotsByPeriodCoversBothEndsFollowingTheShiftElseTheServiceTimes()
    {
        // Both ends are included. Monday takes its shift (14:00, 15:00), and Tuesday, which has no
        // shift, takes 08:00-12:00 in four one-hour slots.
        var slots = await context.GetServiceSlotsByPeriod(fixture.BookingId, CalendarFixture.Monday, CalendarFixture.Tuesday).OrderBy(s => s.StartDate).ToListAsync();

        Assert.Equal(["09 14:00", "09 15:00", "10 08:00", "10 09:00", "10 10:00", "10 11:00"], slots.Select(s => $"{s.StartDate:dd HH:mm}"));
        Assert.All(slots, s => Assert.Equal(s.StartDate.AddHours(1), s.EndDate));
    }

    [Fact]
    public async Task NoSlotsOffTheCalendarOrWithoutASlotDuration()
    {
        Assert.Empty(await context.GetServiceSlotsByDate(fixture.BookingId, CalendarFixture.Wednesday).ToListAsync());
        Assert.Empty(await context.GetServiceSlotsByDate(fixture.NoDurationId, CalendarFixture.Monday).ToListAsync());
    }

    [Fact]
    public async Task AppointmentsAreCountedOnlyWhenAsked()
    {
        var slots = await context.GetServiceSlotsByDate(fixture.BookingId, CalendarFixture.Monday).ToListAsync();

        Assert.Equal(2, slots.Count);
        Assert.All(slots, s => Assert.Equal(0, s.AppointmentsCount));
    }

    [Fact]
    public async Task ALinqFilterAndOrderComposedOnAFunctionRunInSql()
    {
        // Of the six slots in the period, only Tuesday 09:00 and later are kept (09, 10 and 11),
        // and the descending order reverses them.
        var query = context.GetServiceSlotsByPeriod(fixture.BookingId, CalendarFixture.Monday, CalendarFixture.Tuesday)
            .Where(s => s.StartDate >= CalendarFixture.Tuesday.AddHours(9)).OrderByDescending(s => s.StartDate);

        // The filter and the order must appear in the SQL text, which shows that they compose onto
        // the function query and are not applied in memory.
        Assert.Contains("WHERE", query.ToQueryString());
        Assert.Contains("ORDER BY", query.ToQueryString());
        Assert.Equal([11, 10, 9], (await query.ToListAsync()).Select(s => s.StartDate.Hour));
    }
}
