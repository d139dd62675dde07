namespace Aldavo.Labs.Data.YardEntities.Results;

/// <summary>The single summary row of sp_DemoGetVehiclesStats.</summary>
public class SpDemoGetVehiclesStatsResults
{
    public int Count            { get; set; }
    public int Unavailabilities { get; set; }
    public int Planned          { get; set; }
}
