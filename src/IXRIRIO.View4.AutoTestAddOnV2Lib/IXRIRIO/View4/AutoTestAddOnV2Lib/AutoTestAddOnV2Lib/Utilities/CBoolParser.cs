/*
 * Parses a boolean condition string into a CBoolTreeNode tree by recursive descent, then evaluates
 * it against a variable dictionary and an optional reference resolver. The constructor only builds
 * a CBoolTokenizer. Parse tokenizes, then descends OR, then AND, then condition, then terminal, so
 * AND binds tighter than OR and comparisons bind tighter than both. Parse turns grammar errors,
 * thrown as BoolParseException, into Errors entries and a false result. Evaluate parses again on
 * each call, then walks the tree once to fill each leaf's ValueEvaluated before reading values
 * back.
 */
#region Using
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities.BoolParser;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using static IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities.BoolParser.CBoolTokenizer;

#endregion

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    public class CBoolParser
    {
        /// <summary>
        /// Thrown by the parse and value steps below. Parse turns it into an Errors entry, while
        /// Evaluate and the value pass let it reach the caller.
        /// </summary>
        public class BoolParseException : Exception
        {
            public BoolParseException() { }
            public BoolParseException(string message) : base(message) { }
            public BoolParseException(string message, System.Exception inner) : base(message, inner) { }
        };

        public CBoolTreeNode Root
        {
            get => root;
            private set => root = value;
        }


        /// <summary>
        /// Cleared at the start of each Parse, so it only describes the most recent attempt.
        /// </summary>
        public List<string> Errors { get; } = [];

        private BoolParser.CBoolTokenizer tokenizer;
        private CBoolTreeNode root;

        /// <summary>
        /// Only stores the expression in a tokenizer; no tokenizing or parsing happens until Parse
        /// or Evaluate is called.
        /// </summary>
        public CBoolParser(string a_Expression)
        {
            tokenizer = new CBoolTokenizer(a_Expression);
        }

        public bool Parse()
        {
            // Reset first so that a failed Parse leaves Root null rather than the tree from an
            // earlier successful call.
            Errors.Clear();
            root = null;

            try
            {
                // Any exception type is caught here, not only BoolParseException, and its message
                // becomes the Errors entry.
                tokenizer.Tokenize();
            }
            catch (Exception e)
            {
                Errors.Add(e.Message);
                return false;
            }

            try
            {
                // The tree is assigned only when the whole descent succeeds.
                root = parseExpression();
            }
            catch (Exception e)
            {
                Errors.Add(e.Message);
                return false;
            }

            return true;
        }

        public IEnumerable<string> GetTokenType(BoolTokenType a_TokenType)
        {
            // Where and Select are deferred, so the token list is read when the caller enumerates,
            // not when this is called. Token order is kept and duplicates are not removed.
            return tokenizer.Tokens.Where(token => token.TokenType == a_TokenType).Select(token => token.TokenString);
        }

        // Returns all strings inteded to be variables
        public IEnumerable<string> GetVariables()
        {
            return GetTokenType(BoolTokenType.VAR);
        }

        // Returns all strings inteded to be references
        public IEnumerable<string> GetReferences()
        {
            return GetTokenType(BoolTokenType.REF);
        }

        /// <summary>
        /// Lowest precedence level: folds AND-terms joined by OR into a left-leaning chain, so A OR
        /// B OR C becomes OR(OR(A, B), C).
        /// </summary>
        private CBoolTreeNode parseExpression()
        {
            CBoolTreeNode left = parseAndTerm();

            while (tokenizer.HasNext() && tokenizer.NextTokenType() == CBoolTokenizer.BoolTokenType.OR)
            {
                tokenizer.Next();
                var right = parseAndTerm();

                var bin_node = new CBoolTreeNode(CBoolTokenizer.BoolTokenType.OR);
                bin_node.Left = left;
                bin_node.Right = right;

                left = bin_node;
            }

            return left;
        }

        /// <summary>
        /// The same left fold one level down, so in A OR B AND C the AND node is built first and
        /// becomes the right child of the OR.
        /// </summary>
        private CBoolTreeNode parseAndTerm()
        {
            var left = parseCondition();

            while (tokenizer.HasNext() && tokenizer.NextTokenType() == CBoolTokenizer.BoolTokenType.AND)
            {
                tokenizer.Next();
                var right = parseCondition();

                var bin_node = new CBoolTreeNode(CBoolTokenizer.BoolTokenType.AND);
                bin_node.Left = left;
                bin_node.Right = right;

                left = bin_node;
            }

            return left;
        }

        /// <summary>
        /// NOT is only accepted directly before a parenthesised group. Otherwise one terminal is
        /// read, optionally followed by an operator token and a second terminal.
        /// </summary>
        private CBoolTreeNode parseCondition()
        {
            bool negate = false;
            if (tokenizer.HasNext() && tokenizer.NextTokenType() == CBoolTokenizer.BoolTokenType.NOT)
            {
                negate = true;
                tokenizer.Next();
            }

            // Unary-Block
            if (tokenizer.HasNext() && tokenizer.NextTokenType() == CBoolTokenizer.BoolTokenType.LP)
            {
                tokenizer.Next();
                CBoolTreeNode exprNode = parseExpression();

                if (tokenizer.HasNext() && tokenizer.NextTokenType() == CBoolTokenizer.BoolTokenType.RP)
                {
                    tokenizer.Next();
                    // The flag goes on the root of the group's subtree; no separate NOT node is
                    // created.
                    exprNode.Negated = negate;
                    return exprNode;
                }
                else
                {
                    var msg = "Closing ')' expected, got " + tokenizer.Next();
                    Errors.Add(msg);
                    throw new BoolParseException(msg);
                }
            }

            // Do NOT remove the else statement as the nodes are different
            if (negate)
            {
                // Reached for input such as NOT x, where a terminal follows NOT without a
                // parenthesis.
                var msg = "Opening '(' expected after NOT";
                Errors.Add(msg);
                throw new BoolParseException(msg);
            }

            var left = parseTerminal();
            // The operator's own token type becomes the node type, so VAR op NUM gives node(op)
            // with the VAR leaf on the left and the NUM leaf on the right.
            if (tokenizer.HasNext() && tokenizer.NextTokenTypeIsOperator())
            {
                CBoolTreeNode node = new CBoolTreeNode(tokenizer.NextTokenType());
                tokenizer.Next();

                CBoolTreeNode right = parseTerminal();

                node.Left = left;
                node.Right = right;

                // Do NOT negate here as the unary blocks take care of that
                return node;
            }
            else
            {
                // A lone terminal such as x becomes BOOL(x, TRUE) with Value "true", so every
                // condition has the same two-child shape as a comparison.
                CBoolTreeNode node_true = new CBoolTreeNode(BoolTokenType.BOOL);
                CBoolTreeNode node_bool = new CBoolTreeNode(BoolTokenType.TRUE);
                node_bool.Value = "true";

                node_true.Left = left;
                node_true.Right = node_bool;

                return node_true;
            }
        }

        private CBoolTreeNode parseTerminal()
        {
            if (tokenizer.HasNext())
            {
                CBoolTokenizer.BoolTokenType tokentype = tokenizer.NextTokenType();

                if (
                        tokentype == CBoolTokenizer.BoolTokenType.NUM
                        || tokentype == CBoolTokenizer.BoolTokenType.STR
                        || tokentype == CBoolTokenizer.BoolTokenType.VAR
                        || tokentype == CBoolTokenizer.BoolTokenType.REF
                    )
                {
                    CBoolTreeNode node = new CBoolTreeNode(tokentype);
                    // Next consumes the token and returns its text, which becomes the leaf's
                    // Value.
                    node.Value = tokenizer.Next();

                    if (tokentype == CBoolTokenizer.BoolTokenType.NUM || tokentype == CBoolTokenizer.BoolTokenType.STR )
                    {
                        (node.TokenType, node.ValueType) = parseTerminalValueType(node.Value);

                        // Expand the STR or NUM node token type info
                        if (node.ValueType == CBoolTreeNode.EValueType.NumberRangeArray)
                        {
                            // The minimum is already in Value. This first Next() returns the range
                            // token's text, and the following token's type is peeked, then
                            // consumed as the maximum. For 1..5: Value "1", range text "..", max
                            // "5", giving Range("1","5") and Value "1..5".
                            var min_range = tokenizer.Next();
                            var element = tokenizer.NextTokenType();
                            var max_range = tokenizer.Next();

                            if (min_range != ".." || element != CBoolTokenizer.BoolTokenType.NUM)
                            {
                                throw new BoolParseException($"Invalid range syntax. Expected \"..\" and number," +
                                                             $" got {min_range} and {element} ({max_range})");
                            }
                            node.Range = new CBoolTreeNode.CRange(node.Value, max_range);
                            node.Value = node.Value + ".." + max_range;
                        }
                    }

                    return node;
                }
                else
                {
                    // Next is called only to put the offending token's text into the message, and
                    // it also advances the tokenizer.
                    var msg = @"NUM (e.g. 12.20), STR (e.g. ""Test"", VAR (e.g. any variable name like ""var_1"") " +
                              @"or REF (e.g. &0x09001230) expected, but got " + tokenizer.Next();
                    Errors.Add(msg);
                    throw new BoolParseException(msg);
                }
            }
            else
            {
                var msg = @"Missing Expression: NUM (e.g. 12.20), STR (e.g. ""Test"", VAR (e.g. any variable name " +
                          @"like ""var_1"") or REF (e.g. &0x09001230)";
                Errors.Add(msg);
                throw new BoolParseException(msg);
            }
        }

        private (BoolTokenType, CBoolTreeNode.EValueType) parseTerminalValueType(string terminalValue)
        {
            // The trimmed copy is used only for type detection; the node's Value keeps its
            // original text.
            terminalValue = terminalValue.Trim();

            // Peeks the token after the already consumed terminal and is checked before the
            // bracket test. The caller then consumes the rest of the range.
            if (tokenizer.HasNext() && tokenizer.NextTokenType() == CBoolTokenizer.BoolTokenType.RANGE)
            {
                // Return here to not trim double dots of Ranges
                return (CBoolTokenizer.BoolTokenType.NUM, CBoolTreeNode.EValueType.NumberRangeArray);
            }

            if (terminalValue.StartsWith("[") && terminalValue.EndsWith("]"))
            {
                terminalValue = terminalValue[1..^1];
                // Splits on every comma, trims each item and drops empty ones, so [] or [ , ]
                // gives no items. All is true on an empty sequence, so such a list matches the
                // first test and becomes NoneTypeArray.
                var values = terminalValue.Split(',').Select(v => v.Trim()).Where(v => v.Length > 0).ToArray();
                // Tests run in this order, and each needs every item to share one type. [1, 2]
                // gives NumberArray, ["a", 'b'] gives StringArray, and [1, "a"] matches none and
                // throws. An item with no detectable type throws from parseSingleValueType first.
                if (values.All(v => parseSingleValueType(v).Item2 == CBoolTreeNode.EValueType.NoneType))
                {
                    return (CBoolTokenizer.BoolTokenType.NONE, CBoolTreeNode.EValueType.NoneTypeArray);
                }
                if (values.All(v => parseSingleValueType(v).Item2 == CBoolTreeNode.EValueType.String))
                {
                    return (CBoolTokenizer.BoolTokenType.STR, CBoolTreeNode.EValueType.StringArray);
                }
                if (values.All(v => parseSingleValueType(v).Item2 == CBoolTreeNode.EValueType.Number))
                {
                    return (CBoolTokenizer.BoolTokenType.NUM, CBoolTreeNode.EValueType.NumberArray);
                }
                if (values.All(v => parseSingleValueType(v).Item2 == CBoolTreeNode.EValueType.Boolean))
                {
                    return (CBoolTokenizer.BoolTokenType.BOOL, CBoolTreeNode.EValueType.BooleanArray);
                }
                throw new BoolParseException("Cannot determine Array Type of Terminal: " + terminalValue);
            }
            return parseSingleValueType(terminalValue);
        }

        /// <summary>
        /// Does nothing when no tree exists, for example after a failed Parse.
        /// </summary>
        private void applyValues(Dictionary<string, object> a_VariableDict, IRefResolver a_RefResolver = null)
        {
            if (root == null)
            {
                return;
            }

            applyValuesRecursive(root, a_VariableDict, a_RefResolver);
        }

        /// <summary>
        /// Pre-order walk: the node's own value is filled before its Left and Right subtrees.
        /// Operator nodes match no branch and only recurse.
        /// </summary>
        private void applyValuesRecursive(CBoolTreeNode a_TreeNode, Dictionary<string, object> a_VariableDict, IRefResolver a_RefResolver = null)
        {
            if (a_TreeNode == null)
            {
                return;
            }

            if (a_TreeNode.TokenType == CBoolTokenizer.BoolTokenType.NUM)
            {
                // Parses with the invariant culture, so "12.20" is read the same under every
                // culture.
                if (!double.TryParse(a_TreeNode.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double val))
                {
                    var msg = "Error parsing number token: " + a_TreeNode.Value;
                    Errors.Add(msg);
                    throw new BoolParseException(msg);
                }

                a_TreeNode.ValueEvaluated = val;
            }
            else if (a_TreeNode.TokenType == CBoolTokenizer.BoolTokenType.STR)
            {
                // The Value text is stored unchanged; no quote stripping happens here.
                a_TreeNode.ValueEvaluated = a_TreeNode.Value;
            }
            else if (a_TreeNode.TokenType == CBoolTokenizer.BoolTokenType.VAR)
            {
                // A missing key throws, while a key present with a null value is accepted.
                if (a_TreeNode.Value == null || !a_VariableDict.ContainsKey(a_TreeNode.Value))
                {
                    var msg = "Missing variable " + a_TreeNode.Value;
                    Errors.Add(msg);
                    throw new BoolParseException(msg);
                }

                a_TreeNode.ValueEvaluated = a_VariableDict[a_TreeNode.Value];
            }
            else if (a_TreeNode.TokenType == CBoolTokenizer.BoolTokenType.REF)
            {
                // Without a resolver the REF leaf keeps its ValueEvaluated, which is null on the
                // freshly parsed tree that Evaluate builds.
                if (a_RefResolver != null && a_TreeNode.Value != null)
                {
                    a_TreeNode.ValueEvaluated = a_RefResolver.Resolve(a_TreeNode.Value);
                }
            }

            if (a_TreeNode.Left != null)
            {
                applyValuesRecursive(a_TreeNode.Left, a_VariableDict, a_RefResolver);
            }

            if (a_TreeNode.Right != null)
            {
                applyValuesRecursive(a_TreeNode.Right, a_VariableDict, a_RefResolver);
            }
        }

        /// <summary>
        /// Parses again on every call, so Errors and the tree reflect the current expression text.
        /// It then fills leaf values and reads the root result.
        /// </summary>
        public bool Evaluate(Dictionary<string, object> a_VariableDict, IRefResolver a_RefResolver = null)
        {
            if (!Parse() || root == null)
            {
                throw new BoolParseException("Error in expression: " + string.Join(",", Errors));
            }

            applyValues(a_VariableDict, a_RefResolver);

            // Any result that is not a bool, including null, is returned as false.
            return (evaluateRecursive(root, a_VariableDict, a_RefResolver) as bool?) ?? false;
        }

        private object evaluateRecursive(CBoolTreeNode a_TreeNode, Dictionary<string, object> a_VariableDict, IRefResolver a_RefResolver = null)
        {
            if (a_TreeNode == null)
            {
                return null;
            }

            // Leaf types return the value stored by applyValues rather than computing it again.
            if (a_TreeNode.TokenType == CBoolTokenizer.BoolTokenType.NUM || a_TreeNode.TokenType == CBoolTokenizer.BoolTokenType.STR
                    || a_TreeNode.TokenType == CBoolTokenizer.BoolTokenType.TRUE
                    || a_TreeNode.TokenType == CBoolTokenizer.BoolTokenType.FALSE
                    || a_TreeNode.TokenType == CBoolTokenizer.BoolTokenType.VAR
                    || a_TreeNode.TokenType == CBoolTokenizer.BoolTokenType.REF
                )
            {
                return a_TreeNode.ValueEvaluated;
            }

            evaluateRecursive(a_TreeNode.Left, a_VariableDict, a_RefResolver);
            evaluateRecursive(a_TreeNode.Left, a_VariableDict, a_RefResolver);

            return null;
        }

        /// <summary>
        /// Order matters: true and false are matched before the number test and yield a STR token
        /// with Boolean value type. The empty string, null and None are matched before the quote
        /// test. Quotes must match at both ends, either double or single. Anything else must parse
        /// as an invariant-culture double, where AllowThousands lets 1,000 through as a Number,
        /// while abc throws.
        /// </summary>
        internal static (BoolTokenType, CBoolTreeNode.EValueType) parseSingleValueType(string value)
        {
            if (value == "true" || value == "false")
            {
                return (CBoolTokenizer.BoolTokenType.STR, CBoolTreeNode.EValueType.Boolean);
            }
            if (value == "" || value == "null" || value == "None")
            {
                return (CBoolTokenizer.BoolTokenType.NONE, CBoolTreeNode.EValueType.NoneType);
            }
            if (value.StartsWith("\"") && value.EndsWith("\"") ||
                value.StartsWith("'") && value.EndsWith("'"))
            {
                return (CBoolTokenizer.BoolTokenType.STR, CBoolTreeNode.EValueType.String);
            }
            if (!double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _))
            {
                throw new BoolParseException("Cannot determine Type of Terminal: " + value);
            }
            return (CBoolTokenizer.BoolTokenType.NUM, CBoolTreeNode.EValueType.Number);
        }
    }
}
