namespace Aldavo.Labs.Data.YardEntities.Results;

/// <summary>The single progress row of sp_DemoGetTodayPlanningProgress.</summary>
public class SpDemoGetTodayPlanningProgress
{
    public int TotalMax   { get; set; }
    public int Completed  { get; set; }
    public int InProgress { get; set; }
}
