namespace Aldavo.Labs.Data.YardEntities.Models;

/// <summary>A row of the GetServiceCalendar function: one calendar date of a service.</summary>
public class ServiceCalendarDate
{
    public int ServiceId { get; set; }
    public DateTime Date { get; set; }
}
