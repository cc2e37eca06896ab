/*
 * Base for resolvers that lets subclasses, including those in other assemblies, set an
 * expression's internally settable boolValue and resolvedStringValue through protected helpers.
 */
namespace IXRIRIO.Common.Expressions
{
	public abstract class CBooleanExpressionResolver : IBooleanExpressionResolver
	{
		public abstract string key { get; }

		public abstract void resolve(CBooleanExpression a_booleanExpression);

		protected void setBoolValue(CBooleanExpression a_booleanExpression, bool a_value)
		{
			a_booleanExpression.boolValue = a_value;
		}

		protected void setResolvedStringValue(CBooleanExpression a_booleanExpression, string a_value)
		{
			a_booleanExpression.resolvedStringValue = a_value;
		}
	}
}
