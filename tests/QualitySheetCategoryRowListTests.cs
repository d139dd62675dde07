/*
 * Checks how QualitySheetCategoryRow converts between its typed lists and the text properties that
 * hold them. Each enum list and the waste type id list is written as its numeric values joined by
 * a comma and a space, and is parsed back from that text.
 */
using Aldavo.Labs.Data.YardEntities.Entities;
using Aldavo.Labs.Data.YardEntities.Enums;

namespace Aldavo.Labs.Data.YardEntities.Tests;

public class QualitySheetCategoryRowListTests
{
    [Fact]
    public void EachListIsStoredAsNumbersJoinedByCommaAndSpaceAndReadsBack()
    {
        // Setting only the typed lists is enough to fill the text properties, so the asserts can
        // read both sides of the same row.
        var row = new QualitySheetCategoryRow
        {
            SignalOrigins = [(SignalOrigin)3, (SignalOrigin)7],
            SignalTypes = [(SignalType)1],
            MissionActivityTypes = [(MissionActivityType)2, (MissionActivityType)4],
            OmitSignalUndoneReasons = [(SignalQualityUndoneReason)5, (SignalQualityUndoneReason)6],
            WasteTypesId = [3, 7],
        };

        Assert.Equal("3, 7", row.SignalOriginsList);
        Assert.Equal("1", row.SignalTypesList);
        Assert.Equal("2, 4", row.MissionActivityTypesList);
        Assert.Equal("5, 6", row.OmitSignalUndoneReasonsList);
        Assert.Equal("3, 7", row.WasteTypesList);
        Assert.Equal([(SignalOrigin)3, (SignalOrigin)7], row.SignalOrigins);
        Assert.Equal([(SignalType)1], row.SignalTypes);
        Assert.Equal([(MissionActivityType)2, (MissionActivityType)4], row.MissionActivityTypes);
        Assert.Equal([(SignalQualityUndoneReason)5, (SignalQualityUndoneReason)6], row.OmitSignalUndoneReasons);
        Assert.Equal([3, 7], row.WasteTypesId);
    }

    /// <summary>
    /// Spaces on either side of a value are dropped, so all three inputs parse to the values 3 and
    /// 7.
    /// </summary>
    [Theory]
    [InlineData("3,7")]
    [InlineData("3, 7")]
    [InlineData(" 3 ,  7 ")]
    public void ParsingToleratesSpacesAroundTheSeparator(string stored)
    {
        var row = new QualitySheetCategoryRow { SignalOriginsList = stored, WasteTypesList = stored };

        Assert.Equal([(SignalOrigin)3, (SignalOrigin)7], row.SignalOrigins);
        Assert.Equal([3, 7], row.WasteTypesId);
    }

    [Theory]
    [InlineData(null)]
    [InlineData("")]
    public void AnEmptyOrNullStoredListReadsAsNoValue(string? stored)
    {
        // A null or empty stored text reads back as an empty list, never as null, because
        // Assert.Empty fails on null.
        var row = new QualitySheetCategoryRow { MissionActivityTypesList = stored, WasteTypesList = stored };

        Assert.Empty(row.MissionActivityTypes);
        Assert.Empty(row.WasteTypesId);
    }

    [Fact]
    public void AnEmptyListIsStoredAsEmptyTextAndNullAsNull()
    {
        // Writing is not symmetric: an empty list gives empty text, while a null list gives null
        // text. The null! only silences the nullable warning.
        var row = new QualitySheetCategoryRow { SignalTypes = [], WasteTypesId = null! };

        Assert.Equal("", row.SignalTypesList);
        Assert.Null(row.WasteTypesList);
    }
}
