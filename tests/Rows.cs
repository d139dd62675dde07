using Aldavo.Labs.Data.YardEntities.Entities;

namespace Aldavo.Labs.Data.YardEntities.Tests;

/// <summary>Rows with the columns that the model requires filled, for the tests to save.</summary>
public static class Rows
{
    public static Order Order(string code) => new() { Code = code, EnableSignalGeoCoding = false };

    public static Customer Customer(GestoCampaign campaign, string code, string firstName, string lastName) => new()
    {
        GestoCampaign = campaign, Code = code, FirstName = firstName, LastName = lastName, Cf = code + "CF", LastUpdate = DateTime.Now,
    };

    public static Estate Estate(Customer customer, Comuni comune, string street, string number) => new()
    {
        Customer = customer, CodeComuneNavigation = comune, City = comune.Name, Street = street, Number = number, Address = $"{street} {number}",
        Info = "", Subnumber = "", Locality = "", Cap = "", Prov = "", Zone = "", UserCode = "", Category = "", Notes = "",
        Optional1 = "", Optional2 = "", Optional3 = "", MDataSource = "", ExternalCode = "", StreetCode = "",
    };
}
