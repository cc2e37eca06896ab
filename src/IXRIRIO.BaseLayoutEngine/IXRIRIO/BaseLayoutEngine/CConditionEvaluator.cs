/*
 * Holds the result of one condition and raises PropertyChanged only when that result changes. The
 * constructor stores the condition's term, defaulting an empty one to "True", and its inversion
 * flag. Callers either push a value through setCurrentValue or call updateResult to have the value
 * resolver evaluate the term; both paths invert before storing.
 */
using IXRIRIO.BaseLayoutEngine.DataModel;
using IXRIRIO.TermResolver;
using System;

namespace IXRIRIO.BaseLayoutEngine
{
    public class CConditionEvaluator:System.ComponentModel.INotifyPropertyChanged
    {
        public DataModel.ElseType elseType { get; private set; }
        public bool isConst { get; private set; }
        string m_strBoolTerm;

        IValueResolver m_valueResolver;
        public bool currentValue
        {
            get { return m_bCurrentValue; }
            private set
            {
                // Only a real change of the result raises the event.
                if(value != m_bCurrentValue)
                {
                    m_bCurrentValue = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("currentValue"));
                }
            }
        }
        bool m_bCurrentValue;

        bool m_bInvers;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public CConditionEvaluator(CCondition a_condition, IValueResolver a_valueResolver)
        {
            m_valueResolver = a_valueResolver;
            m_strBoolTerm = a_condition.condition;

            if (string.IsNullOrEmpty(m_strBoolTerm))
                m_strBoolTerm = "True";

            // The comparison is case-sensitive, so "true" is not treated as a constant.
            isConst = (m_strBoolTerm == "True" || m_strBoolTerm == "False");
            m_bInvers = a_condition.isIfNot;
            elseType = a_condition.elseType;
        }
        public void setCurrentValue(bool a_bValue)
        {
            if (m_bInvers)
                currentValue = !a_bValue;
            else
                currentValue = a_bValue;
        
        }

        public void updateResult()
        {
            // Boolean.Parse throws a FormatException unless the resolved text reads as True or
            // False, ignoring case and surrounding whitespace.
            bool bResult = Boolean.Parse(m_valueResolver.parseText("{" + m_strBoolTerm + "}", true, null));

            if (m_bInvers)
                currentValue = !bResult;
            else
                currentValue = bResult;
        }
    }
}
