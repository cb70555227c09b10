// Stand-in for the Word enumerations the add-in uses (Microsoft.Office.Interop.Word.Wd*).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Each enumeration holds only some of Word's members, at Word's values; any other value cast
    /// to these types has no name here.
    /// </summary>
    public enum WdCollapseDirection { wdCollapseEnd = 0, wdCollapseStart = 1 }

    public enum WdUnits { wdCharacter = 1, wdParagraph = 4 }

    public enum WdReplace { wdReplaceNone = 0, wdReplaceOne = 1, wdReplaceAll = 2 }

    public enum WdSaveFormat { wdFormatDocument = 0, wdFormatXMLDocument = 12, wdFormatPDF = 17 }

    public enum WdConstants { wdUndefined = 9999999 }

    public enum WdParagraphAlignment
    {
        wdAlignParagraphLeft = 0,
        wdAlignParagraphCenter = 1,
        wdAlignParagraphRight = 2,
        wdAlignParagraphJustify = 3
    }

    public enum WdLineSpacing { wdLineSpaceSingle = 0, wdLineSpace1pt5 = 1, wdLineSpaceDouble = 2 }

    public enum WdTabAlignment { wdAlignTabCenter = 1, wdAlignTabRight = 2 }

    public enum WdTabLeader { wdTabLeaderDashes = 2 }

    public enum WdTextureIndex { wdTextureNone = 0 }

    public enum WdHeaderFooterIndex { wdHeaderFooterPrimary = 1, wdHeaderFooterFirstPage = 2 }

    public enum WdFieldType { wdFieldEmpty = -1, wdFieldPage = 33 }

    /// <summary>Colours as 0x00BBGGRR numbers; wdColorAutomatic means no colour set.</summary>
    public enum WdColor
    {
        wdColorAutomatic = -16777216,
        wdColorRed = 0x0000FF,
        wdColorGreen = 0x008000,
        wdColorBlue = 0xFF0000,
        wdColorYellow = 0x00FFFF,
        wdColorAqua = 0xCCCC33,
        wdColorBlueGray = 0x996666,
        wdColorBrightGreen = 0x00FF00,
        wdColorIndigo = 0x993333,
        wdColorLavender = 0xFF99CC,
        wdColorLightBlue = 0xFF6633,
        wdColorLightGreen = 0xCCFFCC,
        wdColorLightOrange = 0x0099FF,
        wdColorLightTurquoise = 0xFFFFCC,
        wdColorLightYellow = 0x99FFFF,
        wdColorLime = 0x00CC99,
        wdColorOliveGreen = 0x003333,
        wdColorOrange = 0x0066FF,
        wdColorPaleBlue = 0xFFCC99,
        wdColorPink = 0xFF00FF,
        wdColorPlum = 0x663399,
        wdColorRose = 0xCC99FF,
        wdColorSeaGreen = 0x669933,
        wdColorSkyBlue = 0xFFCC00,
        wdColorTan = 0x99CCFF,
        wdColorTeal = 0x808000,
        wdColorTurquoise = 0xFFFF00,
        wdColorViolet = 0x800080
    }
}
