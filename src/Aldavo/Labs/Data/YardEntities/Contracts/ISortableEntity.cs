namespace Aldavo.Labs.Data.YardEntities.Contracts;

/// <summary>An entity whose display position is set by Order.</summary>
public interface ISortableEntity
{
    int Order { get; set; }
}
