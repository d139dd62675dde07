namespace Aldavo.Labs.Data.YardEntities.Results;

/// <summary>One row per waste type planned on the reference day.</summary>
public class SpDemoGetPlannedWasteTypesStats
{
    public string? Description { get; set; }
    public int    ServiceCount { get; set; }
}
