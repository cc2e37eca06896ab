namespace IXRIRIO.Common.Expressions
{
    /// <summary>
    /// Provides an interface for resolving boolean expressions.
    /// </summary>
    public interface IBooleanExpressionResolver
    {
        /// <summary>
        /// This identifies which parts of an expression the resolver handles.
        /// </summary>
        string key { get; }

        void resolve(CBooleanExpression a_booleanExpression);
    }
}
