using System;

namespace IXRIRIO.TermResolver
{
    /// <summary>
    /// Resolves the {terms} in the texts of a layout (values, conditions, property values).
    /// </summary>
    public interface IValueResolver
    {
        /// <summary>
        /// The text with each {term} replaced by its value. a_bTranslate: language references
        /// ($ID) in the terms are replaced by the text of the current language.
        /// </summary>
        string parseText(string a_strText, bool a_bTranslate);

        /// <summary>
        /// As parseText; a_lastValue is the value the term may refer to as &amp;%LastPropertyValue%.
        /// </summary>
        string parseText(string a_strText, bool a_bTranslate, object a_lastValue);

        /// <summary>
        /// True if the text holds a term that reads a variable (&amp;name), i.e. its value can
        /// change while it is shown.
        /// </summary>
        bool isVolatile(string a_strText);
    }

    /// <summary>
    /// Gives the current values of the variables (&amp;name) of a layout.
    /// </summary>
    public interface ILinkResolver
    {
        /// <summary>
        /// The value of the variable; the name is passed with its leading "&amp;".
        /// </summary>
        object getCurrentValueAsObject(string a_strVarName, object a_lastPropertyValue);

        /// <summary>
        /// Raised when new data has been handed to the resolver (the layout should update).
        /// </summary>
        event EventHandler applyDataEvent;
    }
}
