// Stands in for the Belrodex back end: the OData $filter forms its Web API is sent.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Newtonsoft.Json.Linq;

namespace BelrodexServer
{
    /// <summary>
    /// Parses a $filter made of clauses joined with "and". Each clause is
    /// <c>Prop eq literal</c>, <c>tolower(Prop) eq 'text'</c> or <c>contains(Prop, 'text')</c>,
    /// where a literal is 'text', a Guid, true/false, null or a number.
    /// </summary>
    internal static class ODataFilter
    {
        private sealed class Token
        {
            public string Text;
            public bool Quoted;
        }

        /// <summary>
        /// Only clauses joined with and are accepted here. The OData $filter operators or, not, ne,
        /// gt, ge, lt, le, has and in, arithmetic, and parentheses used for grouping all end in a
        /// FormatException in this stub, while the OData standard defines them.
        /// </summary>
        public static Func<JObject, bool> Parse(string filter)
        {
            List<Token> tokens = Tokenize(filter);
            var clauses = new List<Func<JObject, bool>>();
            int i = 0;
            while (true)
            {
                clauses.Add(ParseClause(tokens, ref i));
                if (i == tokens.Count)
                    break;
                Expect(tokens, ref i, "and");
            }
            return entity => clauses.TrueForAll(c => c(entity));
        }

        private static Func<JObject, bool> ParseClause(List<Token> tokens, ref int i)
        {
            string first = Word(tokens, ref i);
            // Of the OData functions, only contains and tolower are known here. Any other, such as
            // startswith or endswith, is read as a property name and then fails at the check for
            // eq, although the OData standard defines them.
            if (string.Equals(first, "contains", StringComparison.Ordinal))
            {
                Expect(tokens, ref i, "(");
                string property = Word(tokens, ref i);
                Expect(tokens, ref i, ",");
                Token text = Next(tokens, ref i);
                if (!text.Quoted)
                    throw new FormatException("contains() needs a quoted text");
                Expect(tokens, ref i, ")");
                return e => e[property] != null && e[property].Type != JTokenType.Null
                            && e[property].ToString().IndexOf(text.Text, StringComparison.Ordinal) >= 0;
            }

            bool lower = false;
            string name = first;
            if (string.Equals(first, "tolower", StringComparison.Ordinal))
            {
                Expect(tokens, ref i, "(");
                name = Word(tokens, ref i);
                Expect(tokens, ref i, ")");
                lower = true;
            }
            Expect(tokens, ref i, "eq");
            Token literal = Next(tokens, ref i);

            if (lower)
            {
                if (!literal.Quoted)
                    throw new FormatException("tolower() is compared with a quoted text");
                return e => e[name] != null && e[name].Type != JTokenType.Null
                            && string.Equals(Text(e[name]).ToLowerInvariant(), literal.Text, StringComparison.Ordinal);
            }
            return e => Equal(e[name], literal);
        }

        /// <summary>A value as text the way OData prints it (booleans in lower case).</summary>
        private static string Text(JToken value)
        {
            return value.Type == JTokenType.Boolean ? ((bool)value ? "true" : "false") : value.ToString();
        }

        private static bool Equal(JToken value, Token literal)
        {
            bool isNull = value == null || value.Type == JTokenType.Null;
            if (literal.Quoted)
                return !isNull && string.Equals(Text(value), literal.Text, StringComparison.Ordinal);
            if (literal.Text == "null")
                return isNull;
            if (isNull)
                return false;
            if (literal.Text == "true" || literal.Text == "false")
                return string.Equals(Text(value), literal.Text, StringComparison.OrdinalIgnoreCase);
            Guid g;
            if (Guid.TryParse(literal.Text, out g))
            {
                Guid v;
                return Guid.TryParse(value.ToString(), out v) && v == g;
            }
            decimal n;
            if (decimal.TryParse(literal.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out n))
            {
                decimal v;
                return (value.Type == JTokenType.Integer || value.Type == JTokenType.Float || value.Type == JTokenType.String)
                       && decimal.TryParse(value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out v) && v == n;
            }
            throw new FormatException("Unknown literal: " + literal.Text);
        }

        private static List<Token> Tokenize(string filter)
        {
            var tokens = new List<Token>();
            int i = 0;
            while (i < filter.Length)
            {
                char c = filter[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '(' || c == ')' || c == ',')
                {
                    tokens.Add(new Token { Text = c.ToString() });
                    i++;
                }
                else if (c == '\'')
                {
                    // A quote inside a text is written twice.
                    var text = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= filter.Length)
                            throw new FormatException("Unterminated text in $filter");
                        if (filter[i] == '\'')
                        {
                            if (i + 1 < filter.Length && filter[i + 1] == '\'')
                            {
                                text.Append('\'');
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        text.Append(filter[i++]);
                    }
                    tokens.Add(new Token { Text = text.ToString(), Quoted = true });
                }
                else
                {
                    int start = i;
                    while (i < filter.Length && !char.IsWhiteSpace(filter[i]) && "(),'".IndexOf(filter[i]) < 0)
                        i++;
                    tokens.Add(new Token { Text = filter.Substring(start, i - start) });
                }
            }
            return tokens;
        }

        private static Token Next(List<Token> tokens, ref int i)
        {
            if (i >= tokens.Count)
                throw new FormatException("$filter ends too early");
            return tokens[i++];
        }

        private static string Word(List<Token> tokens, ref int i)
        {
            Token t = Next(tokens, ref i);
            if (t.Quoted || t.Text == "(" || t.Text == ")" || t.Text == ",")
                throw new FormatException("Expected a name in $filter, found " + t.Text);
            return t.Text;
        }

        private static void Expect(List<Token> tokens, ref int i, string text)
        {
            Token t = Next(tokens, ref i);
            if (t.Quoted || t.Text != text)
                throw new FormatException("Expected '" + text + "' in $filter, found " + t.Text);
        }
    }
}
