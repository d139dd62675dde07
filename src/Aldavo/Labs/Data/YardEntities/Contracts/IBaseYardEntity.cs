namespace Aldavo.Labs.Data.YardEntities.Contracts;

/// <summary>An entity identified by an integer Id.</summary>
public interface IBaseYardEntity
{
    int Id { get; set; }
}
