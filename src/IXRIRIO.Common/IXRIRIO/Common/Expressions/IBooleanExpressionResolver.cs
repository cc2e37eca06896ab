/*
 * Resolver contract: expressions whose text contains key are passed to resolve.
 */
namespace IXRIRIO.Common.Expressions
{
	public interface IBooleanExpressionResolver
	{
		string key { get; }

		void resolve(CBooleanExpression a_booleanExpression);
	}
}
