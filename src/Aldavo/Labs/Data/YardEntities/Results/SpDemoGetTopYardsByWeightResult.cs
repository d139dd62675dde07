/*
 * Holds one row of the top-yards-by-weight procedure result, mapped keyless in YardContext.
 */
#nullable disable
namespace Aldavo.Labs.Data.YardEntities.Results;

public class SpDemoGetTopYardsByWeightResult
{
    public int    YardId      { get; set; }
    public string YardName    { get; set; }
    public decimal TotalWeight { get; set; }
}
