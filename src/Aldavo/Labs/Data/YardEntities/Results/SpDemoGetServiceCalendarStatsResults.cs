namespace Aldavo.Labs.Data.YardEntities.Results;

/// <summary>The single summary row of sp_DemoGetServiceCalendarStats.</summary>
public class SpDemoGetServiceCalendarStatsResults
{
    public int TotalServices                   { get; set; }
    public int ServicesWithCalendar            { get; set; }
    public int ServicesWithCalendarAndPlanning { get; set; }
    public int ServicesWithPlanningNoCalendar  { get; set; }
}
