namespace Aldavo.Labs.Data.YardEntities.Results;

/// <summary>The single summary row of sp_DemoGetUsersStats.</summary>
public class SpDemoGetUsersStatsResults
{
    public int Count            { get; set; }
    public int Unavailabilities { get; set; }
    public int Planned          { get; set; }
}
