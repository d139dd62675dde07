namespace Aldavo.Labs.Data.YardEntities.Models;

/// <summary>A row of the GetServiceSlotsByDate and GetServiceSlotsByPeriod functions: one slot of a service's shift.</summary>
public class ServiceCalendarSlot
{
    public int ServiceId { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public int Capacity { get; set; }
    public int AppointmentsCount { get; set; }
}
