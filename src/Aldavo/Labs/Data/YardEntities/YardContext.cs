/*
 * Extends the YardContext EF Core model with three table-valued SQL functions and several keyless
 * result types, and exposes methods that query them. OnModelCreatingPartial must register each
 * function and result type first, because FromExpression and Set<T>().FromSqlRaw only work with
 * functions and types the model knows. The stored-procedure methods pass their arguments as
 * positional SQL parameters and read all rows into an array. They then return either the whole
 * array or only its first row. Columns are matched to properties by name, spelled out per type or,
 * for the customer search, found by reflection.
 */
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Aldavo.Labs.Data.YardEntities.Results;
using Aldavo.Labs.Utilities;

namespace Aldavo.Labs.Data.YardEntities;

public partial class YardContext
{
    /// <summary>
    /// This is a partial method, so its body runs only when the other part of YardContext calls it
    /// while building the model. Without these registrations the function and procedure methods
    /// below fail at run time.
    /// </summary>
    partial void OnModelCreatingPartial(ModelBuilder modelBuilder)
    {
        // Each lambda only tells EF which method to map as a database function. The default
        // arguments are never evaluated as a real call.
        modelBuilder.HasDbFunction(() => this.GetServiceCalendar(default));
        modelBuilder.HasDbFunction(() => this.GetServiceSlotsByDate(default, default, default));
        modelBuilder.HasDbFunction(() => this.GetServiceSlotsByPeriod(default, default, default, default));

        modelBuilder.Entity<SpDemoGetServiceCalendarStatsResults>(eb =>
        {
            // The type is keyless and mapped to no table or view, so migrations create nothing for
            // it. Its rows can be read only through raw SQL such as the EXEC calls below, and EF
            // never tracks them.
            eb.HasNoKey();
            eb.ToView(null);

            // Column names equal the property names, so the procedure's result set must contain
            // these exact column names. If a mapped column is missing, materialization throws.
            eb.Property(p => p.TotalServices).HasColumnName(nameof(SpDemoGetServiceCalendarStatsResults.TotalServices));
            eb.Property(p => p.ServicesWithCalendar).HasColumnName(nameof(SpDemoGetServiceCalendarStatsResults.ServicesWithCalendar));
            eb.Property(p => p.ServicesWithCalendarAndPlanning).HasColumnName(nameof(SpDemoGetServiceCalendarStatsResults.ServicesWithCalendarAndPlanning));
            eb.Property(p => p.ServicesWithPlanningNoCalendar).HasColumnName(nameof(SpDemoGetServiceCalendarStatsResults.ServicesWithPlanningNoCalendar));
        });

        modelBuilder.Entity<SpDemoGetPlannedWasteTypesStats>(eb =>
        {
            eb.HasNoKey();
            eb.ToView(null);

            eb.Property(p => p.Description).HasColumnName(nameof(SpDemoGetPlannedWasteTypesStats.Description));
            eb.Property(p => p.ServiceCount).HasColumnName(nameof(SpDemoGetPlannedWasteTypesStats.ServiceCount));
        });

        modelBuilder.Entity<SpDemoGetWasteByMonthResult>(eb =>
        {
            eb.HasNoKey();
            eb.ToView(null);

            eb.Property(p => p.Year).HasColumnName(nameof(SpDemoGetWasteByMonthResult.Year));
            eb.Property(p => p.Month).HasColumnName(nameof(SpDemoGetWasteByMonthResult.Month));
            eb.Property(p => p.TotalWeight).HasColumnName(nameof(SpDemoGetWasteByMonthResult.TotalWeight));
        });

        modelBuilder.Entity<SpDemoGetTopYardsByWeightResult>(eb =>
        {
            eb.HasNoKey();
            eb.ToView(null);

            eb.Property(p => p.YardId).HasColumnName(nameof(SpDemoGetTopYardsByWeightResult.YardId));
            eb.Property(p => p.YardName).HasColumnName(nameof(SpDemoGetTopYardsByWeightResult.YardName));
            eb.Property(p => p.TotalWeight).HasColumnName(nameof(SpDemoGetTopYardsByWeightResult.TotalWeight));
        });

        modelBuilder.Entity<SpDemoGetTodayPlanningProgress>(eb =>
        {
            eb.HasNoKey();
            eb.ToView(null);

            eb.Property(p => p.TotalMax).HasColumnName(nameof(SpDemoGetTodayPlanningProgress.TotalMax));
            eb.Property(p => p.Completed).HasColumnName(nameof(SpDemoGetTodayPlanningProgress.Completed));
            eb.Property(p => p.InProgress).HasColumnName(nameof(SpDemoGetTodayPlanningProgress.InProgress));
        });

        modelBuilder.Entity<SpDemoGetUsersStatsResults>(eb =>
        {
            eb.HasNoKey();
            eb.ToView(null);

            eb.Property(p => p.Count).HasColumnName(nameof(SpDemoGetUsersStatsResults.Count));
            eb.Property(p => p.Unavailabilities).HasColumnName(nameof(SpDemoGetUsersStatsResults.Unavailabilities));
            eb.Property(p => p.Planned).HasColumnName(nameof(SpDemoGetUsersStatsResults.Planned));
        });

        modelBuilder.Entity<SpDemoGetVehiclesStatsResults>(eb =>
        {
            eb.HasNoKey();
            eb.ToView(null);

            eb.Property(p => p.Count).HasColumnName(nameof(SpDemoGetVehiclesStatsResults.Count));
            eb.Property(p => p.Unavailabilities).HasColumnName(nameof(SpDemoGetVehiclesStatsResults.Unavailabilities));
            eb.Property(p => p.Planned).HasColumnName(nameof(SpDemoGetVehiclesStatsResults.Planned));
        });

        // Uses the same keyless setup as the blocks above, but maps every public property of the
        // type by reflection instead of listing each one.
        ConfigureStoredProcedureResult<SpGetYardCustomersResult>(modelBuilder);
    }

    #region > --- SQL Server Functions --- >

    public IQueryable<Models.ServiceCalendarDate> GetServiceCalendar(int serviceId)
    {
        // FromExpression receives an expression tree, so this apparent self-call never runs in
        // .NET. EF translates it into SQL that calls the function registered in
        // OnModelCreatingPartial, and the resulting query can be extended with further LINQ
        // operators.
        return FromExpression(() => GetServiceCalendar(serviceId));
    }

    /// <summary>
    /// includeAppointmentsCount defaults to false and is passed to SQL as the function's third
    /// argument.
    /// </summary>
    public IQueryable<Models.ServiceCalendarSlot> GetServiceSlotsByDate(int serviceId, DateTime date, bool includeAppointmentsCount = false)
    {
        return FromExpression(() => GetServiceSlotsByDate(serviceId, date, includeAppointmentsCount));
    }

    /// <summary>
    /// Ottiene l'elenco degli <see cref="Models.ServiceCalendarSlot"/> validi,
    /// nel periodo indicato
    /// </summary>
    public IQueryable<Models.ServiceCalendarSlot> GetServiceSlotsByPeriod(int serviceId, DateTime startDate, DateTime endDate, bool includeAppointmentsCount = false)
    {
        return FromExpression(() => GetServiceSlotsByPeriod(serviceId, startDate, endDate, includeAppointmentsCount));
    }

    #endregion
    #region > --- Stored Procedures --- >

    public async Task<SpDemoGetServiceCalendarStatsResults> sp_DemoGetServiceCalendarStats(DateTime referenceDate)
    {
        // EF cannot compose further SQL over an EXEC statement. The rows are therefore read into
        // an array first, and First then runs in memory. Calling FirstAsync on the query itself
        // would make EF try to wrap the EXEC in a SELECT and fail. First throws
        // InvalidOperationException if the procedure returns no rows.
        return (await Set<SpDemoGetServiceCalendarStatsResults>().FromSqlRaw("EXEC sp_DemoGetServiceCalendarStats {0}", referenceDate).AsNoTracking().ToArrayAsync()).First();
    }

    public async Task<IEnumerable<SpDemoGetPlannedWasteTypesStats>> sp_DemoGetPlannedWasteTypesStats(DateTime referenceDate)
    {
        // Returns every row. An empty result gives an empty array, not an exception.
        return await Set<SpDemoGetPlannedWasteTypesStats>().FromSqlRaw("EXEC sp_DemoGetPlannedWasteTypesStats {0}", referenceDate).AsNoTracking().ToArrayAsync();
    }

    public async Task<IEnumerable<SpDemoGetWasteByMonthResult>> sp_DemoGetWasteByMonth(int referenceYear, int comparisonYear)
    {
        // referenceYear fills {0} and comparisonYear fills {1}. EF sends both as SQL parameters
        // rather than splicing them into the command text.
        return await Set<SpDemoGetWasteByMonthResult>().FromSqlRaw("EXEC sp_DemoGetWasteByMonth {0}, {1}", referenceYear, comparisonYear).AsNoTracking().ToArrayAsync();
    }

    public async Task<IEnumerable<SpDemoGetTopYardsByWeightResult>> sp_DemoGetTopYardsByWeight(int currentYear)
    {
        return await Set<SpDemoGetTopYardsByWeightResult>().FromSqlRaw("EXEC sp_DemoGetTopYardsByWeight {0}", currentYear).AsNoTracking().ToArrayAsync();
    }

    public async Task<IEnumerable<SpGetYardCustomersResult>> sp_GetYardCustomers(int gestoCampaignId, int yardId, string search, int fullTextLimit = 25)
    {
        // With gestoCampaignId 7, yardId 3 and no fullTextLimit given, the procedure receives four
        // parameters in this order: 7, 3, search, 25.
        return await Set<SpGetYardCustomersResult>().FromSqlRaw("EXEC sp_GetYardCustomers {0}, {1}, {2}, {3}", gestoCampaignId, yardId, search, fullTextLimit).AsNoTracking().ToArrayAsync();
    }

    public async Task<SpDemoGetTodayPlanningProgress> sp_DemoGetTodayPlanningProgress(DateTime referenceDateTime)
    {
        // Uses the same read-all-then-First pattern as sp_DemoGetServiceCalendarStats, so an empty
        // result throws.
        return (await Set<SpDemoGetTodayPlanningProgress>().FromSqlRaw("EXEC sp_DemoGetTodayPlanningProgress {0}", referenceDateTime).AsNoTracking().ToArrayAsync()).First();
    }

    public async Task<SpDemoGetUsersStatsResults> sp_DemoGetUsersStats(DateTime referenceDate)
    {
        return (await Set<SpDemoGetUsersStatsResults>().FromSqlRaw("EXEC sp_DemoGetUsersStats {0}", referenceDate).AsNoTracking().ToArrayAsync()).First();
    }

    public async Task<SpDemoGetVehiclesStatsResults> sp_DemoGetVehiclesStats()
    {
        // Passes no parameters. Like the other single-row methods, it throws if the procedure
        // returns no row.
        return (await Set<SpDemoGetVehiclesStatsResults>().FromSqlRaw("EXEC sp_DemoGetVehiclesStats").AsNoTracking().ToArrayAsync()).First();
    }

    #endregion

    #region > --- Private Methods --- >

    /// <summary>
    /// A generic version of the per-type blocks in OnModelCreatingPartial, for result types whose
    /// column names equal their property names.
    /// </summary>
    private static void ConfigureStoredProcedureResult<TEntity>(ModelBuilder modelBuilder)
        where TEntity : class
    {
        modelBuilder.Entity<TEntity>(eb =>
        {
            eb.HasNoKey();
            eb.ToView(null);

            // GetProperties with no arguments returns only public properties. Each one becomes a
            // required column with the same name, and non-public properties stay unmapped.
            foreach (var property in typeof(TEntity).GetProperties())
                eb.Property(property.Name).HasColumnName(property.Name);
        });
    }

    #endregion
}
