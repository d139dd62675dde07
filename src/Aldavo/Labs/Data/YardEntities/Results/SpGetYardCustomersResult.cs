/*
 * Holds one row returned by sp_GetYardCustomers. YardContext maps it by reflection, so each public
 * property name here must match a column that the procedure returns, and adding a property adds a
 * required column.
 */
#nullable disable

namespace Aldavo.Labs.Data.YardEntities.Results;

public class SpGetYardCustomersResult
{
    public string ConferrerCode      { get; set; }
    public int CustomerID            { get; set; }
    public int EstateID              { get; set; }
    public int State                 { get; set; }
    public int Destination           { get; set; }
    public string FirstName          { get; set; }
    /// <summary>
    /// Starts as an empty string rather than null when the object is built directly in code.
    /// </summary>
    public string LastName           { get; set; } = string.Empty;
    public string FiscalCode         { get; set; }
    public string FamilyMember_FirstName { get; set; }
    public string FamilyMember_LastName { get; set; }
    public string FamilyMember_FiscalCode{ get; set; }
    public string Number             { get; set; }
    public string Street             { get; set; }
    public string SubNumber          { get; set; }
    public string City               { get; set; } = string.Empty;
    public int MatchType             { get; set; }
    public int Rank                  { get; set; }
    public bool HasAppointment        { get; set; }
}
