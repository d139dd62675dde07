/*
 * Factory methods build entities with every column the model requires already set, so tests can
 * save them after adding only the values they check.
 */
using Aldavo.Labs.Data.YardEntities.Entities;

namespace Aldavo.Labs.Data.YardEntities.Tests;

/// <summary>Rows with the columns that the model requires filled, for the tests to save.</summary>
public static class Rows
{
    public static Order Order(string code) => new() { Code = code, EnableSignalGeoCoding = false };

    public static Service Service(Order order, string code) => new() { Order = order, ServiceCode = code, LastUpdate = DateTime.Now };

    /// <summary>
    /// The planning is made on the service's own order and assigned to the date part of the start,
    /// with an empty OrderedUsers text.
    /// </summary>
    public static PlanningItem PlanningItem(Service service, DateTime startDate, DateTime? endDate = null) => new()
    {
        Service = service, Planning = new Planning { Order = service.Order, AssignedDate = startDate.Date }, StartDate = startDate, EndDate = endDate, OrderedUsers = "",
    };

    public static Vehicle Vehicle(Company utilizer, string plate) => new() { Utilizer = utilizer, Plate = plate, Plannable = true };

    public static Company Company(string code) => new() { Code = code, CompanyName = code, Name = code, FiscalCode = code, VatNumber = code };

    /// <summary>
    /// Cf is derived from the code (code C1 gives C1CF), and LastUpdate is the current local time.
    /// </summary>
    public static Customer Customer(GestoCampaign campaign, string code, string firstName, string lastName) => new()
    {
        GestoCampaign = campaign, Code = code, FirstName = firstName, LastName = lastName, Cf = code + "CF", LastUpdate = DateTime.Now,
    };

    /// <summary>
    /// City is copied from the comune's name, and Address joins street and number with one space.
    /// </summary>
    public static Estate Estate(Customer customer, Comuni comune, string street, string number) => new()
    {
        Customer = customer, CodeComuneNavigation = comune, City = comune.Name, Street = street, Number = number, Address = $"{street} {number}",
    };
}
