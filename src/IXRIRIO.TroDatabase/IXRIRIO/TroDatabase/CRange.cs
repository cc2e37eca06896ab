/*
 * Parses, stores and prints the allowed range of a parameter, as text that either lists characters
 * or gives a begin..end pair of expressions. For string and action classes, parse expands the text
 * into a sorted, duplicate-free character list, or into the %UTF% marker, and ToString folds that
 * list back into runs. For other classes, the text is split at the first '..' outside parentheses
 * into two CFunctionLinkedString ends, or kept whole as one expression. The owning parameter's
 * class decides which of these forms applies, so parent must be set before parse, isString or
 * ToString are used.
 */
namespace IXRIRIO.TroDatabase
{
    using System;
    using System.Collections.Generic;
    public class CRange : CTroDBObject
    {
        /// <summary>
        /// Used only by string ranges. UTF means the text was %UTF% and m_Chars is empty; ASCII
        /// means m_Chars lists the allowed characters.
        /// </summary>
        private StringType m_stringType;
        /// <summary>
        /// Sorted, duplicate-free set of allowed characters, filled by parse for string and action
        /// classes only.
        /// </summary>
        private List<char> m_Chars = new List<char>();

        /// <summary>
        /// Climbs four parent levels from the owning parameter to reach the database.
        /// </summary>
        public override CTroDatabase database
        {
            get
            {
                return this.parent.parent.parent.parent;
            }
        }


        /// <summary>
        /// Starts as a complete function with two empty ends, the same state that parse gives for
        /// empty text.
        /// </summary>
        public CRange(IParameter a_parent)
        {
            this.parent = a_parent;
            this.beginString = new CFunctionLinkedString(a_parent.parent.parent.parent, lstring.Source.ParameterRange);
            this.endString = new CFunctionLinkedString(a_parent.parent.parent.parent, lstring.Source.ParameterRange);
            this.isCompleteFunction = true;
            this.m_stringType = StringType.ASCII;
        }

        /// <summary>
        /// parent is set first because isString reads the new parent's class. String ranges copy
        /// the character list and the encoding and get fresh empty ends. Other ranges copy both
        /// ends through the CFunctionLinkedString copy constructor.
        /// </summary>
        public CRange(IParameter a_parent, CRange a_RangeToCopy)
        {
            this.parent = a_parent;
            if (this.isString)
            {
                foreach (char ch in a_RangeToCopy.m_Chars)
                {
                    this.m_Chars.Add(ch);
                }
                this.beginString = new CFunctionLinkedString(a_parent.parent.parent.parent, lstring.Source.ParameterRange);
                this.endString = new CFunctionLinkedString(a_parent.parent.parent.parent, lstring.Source.ParameterRange);
                this.m_stringType = a_RangeToCopy.m_stringType;
            }
            else
            {
                this.beginString = new CFunctionLinkedString(a_RangeToCopy.beginString);
                this.endString = new CFunctionLinkedString(a_RangeToCopy.endString);
                this.isCompleteFunction = a_RangeToCopy.isCompleteFunction;
            }
        }

        /// <summary>
        /// The class type of the owning parameter, which picks the parse and print form.
        /// </summary>
        private CClass.CLASSES type
        {
            get
            {
                return this.parent.Class.classtype;
            }
        }

        public IParameter parent { get; set; }

        /// <summary>
        /// Empty text resets the range to empty for its form. Otherwise the class decides the form:
        /// a character set, a value range split at '..', or one whole expression.
        /// </summary>
        public void parse(string a_strValue, CLanguageTable a_LanguageTable)
        {
            if (a_strValue == "")
            {
                if (this.isString)
                {
                    this.m_Chars.Clear();
                    this.m_stringType = StringType.ASCII;
                }
                else
                {
                    this.beginString = new CFunctionLinkedString(this.parent.parent.parent.parent, lstring.Source.ParameterRange);
                    this.endString = new CFunctionLinkedString(this.parent.parent.parent.parent, lstring.Source.ParameterRange);
                    this.isCompleteFunction = true;
                }
            }
            else
            {
                // Non-empty text starts as a begin..end pair; the branches that hold a single
                // expression set this back to true.
                this.isCompleteFunction = false;
                if (this.isString)
                {
                    this.m_Chars.Clear();
                    // %UTF% stands for the whole UTF set, so no characters are stored and the loop
                    // below is skipped.
                    if (a_strValue == "%UTF%")
                    {
                        this.m_stringType = StringType.UTF;
                        return;
                    }
                    this.m_stringType = StringType.ASCII;
                    int startIndex = 0;
                    // Scans left to right. Each character is added on its own, and a '..' adds the
                    // run from the character before it to the one after it. For 'a..d', 'a' is
                    // added at index 0; at index 1 the loop adds b, c and d and jumps to index 4.
                    while (startIndex < a_strValue.Length)
                    {
                        // The bound requires a character after the '..', so a trailing '..' is
                        // taken as two literal dots.
                        if ((startIndex < (a_strValue.Length - 2)) && (a_strValue.Substring(startIndex, 2) == ".."))
                        {
                            if (startIndex == 0)
                            {
                                throw new Exception("Range hat eine ungültige Angabe. Darf nicht mit .. Anfangen.");
                            }
                            char first = a_strValue[startIndex - 1];
                            char last = a_strValue[startIndex + 2];
                            if (first > last)
                            {
                                throw new Exception("Range läuft rückwärts.");
                            }
                            // The lower bound was already added as a single character, so the
                            // expansion starts one above it.
                            first++;
                            for (char c = first; c <= last; c++)
                            {
                                this.m_Chars.Add(c);
                            }
                            startIndex += 3;
                        }
                        else
                        {
                            char ch = a_strValue[startIndex];
                            startIndex++;
                            this.m_Chars.Add(ch);
                        }
                    }
                    // Sorting and then dropping neighbouring equals leaves each character once:
                    // 'cab..c' gives a, b, c. The i-- checks the same index again after a removal.
                    this.m_Chars.Sort();
                    for (int i = 1; i < this.m_Chars.Count; i++)
                    {
                        if (this.m_Chars[i] == this.m_Chars[i - 1])
                        {
                            this.m_Chars.RemoveAt(i);
                            i--;
                        }
                    }
                }
                else if (this.type == CClass.CLASSES.VALUE)
                {
                    if (a_strValue.Length == 0)
                    {
                        this.beginString = new CFunctionLinkedString(this.parent.parent.parent.parent, lstring.Source.ParameterRange);
                        this.endString = new CFunctionLinkedString(this.parent.parent.parent.parent, lstring.Source.ParameterRange);
                    }
                    else
                    {
                        // Value classes split at the first top-level '..', so dots inside a
                        // function call's parentheses stay in their end.
                        int rangeSplit = getRangeSplit(a_strValue);
                        if (rangeSplit < 0)
                        {
                            // With no top-level '..', the whole text is one expression stored in
                            // beginString.
                            this.isCompleteFunction = true;
                            this.beginString = new CFunctionLinkedString(a_strValue, a_LanguageTable, lstring.Source.ParameterRange);
                            this.endString = new CFunctionLinkedString(this.parent.parent.parent.parent, lstring.Source.ParameterRange);
                            // A plain invariant literal that is neither a function nor a link is
                            // not kept: beginString is reset to empty.
                            if (!this.beginString.isFunction && (!this.beginString.linkedString.isLink && this.beginString.linkedString.lstring.isInvariant))
                            {
                                this.beginString = new CFunctionLinkedString(this.parent.parent.parent.parent, lstring.Source.ParameterRange);
                            }
                        }
                        else
                        {
                            // Text before the '..' becomes the lower end; text after it, skipping
                            // both dots, becomes the upper end.
                            this.beginString = new CFunctionLinkedString(a_strValue.Substring(0, rangeSplit), a_LanguageTable, lstring.Source.ParameterRange);
                            this.endString = new CFunctionLinkedString(a_strValue.Substring(rangeSplit + 2), a_LanguageTable, lstring.Source.ParameterRange);
                        }
                    }
                }
                else
                {
                    // Other classes keep the whole text as one expression, and endString keeps
                    // whatever it held before.
                    this.isCompleteFunction = true;
                    this.beginString = new CFunctionLinkedString(a_strValue, a_LanguageTable, lstring.Source.ParameterRange);
                }
            }
            
        }

        /// <summary>
        /// Returns the index of the first '..' at parenthesis depth zero, or -1 if there is none.
        /// For 'f(1..2)..5', the dots inside the call are at depth 1 and are skipped, so the result
        /// is 7, giving the ends 'f(1..2)' and '5'.
        /// </summary>
        private static int getRangeSplit(string a_strValue)
        {
            int splitIndex = -1;
            int depth = 0;
            for (int i = 0; i < (a_strValue.Length - 1); i++)
            {
                if (a_strValue[i] == '(')
                {
                    depth++;
                }
                if (a_strValue[i] == ')')
                {
                    depth--;
                }
                if (((a_strValue[i] == '.') && (a_strValue[i + 1] == '.')) && (depth == 0))
                {
                    splitIndex = i;
                    break;
                }
            }
            return splitIndex;
        }

        /// <summary>
        /// Rebuilds text in the form that parse accepts. A string range folds runs of consecutive
        /// characters into 'x..y', so a, b, c, d, x prints as 'a..dx'. A complete function prints
        /// beginString alone; any other range prints 'begin..end'.
        /// </summary>
        public override string ToString()
        {
            string str = "";
            if (this.isString)
            {
                if (this.m_stringType == StringType.UTF)
                {
                    return "%UTF%";
                }
                bool startNewRun = true;
                int runStart = -1;
                int startIndex = 0;
                while (startIndex < this.m_Chars.Count)
                {
                    char ch = this.m_Chars[startIndex];
                    if (startNewRun)
                    {
                        str = str + ch.ToString();
                        runStart = startIndex;
                        startNewRun = false;
                        startIndex++;
                        continue;
                    }
                    char previous = this.m_Chars[startIndex - 1];
                    if (ch == (previous + '\x0001'))
                    {
                        startIndex++; 
                        // A run that reaches the end of the list is closed with '..' even when it
                        // has only two members, so a, b prints as 'a..b'.
                        if (startIndex == this.m_Chars.Count)
                        {
                            str = str + ".." + ch.ToString();
                            break;
                        }
                        continue;
                    }
                    // runStart marks the start of the current run; more than two items in the run means
                    // a "..", two means the second character alone.
                    if (startIndex > (runStart + 2))
                    {
                        str = str + ".." + previous.ToString();
                    }
                    else if (startIndex > (runStart + 1))
                    {
                        str = str + previous.ToString();
                    }
                    // startIndex is not advanced here, so the character that broke the run is read
                    // again on the next pass and opens the new run.
                    startNewRun = true;
                }
                return str;
            }
            if (this.isCompleteFunction)
            {
                return this.beginString.ToString();
            }
            return (((((this.beginString == null) ? null : this.beginString.ToString()) + "..") + ((this.endString == null) ? null : this.endString.ToString())));
        }

        /// <summary>
        /// Character-set form applies to STRING and ACTION classes; every other class uses
        /// expression ends.
        /// </summary>
        public bool isString
        {
            get
            {
                return this.type == CClass.CLASSES.STRING || this.type == CClass.CLASSES.ACTION;
            }
        }

        /// <summary>
        /// True when beginString alone holds the whole range; endString is then neither printed nor
        /// saved.
        /// </summary>
        public bool isCompleteFunction { get; set; }

        public CFunctionLinkedString beginString { get; set; }

        public CFunctionLinkedString endString { get; set; }

        public StringType stringType
        {
            get
            {
                return this.m_stringType;
            }
            set
            {
                this.m_stringType = value;
            }
        }

        /// <summary>
        /// String ranges have no language tokens and save as their display text. Other ranges save
        /// each end through the language table, joined by '..' unless the range is complete.
        /// </summary>
        public string saveTolken(CLanguageTable a_LanguageTable)
        {
            if (this.isString)
            {
                return this.ToString();
            }
            if (isCompleteFunction)
            {
                return this.beginString.saveTolken(a_LanguageTable);
            }
            return this.beginString.saveTolken(a_LanguageTable) + ".." + this.endString.saveTolken(a_LanguageTable);
        }

        /// <summary>
        /// Encoding of a string range; UTF is written and read as the literal %UTF%.
        /// </summary>
        public enum StringType
        {
            ASCII,
            UTF
        }
    }
}
