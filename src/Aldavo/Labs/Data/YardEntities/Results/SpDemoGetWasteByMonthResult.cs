/*
 * Holds one row of the monthly waste totals returned by sp_DemoGetWasteByMonth.
 */
namespace Aldavo.Labs.Data.YardEntities.Results;

public class SpDemoGetWasteByMonthResult
{
    public int Year   { get; set; }
    public int Month  { get; set; }
    public decimal TotalWeight { get; set; }
}
