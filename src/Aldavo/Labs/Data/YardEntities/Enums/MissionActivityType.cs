namespace Aldavo.Labs.Data.YardEntities.Enums;

/// <summary>Stored by its number in QualitySheetCategoryRow's lists; no file names a member.</summary>
public enum MissionActivityType
{
}
