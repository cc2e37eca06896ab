/*
 * Splits a boolean expression string into tokens using one regex made of alternatives and assigns
 * each match a BoolTokenType. Raw match texts go into StringTokens and typed tokens into Tokens. A
 * parser then walks both lists with one shared cursor through Next, Peek, HasNext and
 * NextTokenType, so the two lists must stay position-aligned. Non-blank text between two matches
 * raises TokenizerException, and a match that no rule can classify raises FormatException.
 * CanBeTokenized runs Tokenize as a syntax check and empties both lists when it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities.BoolParser;

public class CBoolTokenizer
{
    /// <summary>
    /// Raised when non-blank text lies between two regex matches.
    /// </summary>
    public class TokenizerException : Exception
    {
        public TokenizerException() { }
        public TokenizerException(string message) : base(message) {}
        public TokenizerException(string message, Exception inner) : base(message, inner) { }
    }
    
    /// <summary>
    /// Holds the token's type, its exact matched text and its start offset within Expression.
    /// </summary>
    public record BoolToken
    {
        public BoolTokenType TokenType;
        public string TokenString;
        public int Index;

        public BoolToken(BoolTokenType TokenType, string TokenString, int Index)
        {
            this.TokenType = TokenType;
            this.TokenString = TokenString;
            this.Index = Index;
        }
    }
    
    public enum BoolTokenType
    {
        NUM, STR, NONE, VAR, REF, GT, GTE,
        LT, LTE, EQ, NEQ, LP, RP, AND, OR,
        TRUE, FALSE, BOOL, IN, NOT, RANGE,
    }
    
    /// <summary>
    /// Filled by Tokenize in the same order as Tokens, so one index reads the raw text from one
    /// list and the type from the other.
    /// </summary>
    public List<string> StringTokens { get; set; } = new List<string>();
    public List<BoolToken> Tokens { get; set; } = new List<BoolToken>();

    private int index = 0;
    
    public string Expression { get; set; }
    
    public CBoolTokenizer(string a_Expression)
    {
        this.Expression = a_Expression;
    }

    /// <summary>
    /// Returns false for the two tokenizer error types; any other exception propagates. After a
    /// true result the lists are empty, so Tokenize must be called again before parsing.
    /// </summary>
    public bool CanBeTokenized()
    {
        // Try to tokenize for syntax error check
        try
        {
            this.Tokenize();
            this.Tokens.Clear();
            this.StringTokens.Clear();
            return true;
        }
        catch (FormatException)
        {
            return false;
        }
        catch (TokenizerException)
        {
            return false;
        }
    }

    /// <summary>
    /// Increments the cursor and returns the element at the old position, e.g. index 0 returns
    /// StringTokens[0] and leaves index at 1. Past the end, ElementAt throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public string Next()
    {
        this.index++;
        return this.StringTokens.ElementAt(this.index - 1);
    }

    /// <summary>
    /// Reads the current element without moving the cursor; check HasNext first.
    /// </summary>
    public string Peek()
    {
        return this.StringTokens.ElementAt(this.index);
    }

    public bool HasNext()
    {
        return this.index < this.StringTokens.Count;
    }
    
    public BoolTokenType NextTokenType()
    {
        return this.Tokens.ElementAt(this.index).TokenType;
    }

    /// <summary>
    /// True only for the comparison operators and IN; RANGE, AND, OR and NOT give false.
    /// </summary>
    public bool NextTokenTypeIsOperator()
    {
        BoolTokenType next = this.NextTokenType();

        return next == BoolTokenType.GT  || next == BoolTokenType.GTE ||
               next == BoolTokenType.LT  || next == BoolTokenType.LTE ||
               next == BoolTokenType.EQ  || next == BoolTokenType.IN  ||
               next == BoolTokenType.NEQ;
    }

    public void Tokenize()
    {
        // Lets the pattern span several lines and carry # comments; whitespace written in the
        // pattern is ignored, and blanks in the input end up as gap text between matches.
        var regexOptions = RegexOptions.IgnorePatternWhitespace;

        // The (?!\.) keeps "1..5" from being read as "1." plus ".5": it splits into "1", "..",
        // "5".
        string numPattern = @"[+-]?((\d+(\.(?!\.)\d*)?)|(\.\d+))  # any (signed) number";
        string varPattern = @"[a-zA-Z_][a-zA-Z_\d+]*  # variable identifier";
        // Group q records the opening quote, and the body may contain that quote only when it is
        // escaped with a backslash. As a result "it's" inside double quotes remains one token, and
        // the closing quote must match the opening one.
        string strPattern = @"(?<q>[""'])((?:\\\k<q>|(?:(?!\k<q>)).)*)(\k<q>)  # string";
        // The lazy match stops at the first ']', and the whole bracketed text becomes one token.
        string listPattern = @"\[.*?\]  # array";
        string refPattern = @"[\!]?\&0x[0-9a-fA-F]+  # reference to parameter (e.g. &0x09009990)";

        // Alternation picks the first alternative that matches at a position, which is why numbers
        // come first and "!=" precedes "!". Words like "and", "or", "in" and "not" are already
        // caught by the variable pattern, but the switch below classifies them by their text.
        string pattern = @"
                " + numPattern + @"
                |" + strPattern + @"
                |" + listPattern + @"
                |" + varPattern + @"
                |" + refPattern + @"
                | \band\b
                | &&
                | \,
                | \bor\b
                | \|\|
                | \bin\b
                | \.\.
                | !=
                | ==
                | <=
                | >=
                | <
                | >
                | \(
                | \)
                | \bnot\b
                | !  # not (!) has to be after the != so != will match first
            ";


        // All matches are collected before the loop, and Tokens is replaced by a new list sized to
        // the match count.
        var matches = Regex.Matches(this.Expression, pattern, regexOptions);
        this.Tokens = new List<BoolToken>(matches.Cast<Match>().Count());

        // Holds the end offset of the previous match, used to find the unmatched text between
        // matches.
        int lastIndex = 0;

        foreach (var match in matches.Cast<Match>().ToList())
        {
            // Check if any text from last match to current match exists
            // if so, then we did not match everything and it's an error
            if (lastIndex != match.Index)
            {
                string text = this.Expression.Substring(lastIndex, match.Index - lastIndex);
                if (text.Length > 0 && text.Trim() != "")
                {
                    throw new TokenizerException($"Unknown token '{text}' at index {lastIndex}");
                }
            }

            lastIndex = match.Index + match.Length;

            this.StringTokens.Add(match.Value);

            // Matching is case-sensitive, so "AND" falls through to default and becomes a VAR. A
            // comma counts as AND.
            switch (match.Value)
            {
                case "and":
                case "&&":
                case ",":
                    Tokens.Add(new BoolToken(BoolTokenType.AND, match.Value, match.Index));
                    break;
                case "or":
                case "||":
                    Tokens.Add(new BoolToken(BoolTokenType.OR, match.Value, match.Index));
                    break;
                case "not":
                case "!":
                    Tokens.Add(new BoolToken(BoolTokenType.NOT, match.Value, match.Index));
                    break; ;
                case "(":
                    Tokens.Add(new BoolToken(BoolTokenType.LP, match.Value, match.Index));
                    break;
                case ")":
                    Tokens.Add(new BoolToken(BoolTokenType.RP, match.Value, match.Index));
                    break;
                case "<":
                    Tokens.Add(new BoolToken(BoolTokenType.LT, match.Value, match.Index));
                    break;
                case "<=":
                    Tokens.Add(new BoolToken(BoolTokenType.LTE, match.Value, match.Index));
                    break;
                case ">":
                    Tokens.Add(new BoolToken(BoolTokenType.GT, match.Value, match.Index));
                    break;
                case ">=":
                    Tokens.Add(new BoolToken(BoolTokenType.GTE, match.Value, match.Index));
                    break;
                case "==":
                    Tokens.Add(new BoolToken(BoolTokenType.EQ, match.Value, match.Index));
                    break;
                case "in":
                    Tokens.Add(new BoolToken(BoolTokenType.IN, match.Value, match.Index));
                    break;
                case "!=":
                    Tokens.Add(new BoolToken(BoolTokenType.NEQ, match.Value, match.Index));
                    break;
                case "..":
                    Tokens.Add(new BoolToken(BoolTokenType.RANGE, match.Value, match.Index));
                    break;
                // Checked in order: reference, list, quoted string, number, variable.
                default:

                    if (match.Value.StartsWith("&"))
                    { // Is REF
                        Tokens.Add(new BoolToken(BoolTokenType.REF, match.Value, match.Index));
                    }
                    else if (match.Value.StartsWith("[") && match.Value.EndsWith("]"))
                    { // Is list
                        // Lists get type STR, and their brackets stay in the token text.
                        Tokens.Add(new BoolToken(BoolTokenType.STR, match.Value, match.Index));
                    }
                    else if (match.Value.StartsWith("\"") && match.Value.EndsWith("\"") || match.Value.StartsWith("'") && match.Value.EndsWith("'"))
                    { // Is string
                        Tokens.Add(new BoolToken(BoolTokenType.STR, match.Value, match.Index));
                    }
                    else if (Regex.Match(match.Value, numPattern, regexOptions).Success)
                    { // Is number
                        string trimmedValue = match.Value;

                        if(match.Value.StartsWith("-") || match.Value.StartsWith("+")) {
                            if (match.Value[1].ToString() == ".") {
                                trimmedValue.Insert(1, "0");
                            }
                        }
                        
                        // The token keeps the text as matched, e.g. "-.5" stays "-.5".
                        Tokens.Add(new BoolToken(BoolTokenType.NUM, match.Value, match.Index));
                    }
                    else if (Regex.Match(match.Value, varPattern, regexOptions).Success)
                    { // Is variable
                        Tokens.Add(new BoolToken(BoolTokenType.VAR, match.Value, match.Index));
                    }
                    else
                    {
                        // Unlike the gap check, this raises FormatException; CanBeTokenized
                        // catches both.
                        throw new FormatException($"Did not recognize the token '{match.Value}' " +
                                                  $"at index {match.Index} (input: {this.Expression})");
                    }

                    break;
            }
        }
    }
}
