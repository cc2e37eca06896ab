namespace IXRIRIO.TroDatabaseCompiler
{
    /// <summary>
    /// Kind of a database function call; picks the dispatch method and the expected return type.
    /// </summary>
    public enum TFunctionType
    {
        Action,
        Bool,
        ReturnOne,
        Draw,
        ConvertIn,
        ConvertOut,
        Edit
    }
}
