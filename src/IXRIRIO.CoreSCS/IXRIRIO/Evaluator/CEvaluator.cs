using System;
using System.Collections;
using System.Globalization;
using NCalc;

namespace IXRIRIO.Evaluator
{
    /// <summary>
    /// Evaluates the terms of the online monitoring functions. The variables are the monitored
    /// parameter values, named "0", "1", ... and written [0], [1], ... in a term; a value that reads
    /// as a number is used as a number. The result comes back as text ("True"/"False" for a
    /// condition, the value otherwise).
    /// </summary>
    public static class CEvaluator
    {
        public static object evaluateTerm(string a_strTerm, Hashtable a_variables)
        {
            Expression expression = new Expression(a_strTerm, ExpressionOptions.NoCache);
            if (a_variables != null)
            {
                foreach (DictionaryEntry variable in a_variables)
                {
                    object value = variable.Value;
                    if (value is string strValue
                        && double.TryParse(strValue, NumberStyles.Float, CultureInfo.InvariantCulture, out double dValue))
                    {
                        value = dValue;
                    }
                    expression.Parameters[variable.Key.ToString()] = value;
                }
            }
            object result = expression.Evaluate();
            return Convert.ToString(result, CultureInfo.InvariantCulture);
        }
    }
}
