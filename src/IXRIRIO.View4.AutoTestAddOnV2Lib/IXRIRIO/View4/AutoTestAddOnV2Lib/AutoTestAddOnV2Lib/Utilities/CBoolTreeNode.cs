/*
 * Defines the parse-tree node that CBoolParser builds. Inner nodes carry an operator token type
 * and Left and Right children. Leaves carry the token's Value text, and ValueEvaluated receives
 * the resolved value from the parser's value pass.
 */
#region Using
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities.BoolParser;
#endregion
namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    public class CBoolTreeNode
    {
        #region Properties
        /// <summary>
        /// Set by the constructor, but the parser may overwrite it afterwards with a type detected
        /// from the leaf's text.
        /// </summary>
        public CBoolTokenizer.BoolTokenType? TokenType { get; set; }
        public bool Result { get; set; }

        public EValueType? ValueType { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// Set only for NumberRangeArray leaves and holds both bounds as text.
        /// </summary>
        public CRange Range { get; set; }
        public object ValueEvaluated { get; set; }

        public CBoolTreeNode Left { get; set; }
        public CBoolTreeNode Right { get; set; }

        /// <summary>
        /// Set by the parser on the root of a parenthesised group that follows NOT.
        /// </summary>
        public bool Negated { get; set; }
        #endregion

        #region Constructors
        public CBoolTreeNode(CBoolTokenizer.BoolTokenType a_tokenType)
        {
            TokenType = a_tokenType;
        }
        #endregion

        #region Functions
        public override string ToString()
        {
            return $"{TokenType}: {Value}";
        }
        /// <summary>
        /// The bounds stay unparsed strings, as taken from the range tokens.
        /// </summary>
        public record CRange
        {
            public string MinRange;
            public string MaxRange;

            public CRange(string minRange, string maxRange)
            {
                MinRange = minRange;
                MaxRange = maxRange;
            }
        }

        public enum EValueType
        {
            // Supports parsing of the following Types
            NoneType, // (e.g. null or None)
            NoneTypeArray,
            String, // (e.g. "Test" or 'Test')
            StringArray, // (e.g. ["Test","Test2"])
            Number, // (e.g. 12.20)
            NumberArray, // (e.g. [12.20,13.40])
            NumberRangeArray, // (e.g. 12.20..13.40)
            Boolean, // (e.g. true, false)
            BooleanArray, // (e.g. [true,false])
        }
        #endregion
    }
}
