/*
 * Evaluates expressions with a recursive-descent parser that computes values as it reads and
 * builds no tree. Precedence runs from || through &&, then a single == or !=, then + joins, then !
 * and method calls, down to primaries. Every value is either a string or a bool. Evaluate turns
 * the result into text, while ValidateBool requires a bool. Each call makes a fresh Parser holding
 * the text, position and fields. The Evaluator's Variables are shared by all calls and are looked
 * up after the fields.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DrareNo.Base
{
    /// <summary>
    /// Evaluates the expressions of rules and rule-set conditions against the document's fields
    /// and the variables the host and wrappers set (type, name, signal, counter, filename, ...).
    /// <list type="bullet">
    /// <item>a name stands for its field, else its variable: name, Invoice.Number, [Due date]</item>
    /// <item>"text" is a literal; + joins text: "INV-" + Invoice.Number</item>
    /// <item>conditions: ==, !=, !, &amp;&amp;, ||, (), true, false, and the methods Equals,
    /// StartsWith, EndsWith, Contains; ToUpper, ToLower and Trim give text</item>
    /// </list>
    /// An unknown name or a malformed expression throws an ICException with InvalidExpression.
    /// </summary>
    public class Evaluator
    {
        public Evaluator() : this(new Dictionary<string, object>())
        {
        }

        public Evaluator(Dictionary<string, object> variables)
        {
            Variables = variables;
        }

        /// <summary>
        /// Shared across evaluations. A field with the same name hides a variable, and a null
        /// variable reads as an empty string.
        /// </summary>
        public IDictionary<string, object> Variables { get; }

        public string Evaluate(string expression, Dictionary<string, string> fields)
        {
            // A blank expression gives "" without parsing. A condition result comes back as the
            // text "true" or "false".
            return string.IsNullOrWhiteSpace(expression) ? "" : Text(new Parser(this, expression, fields).Run());
        }

        public bool ValidateBool(string expression, Dictionary<string, string> fields)
        {
            // An empty condition is not accepted: parsing "" reaches Identifier at the end and
            // throws "unexpected end". A text result such as "abc" throws as not a condition.
            var parser = new Parser(this, expression ?? "", fields);
            return parser.Bool(parser.Run());
        }

        private static string Text(object value)
        {
            return value is bool b ? (b ? "true" : "false") : (string)value;
        }

        private class Parser
        {
            private readonly Evaluator _evaluator;
            private readonly string _text;
            private readonly Dictionary<string, string> _fields;
            private int _pos;

            public Parser(Evaluator evaluator, string text, Dictionary<string, string> fields)
            {
                _evaluator = evaluator;
                _text = text;
                _fields = fields;
            }

            public object Run()
            {
                // Anything left after a full expression is an error. So a == b == c stops after
                // the first comparison, and Run throws at the second '='.
                object value = Or();
                if (Peek() != '\0')
                    throw Error("unexpected '" + Peek() + "'");
                return value;
            }

            public bool Bool(object value)
            {
                if (value is bool b)
                    return b;
                throw Error("\"" + value + "\" is not a condition");
            }

            private object Or()
            {
                object value = And();
                while (Take("||"))
                    value = Bool(value) | Bool(And());
                return value;
            }

            private object And()
            {
                object value = Compare();
                while (Take("&&"))
                    value = Bool(value) & Bool(Compare());
                return value;
            }

            private object Compare()
            {
                object value = Sum();
                if (Take("=="))
                    return Text(value) == Text(Sum());
                if (Take("!="))
                    return Text(value) != Text(Sum());
                return value;
            }

            private object Sum()
            {
                object value = Unary();
                while (Take("+"))
                    value = Text(value) + Text(Unary());
                return value;
            }

            private object Unary()
            {
                // Ahead keeps the ! of a != from being read as negation. Peek has already skipped
                // blanks, so the position is on the !.
                if (Peek() == '!' && !Ahead("!="))
                {
                    _pos++;
                    return !Bool(Unary());
                }
                object value = Primary();
                // Method calls chain on any primary and work on its text, as in [Due
                // date].Trim().ToUpper().
                while (Take("."))
                    value = Call(Text(value), Identifier());
                return value;
            }

            private object Primary()
            {
                char c = Peek();
                if (Take("("))
                {
                    object value = Or();
                    Expect(")");
                    return value;
                }
                if (c == '"')
                    return Literal();
                // A number is kept as its text, digits and dots as written, so 1.50 stays "1.50".
                // In 2abc, only "2" is read here and Run then rejects the 'a'.
                if (char.IsDigit(c))
                {
                    int start = _pos;
                    while (_pos < _text.Length && (char.IsDigit(_text[_pos]) || _text[_pos] == '.'))
                        _pos++;
                    return _text.Substring(start, _pos - start);
                }
                if (Take("["))
                {
                    // Takes everything up to the first ']' verbatim, spaces included, so [Due
                    // date] looks up "Due date". Brackets do not nest.
                    int end = _text.IndexOf(']', _pos);
                    if (end < 0)
                        throw Error("missing ']'");
                    string bracketed = _text.Substring(_pos, end - _pos);
                    _pos = end + 1;
                    return Lookup(bracketed);
                }
                string name = Identifier();
                if (name == "true" || name == "false")
                    return name == "true";
                // A name runs on through dots until a segment is followed by '(' (a method).
                while (Peek() == '.')
                {
                    // mark is the position of the dot. For Invoice.Number.Trim() the name stops at
                    // Invoice.Number, and Unary then reads .Trim as a method call.
                    int mark = _pos;
                    _pos++;
                    string segment = Identifier();
                    if (Peek() == '(')
                    {
                        _pos = mark;
                        break;
                    }
                    name += "." + segment;
                }
                return Lookup(name);
            }

            private object Call(string value, string method)
            {
                Expect("(");
                var args = new List<string>();
                if (!Take(")"))
                {
                    do args.Add(Text(Or())); while (Take(","));
                    Expect(")");
                }
                // The key pairs the method name with the argument count. So Trim("x") or a
                // lowercase trim() matches no case and throws.
                switch (method + "/" + args.Count)
                {
                    case "Equals/1": return value == args[0];
                    case "StartsWith/1": return value.StartsWith(args[0], StringComparison.Ordinal);
                    case "EndsWith/1": return value.EndsWith(args[0], StringComparison.Ordinal);
                    case "Contains/1": return value.Contains(args[0]);
                    case "ToUpper/0": return value.ToUpperInvariant();
                    case "ToLower/0": return value.ToLowerInvariant();
                    case "Trim/0": return value.Trim();
                }
                throw Error("unknown method " + method + " with " + args.Count + " argument(s)");
            }

            private string Lookup(string name)
            {
                // Fields win over variables. A field that is present but null reads as "" and does
                // not fall through to a variable.
                if (_fields != null && _fields.TryGetValue(name, out string field))
                    return field ?? "";
                if (_evaluator.Variables.TryGetValue(name, out object variable))
                    return variable?.ToString() ?? "";
                throw Error("unknown name '" + name + "'");
            }

            private string Literal()
            {
                var text = new StringBuilder();
                _pos++;
                while (_pos < _text.Length && _text[_pos] != '"')
                {
                    // A backslash makes the next character literal and has no other escape
                    // meaning: "a\"b" gives a"b, and "\n" gives n.
                    if (_text[_pos] == '\\' && _pos + 1 < _text.Length)
                        _pos++;
                    text.Append(_text[_pos++]);
                }
                // An unterminated literal runs to the end of the text, where Expect fails with '"'
                // expected.
                Expect("\"");
                return text.ToString();
            }

            private string Identifier()
            {
                // Peek is called only to skip leading blanks. Identifiers are letters, digits and
                // underscores.
                Peek();
                int start = _pos;
                while (_pos < _text.Length && (char.IsLetterOrDigit(_text[_pos]) || _text[_pos] == '_'))
                    _pos++;
                if (_pos == start)
                    throw Error(_pos < _text.Length ? "unexpected '" + _text[_pos] + "'" : "unexpected end");
                return _text.Substring(start, _pos - start);
            }

            /// <summary>
            /// Skips blanks and returns the next character, '\0' at the end.
            /// </summary>
            private char Peek()
            {
                while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos]))
                    _pos++;
                return _pos < _text.Length ? _text[_pos] : '\0';
            }

            private bool Ahead(string token)
            {
                // A remainder shorter than the token compares unequal, so a token near the end of
                // the text is simply not matched.
                return string.CompareOrdinal(_text, _pos, token, 0, token.Length) == 0;
            }

            private bool Take(string token)
            {
                Peek();
                if (!Ahead(token))
                    return false;
                _pos += token.Length;
                return true;
            }

            private void Expect(string token)
            {
                if (!Take(token))
                    throw Error("'" + token + "' expected");
            }

            private ICException Error(string reason)
            {
                // The message carries the whole expression and the position reached. With a known
                // name a, the expression a + gives 'a +': unexpected end at 3.
                return new ICException(ErrorCode.InvalidExpression, "Invalid expression", $"'{_text}': {reason} at {_pos}");
            }
        }
    }
}
