/*
 * Parses a textual boolean expression into a binary tree, then evaluates or simplifies it. parse
 * strips spaces, splits the text into top-level brace groups and plain segments, and divides it at
 * the first operator found in priority order, logical before comparison, recursing on both halves;
 * text with no operator becomes a leaf. resolve evaluates leaves through bool parsing or
 * IBooleanExpressionResolver instances chosen by key substrings, combines known children, and
 * collapses a node in place where one side alone decides it. merge joins two expressions with ||
 * and reparses the result.
 */
namespace IXRIRIO.Common.Expressions
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Linq;

	[DebuggerDisplay("{stringValue}")]
	public class CBooleanExpression
	{
		/// <summary>
		/// The order sets precedence: || is tried before &amp;&amp;, so || ends up nearest the root
		/// and &amp;&amp; binds tighter.
		/// </summary>
		private static List<string> m_logicOperators = new List<string> { "||", "&&" };
		/// <summary>
		/// Two-character operators come first, so that &gt;= and &lt;= are never split as &gt; and
		/// &lt;.
		/// </summary>
		private static List<string> m_mathematicOperators = new List<string> { "==", ">=", "<=", "!=", "<", ">" };

		public string					expressionOperator { get; private set; }
		public CBooleanExpression		leftExpression { get; private set; }
		public CBooleanExpression		rightExpression { get; private set; }
		/// <summary>
		/// True for leaves, and also for nodes collapsed to a constant during resolve, whose text
		/// is then no longer rebuilt.
		/// </summary>
		public bool						isSingleExpression { get; private set; }
		/// <summary>
		/// stringValue is the parsed text, and resolvedStringValue is that text after resolution
		/// with known parts replaced by True or False. boolValue stays null while the value is
		/// unknown.
		/// </summary>
		public string					stringValue { get; internal set; }
		public string					resolvedStringValue { get; internal set; }
		public bool?					boolValue { get; internal set; }

		/// <summary>
		/// Builds a composite node whose text is the children's text in parentheses; for example,
		/// a, &amp;&amp; and b give (a&amp;&amp;b).
		/// </summary>
		private CBooleanExpression(CBooleanExpression a_leftExpression, string a_operator, CBooleanExpression a_rightExpression)
		{
			if (a_operator == null || a_leftExpression == null || a_rightExpression == null)
			{
				throw new ArgumentNullException("Argument shall not be null!");
			}

			leftExpression = a_leftExpression;
			expressionOperator = a_operator;
			rightExpression = a_rightExpression;
			stringValue = string.Format("({0}{1}{2})", leftExpression.stringValue, expressionOperator, rightExpression.stringValue);
		}

		/// <summary>
		/// Builds a leaf node; text that contains || or &amp;&amp; is rejected.
		/// </summary>
		private CBooleanExpression(string a_stringValue)
		{
			foreach (string logicOperator in m_logicOperators)
			{
				if (a_stringValue.Contains(logicOperator))
				{
					throw new ArgumentException("The argument contains logical operators and is not a valid single booleanExpression!");
				}
			}

			leftExpression = null;
			rightExpression = null;
			isSingleExpression = true;
			stringValue = a_stringValue;
		}

		public static CBooleanExpression merge(CBooleanExpression a_firstBooleanExpression, CBooleanExpression a_secondBooleanExpression)
		{
			if (a_firstBooleanExpression == null && a_secondBooleanExpression == null)
			{
				return null;
			}

			if (a_firstBooleanExpression == null)
			{
				return a_secondBooleanExpression;
			}

			if (a_secondBooleanExpression == null)
			{
				return a_firstBooleanExpression;
			}

			return a_firstBooleanExpression.merge(a_secondBooleanExpression);
		}

		/// <summary>
		/// An argument with identical text is returned as it is. Otherwise the two texts become
		/// (A)||(B) and are parsed into a new tree; for example, a and b give (a)||(b), whose root
		/// is || with leaves a and b and whose text is (a||b).
		/// </summary>
		public CBooleanExpression merge(CBooleanExpression a_booleanExpression)
		{
			if (a_booleanExpression == null)
			{
				return this;
			}

			// An identical expression is returned as it is, and neither side is combined.
			if (stringValue == a_booleanExpression.stringValue)
			{
				return a_booleanExpression;
			}

			stringValue = string.Format("({0})||({1})", stringValue, a_booleanExpression.stringValue);

			return parse(stringValue);
		}

		[DebuggerStepThrough]
		public static CBooleanExpression parse(string a_parseString)
		{
			return parse(a_parseString, EEvaluationDirection.LeftToRight);
		}

		/// <summary>
		/// LeftToRight splits at the last occurrence of an operator, so a&amp;&amp;b&amp;&amp;c
		/// groups as (a&amp;&amp;b)&amp;&amp;c. RightToLeft splits at the first occurrence, giving
		/// a&amp;&amp;(b&amp;&amp;c).
		/// </summary>
		public enum			EEvaluationDirection
		{
			LeftToRight,
			RightToLeft
		}

		public static CBooleanExpression parse(string a_parseString, EEvaluationDirection a_evaluationDirection)
		{
			string formattedString = a_parseString.Replace(" ", "");

			// This split only validates. Splitting on every operator and rejecting empty pieces or
			// () makes input such as a&&, ||b, a&&||b, () and empty text throw.
			string[] expressions = formattedString.Split(m_logicOperators.Concat(m_mathematicOperators).ToArray(), StringSplitOptions.None);

			foreach (string booleanExpression in expressions)
			{
				if (string.IsNullOrEmpty(booleanExpression) || booleanExpression == "()")
				{
					throw new ArgumentException("The expression is not a valid boolean expression!");
				}
			}

			string[] restParsedBooleanExpressions = splitToCompleteBraces(formattedString);

			foreach (string operand in m_logicOperators)
			{
				CBooleanExpression parsedExpression = createBooleanExpression(restParsedBooleanExpressions, operand, a_evaluationDirection);

				if (parsedExpression != null)
				{
					return parsedExpression;
				}
			}

			foreach (string operand in m_mathematicOperators)
			{
				CBooleanExpression parsedExpression = createBooleanExpression(restParsedBooleanExpressions, operand, a_evaluationDirection);

				if (parsedExpression != null)
				{
					return parsedExpression;
				}
			}

			// With no operator at top level, the joined pieces form a leaf, and stripped outer
			// braces do not come back; for example, ((x)) becomes x.
			return new CBooleanExpression(string.Join("", restParsedBooleanExpressions));
		}

		[DebuggerStepThrough]
		public void resolve()
		{
			resolve(null);
		}

		public void resolve(IList<IBooleanExpressionResolver> a_expressionResolvers)
		{
			boolValue = null;

			// A node made single by a short-circuit still has its children, so it falls through to
			// the code below and is recomputed from them.
			if (isSingleExpression && leftExpression == null && rightExpression == null)
			{
				bool parsedBoolValue;

				// bool.TryParse accepts true or false in any letter case.
				if (bool.TryParse(stringValue, out parsedBoolValue))
				{
					resolvedStringValue = parsedBoolValue.ToString();
					boolValue = parsedBoolValue;
					return;
				}
				else
				{
					if (a_expressionResolvers != null)
					{
						// Only the first resolver whose key occurs anywhere in the leaf text is
						// used, and setting the values is left to it; if it sets nothing, the
						// value stays unknown.
						IBooleanExpressionResolver firstMatchingExpressionResolver = 
							a_expressionResolvers.FirstOrDefault((expressionResolver) => stringValue.Contains(expressionResolver.key));

						if (firstMatchingExpressionResolver != null)
						{
							firstMatchingExpressionResolver.resolve(this);
							return;
						}
					}

					resolvedStringValue = stringValue;
					return;
				}
			}

			// Both children are always resolved, so every matching resolver on each side runs
			// before any short-circuit is applied.
			leftExpression.resolve(a_expressionResolvers);
			rightExpression.resolve(a_expressionResolvers);

			// With both sides known, only &&, ||, == and != are accepted; a comparison such as
			// true<false throws ArgumentException.
			if (leftExpression.boolValue != null && rightExpression.boolValue != null)
			{
				switch(expressionOperator)
				{
					case "&&":
						boolValue = leftExpression.boolValue.Value && rightExpression.boolValue.Value;
						break;

					case "||":
						boolValue = leftExpression.boolValue.Value || rightExpression.boolValue.Value;
						break;

					case "==":
						boolValue = leftExpression.boolValue.Value == rightExpression.boolValue.Value;
						break;

					case "!=":
						boolValue = leftExpression.boolValue.Value != rightExpression.boolValue.Value;
						break;

					default:
						throw new ArgumentException(string.Format("The operator '{0}' is not supported!", expressionOperator));
				}

				resolvedStringValue = boolValue.Value.ToString();
				return;
			}

			// One false side decides && even when the other side is unknown; for example, false&&x
			// gives False.
			if ((leftExpression.boolValue != null && !leftExpression.boolValue.Value) ||
				(rightExpression.boolValue != null && !rightExpression.boolValue.Value)
			)
			{
				if(expressionOperator == "&&")
				{
					boolValue = false;
					resolvedStringValue = boolValue.Value.ToString();
					isSingleExpression = true;
					return;
				}
			}

			// This block and the three after it drop a neutral side: true&&x, x&&true, false||x
			// and x||false each reduce to x. This node takes over x's operator, children, value
			// and resolved text, so the parent's reference to it stays valid.
			if(leftExpression.boolValue != null && leftExpression.boolValue.Value && rightExpression.boolValue == null)
			{
				if(expressionOperator == "&&")
				{
					resolvedStringValue = rightExpression.resolvedStringValue;
					leftExpression = rightExpression.leftExpression;
					expressionOperator = rightExpression.expressionOperator;
					isSingleExpression = rightExpression.isSingleExpression;
					boolValue = rightExpression.boolValue;
					rightExpression = rightExpression.rightExpression;
					updateStringValues();
					return;
				}
			}

			if (rightExpression.boolValue != null && rightExpression.boolValue.Value && leftExpression.boolValue == null)
			{
				if (expressionOperator == "&&")
				{
					resolvedStringValue = leftExpression.resolvedStringValue;
					rightExpression = leftExpression.rightExpression;
					expressionOperator = leftExpression.expressionOperator;
					isSingleExpression = leftExpression.isSingleExpression;
					boolValue = leftExpression.boolValue;
					leftExpression = leftExpression.leftExpression;
					updateStringValues();
					return;
				}
			}

			if (leftExpression.boolValue != null && !leftExpression.boolValue.Value && rightExpression.boolValue == null)
			{
				if (expressionOperator == "||")
				{
					resolvedStringValue = rightExpression.resolvedStringValue;
					leftExpression = rightExpression.leftExpression;
					expressionOperator = rightExpression.expressionOperator;
					isSingleExpression = rightExpression.isSingleExpression;
					boolValue = rightExpression.boolValue;
					rightExpression = rightExpression.rightExpression;
					updateStringValues();
					return;
				}
			}

			if (rightExpression.boolValue != null && !rightExpression.boolValue.Value && leftExpression.boolValue == null)
			{
				if (expressionOperator == "||")
				{
					resolvedStringValue = leftExpression.resolvedStringValue;
					rightExpression = leftExpression.rightExpression;
					expressionOperator = leftExpression.expressionOperator;
					isSingleExpression = leftExpression.isSingleExpression;
					boolValue = leftExpression.boolValue;
					leftExpression = leftExpression.leftExpression;
					updateStringValues();
					return;
				}
			}

			// One true side decides ||; for example, x||true gives True.
			if ((leftExpression.boolValue != null && leftExpression.boolValue.Value) ||
				(rightExpression.boolValue != null && rightExpression.boolValue.Value)
			)
			{
				if (expressionOperator == "||")
				{
					boolValue = true;
					resolvedStringValue = boolValue.Value.ToString();
					isSingleExpression = true;
					return;
				}
			}

			// For comparisons, every resolver whose key occurs in either side runs in list order,
			// and a later one can overwrite an earlier result.
			if (m_mathematicOperators.Contains(expressionOperator))
			{
				//
				// resolve if expressionresolvers are matching
				//

				if (a_expressionResolvers != null)
				{
					foreach (IBooleanExpressionResolver expressionResolver in a_expressionResolvers)
					{
						if (leftExpression.stringValue.Contains(expressionResolver.key) ||
							rightExpression.stringValue.Contains(expressionResolver.key)
						)
						{
							expressionResolver.resolve(this);
						}
					}
				}

				//
				// if bound of boolExpression is still unknown check if child expressions can resolved directly
				// 

				if (!boolValue.HasValue)
				{
					// Values are computed here only when both sides parse as numbers in the
					// current culture's format; for example, 3>=2.5 gives True where the decimal
					// separator is a point.
					float leftVariable;
					bool isConvertableLeft = float.TryParse(leftExpression.stringValue, out leftVariable);

					float rightVariable;
					bool isConvertableRight = float.TryParse(rightExpression.stringValue, out rightVariable);

					if (isConvertableLeft && isConvertableRight)
					{
						boolValue = resolveMathematicalExpression(leftVariable, rightVariable, expressionOperator);
						resolvedStringValue = boolValue.Value.ToString();
					}
				}
			}

			// While the value is unknown, the node's texts are rebuilt from its children, so
			// resolvedStringValue shows the partly resolved expression.
			updateStringValues();
		}

		private void updateStringValues()
		{
			if (!boolValue.HasValue && !isSingleExpression)
			{
				stringValue = string.Format("({0}{1}{2})", leftExpression.stringValue, expressionOperator, rightExpression.stringValue);
				resolvedStringValue = string.Format("({0}{1}{2})", leftExpression.resolvedStringValue, expressionOperator, rightExpression.resolvedStringValue);
			}
		}

		/// <summary>
		/// Any operator other than the six comparisons throws ArgumentException.
		/// </summary>
		public static bool resolveMathematicalExpression(float a_leftVariable, float a_rightVariable, string a_operator)
		{
			switch (a_operator)
			{
				case "==":
					return a_leftVariable == a_rightVariable;

				case ">=":
					return a_leftVariable >= a_rightVariable;

				case "<=":
					return a_leftVariable <= a_rightVariable;

				case "!=":
					return a_leftVariable != a_rightVariable;

				case "<":
					return a_leftVariable < a_rightVariable;

				case ">":
					return a_leftVariable > a_rightVariable;

				default:
					throw new ArgumentException(string.Format("The operator '{0}' is not supported!", a_operator));
			}
		}

		/// <summary>
		/// Splits text into top-level pieces: each balanced brace group becomes one piece, and the
		/// text between groups becomes another. A group spanning the whole remaining text is
		/// unwrapped and scanned again, so outer braces vanish. For example, (a||b)&amp;&amp;c
		/// gives (a||b) and &amp;&amp;c, while (a&amp;&amp;b) gives a&amp;&amp;b.
		/// </summary>
		private static string[] splitToCompleteBraces(string a_parseString)
		{
			List<string> restParsedBooleanExpressions = new List<string>();
			int braceIndex = -1;
			string restParsedString = a_parseString;
			do
			{
				braceIndex = restParsedString.IndexOf("(");

				if (braceIndex > -1)
				{
					if (braceIndex > 0)
					{
						restParsedBooleanExpressions.Add(restParsedString.Substring(0, braceIndex));
					}

					char[] chars = restParsedString.ToCharArray();

					int braceCount = 0;

					for (int charIndex = braceIndex; charIndex < chars.Length; charIndex++)
					{
						if (chars[charIndex] == '(')
						{
							braceCount++;
						}

						if (chars[charIndex] == ')')
						{
							braceCount--;
						}

						if (braceCount == 0)
						{
							if (braceIndex == 0 && charIndex - braceIndex + 1 == restParsedString.Length)
							{
								restParsedString = restParsedString.Substring(1, restParsedString.Length - 2);
								break;
							}

							restParsedBooleanExpressions.Add(restParsedString.Substring(braceIndex, charIndex - braceIndex + 1));

							if (restParsedString.Length > charIndex + 1)
							{
								restParsedString = restParsedString.Substring(charIndex + 1);
							}
							else
							{
								restParsedString = string.Empty;
							}

							break;
						}
					}

					if (braceCount != 0)
					{
						throw new ArgumentException("The expression has more open braces than closing braces!");
					}

				}
				else
				{
					if (restParsedString.Contains(")"))
					{
						throw new ArgumentException("The expression has more closing braces than operning braces!");
					}

					if (!string.IsNullOrEmpty(restParsedString))
					{
						restParsedBooleanExpressions.Add(restParsedString);
					}
				}
			}
			while (braceIndex > -1);

			return restParsedBooleanExpressions.ToArray();
		}

		/// <summary>
		/// Splits the pieces at a_operand, searching only pieces that are not brace groups, so
		/// operators inside braces wait for the recursive parse. Pieces before the split join the
		/// left side and pieces after it join the right. Returns null when either side is empty,
		/// which tells parse to try the next operator. For example, (a||b) and &amp;&amp;c split at
		/// &amp;&amp; give left (a||b) and right c, while splitting at || finds nothing and returns
		/// null.
		/// </summary>
		private static CBooleanExpression createBooleanExpression(string[] a_partsOfBooleanExpression, string a_operand, EEvaluationDirection a_evaluationDirection)
		{
			string leftPartOfTheExpression = string.Empty;
			string rightPartOfTheExpression = string.Empty;

			bool wasFound = false;
			for (int loop = 0; loop < a_partsOfBooleanExpression.Length; loop++)
			{
				// A piece is split only while the right side is still empty; after that, pieces
				// are appended whole.
				if (!a_partsOfBooleanExpression[loop].StartsWith("(") && a_partsOfBooleanExpression[loop].Contains(a_operand) && string.IsNullOrEmpty(rightPartOfTheExpression))
				{
					string[] parts = a_partsOfBooleanExpression[loop].Split(new string[1] { a_operand }, StringSplitOptions.None);

					if (a_evaluationDirection == EEvaluationDirection.LeftToRight)
					{
						for (int partIndex = 0; partIndex < parts.Length - 1; partIndex++)
						{
							if (!string.IsNullOrEmpty(parts[partIndex]))
							{
								if (partIndex > 0)
								{
									leftPartOfTheExpression += a_operand;
								}

								leftPartOfTheExpression += parts[partIndex];
							}
						}

						rightPartOfTheExpression += parts[parts.Length - 1];
					}

					if (a_evaluationDirection == EEvaluationDirection.RightToLeft)
					{
						leftPartOfTheExpression += parts[0];

						for (int partIndex = 1; partIndex < parts.Length; partIndex++)
						{
							if (!string.IsNullOrEmpty(parts[partIndex]))
							{
								if (!string.IsNullOrEmpty(rightPartOfTheExpression))
								{
									rightPartOfTheExpression += a_operand;
								}

								rightPartOfTheExpression += parts[partIndex];
							}
						}
					}
					
					wasFound = true;
				}
				else
				{
					if (!wasFound)
					{
						leftPartOfTheExpression += a_partsOfBooleanExpression[loop];
					}
					else
					{
						rightPartOfTheExpression += a_partsOfBooleanExpression[loop];
					}
				}
			}

			if (!string.IsNullOrEmpty(leftPartOfTheExpression) && !string.IsNullOrEmpty(rightPartOfTheExpression))
				return new CBooleanExpression(parse(leftPartOfTheExpression, a_evaluationDirection), a_operand, parse(rightPartOfTheExpression, a_evaluationDirection));

			return null;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
   }
}
