namespace IXRIRIO.DraveNiaAllBase
{
    /// <summary>How neighbouring points of a curve are joined.</summary>
    public enum TLineConnectStyle
    {
        Direct,
        XBeforeY,
        YBeforeX,
        None
    }

    /// <summary>Marker drawn at each point of a curve.</summary>
    public enum TDrawPointStyles
    {
        none,
        cross,
        circleLarge,
        circleLargeFilled,
        squareLarge,
        squareLargeFilled,
        triangleLarge,
        triangleLargeFilled,
        doubleTriangleLarge,
        doubleTriangleLargeFilled
    }

    public enum TExportFileFormat
    {
        CSV_COMMA,
        CSV_SEMICOLON,
        CSV_TAB,
        XML_ONE_TABLE,
        XML_MANY_TABLES
    }

    public enum TExportDecimalSeparator
    {
        POINT,
        COMMA
    }

    public enum TExportXColumns
    {
        EACH_X_COLUMN,
        ONE_X_COLUMN
    }

    public enum TExportInvisiblePoints
    {
        OMIT,
        BLANK,
        DASHES_Y_VALUE
    }

    public enum TExportTimeAxeFormat
    {
        SECONDS,
        DATE_TIME
    }
}
