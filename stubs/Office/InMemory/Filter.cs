// Stand-in for Outlook's item filters (part of the in-memory Outlook, see OutlookApplication.cs): reads
// the filter strings of Items.Find and tests them on the items.
//   Jet form:  [Start] >= 'March 05, 2024 12:00 AM' AND [Start] <= 'March 15, 2024 11:59 PM'
//   DASL form: @SQL= "urn:schemas:contacts:email1" = 'x' OR "urn:schemas:contacts:cn" LIKE '%x%'
// Conditions are joined by AND (binding first) and OR; operators = <> < <= > >= and LIKE (% any text,
// _ one character); '' inside a value is a quote. Dates compare as dates, everything else as text
// without case. An item without the property matches no condition on it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Outlook.InMemory
{
    internal static class Filter
    {
        // The DASL names of the contact fields and the item properties that hold them.
        private static readonly Dictionary<string, string> DaslNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "urn:schemas:contacts:cn", "FullName" },
            { "urn:schemas:contacts:email1", "Email1Address" },
            { "urn:schemas:contacts:email2", "Email2Address" },
            { "urn:schemas:contacts:email3", "Email3Address" },
        };

        public static Func<MemItem, bool> Parse(string filter)
        {
            string text = filter.Trim();
            bool dasl = text.StartsWith("@SQL=", StringComparison.OrdinalIgnoreCase);
            if (dasl) { text = text.Substring(5); }
            List<string> tokens = Tokenize(text);

            // OR of AND-groups of conditions.
            var groups = new List<List<Func<MemItem, bool>>> { new List<Func<MemItem, bool>>() };
            int i = 0;
            while (true)
            {
                if (i + 2 >= tokens.Count) { throw Invalid(filter); }
                string property = tokens[i], op = tokens[i + 1].ToUpperInvariant(), value = tokens[i + 2];
                bool bracketed = property.StartsWith("[") && property.EndsWith("]");
                bool quoted = property.StartsWith("\"") && property.EndsWith("\"");
                if ((dasl ? !quoted : !bracketed) || !value.StartsWith("'")) { throw Invalid(filter); }
                string name = property.Substring(1, property.Length - 2);
                if (dasl && !DaslNames.TryGetValue(name, out name)) { throw new NotSupportedException("Unknown DASL property " + property + " in filter: " + filter); }
                groups.Last().Add(Condition(name, op, value.Substring(1, value.Length - 2).Replace("''", "'"), filter));
                i += 3;
                if (i == tokens.Count) { break; }
                string joint = tokens[i++].ToUpperInvariant();
                if (joint == "OR") { groups.Add(new List<Func<MemItem, bool>>()); }
                else if (joint != "AND") { throw Invalid(filter); }
            }
            return item => groups.Any(group => group.All(condition => condition(item)));
        }

        /// <summary>
        /// The item's value of a property named as in [Name] (an item property, else a user
        /// property), or null when it has none.
        /// </summary>
        public static object Value(MemItem item, string name)
        {
            name = name.Trim('[', ']');
            PropertyInfo property = item.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property != null) { return property.GetValue(item); }
            UserProperty userProperty = item.UserProperties.Find(name);
            return userProperty == null ? null : userProperty.Value;
        }

        private static Func<MemItem, bool> Condition(string name, string op, string value, string filter)
        {
            if (op == "LIKE")
            {
                var pattern = new Regex("^" + Regex.Escape(value).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                return item => Value(item, name) is object actual && pattern.IsMatch(actual.ToString());
            }

            Func<int, bool> test;
            switch (op)
            {
                case "=": test = c => c == 0; break;
                case "<>": test = c => c != 0; break;
                case "<": test = c => c < 0; break;
                case "<=": test = c => c <= 0; break;
                case ">": test = c => c > 0; break;
                case ">=": test = c => c >= 0; break;
                default: throw Invalid(filter);
            }
            return item =>
            {
                object actual = Value(item, name);
                if (actual == null) { return false; }
                if (actual is DateTime date) { return test(date.CompareTo(DateTime.Parse(value, CultureInfo.InvariantCulture))); }
                return test(string.Compare(actual.ToString(), value, StringComparison.OrdinalIgnoreCase));
            };
        }

        /// <summary>Splits into [names], "names", 'values' (quotes kept), operators and words.</summary>
        private static List<string> Tokenize(string text)
        {
            var tokens = new List<string>();
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                var token = new StringBuilder();
                if (c == '[' || c == '"')
                {
                    char end = c == '[' ? ']' : '"';
                    int close = text.IndexOf(end, i + 1);
                    if (close < 0) { throw Invalid(text); }
                    token.Append(text, i, close - i + 1);
                    i = close + 1;
                }
                else if (c == '\'')
                {
                    // A value runs to the next quote that is not doubled.
                    token.Append(c);
                    i++;
                    while (true)
                    {
                        if (i >= text.Length) { throw Invalid(text); }
                        if (text[i] == '\'' && (i + 1 >= text.Length || text[i + 1] != '\'')) { break; }
                        if (text[i] == '\'') { token.Append(text[i++]); }
                        token.Append(text[i++]);
                    }
                    token.Append(text[i++]);
                }
                else if ("<>=".IndexOf(c) >= 0)
                {
                    while (i < text.Length && "<>=".IndexOf(text[i]) >= 0) { token.Append(text[i++]); }
                }
                else
                {
                    while (i < text.Length && char.IsLetter(text[i])) { token.Append(text[i++]); }
                    if (token.Length == 0) { throw Invalid(text); }
                }
                tokens.Add(token.ToString());
            }
            return tokens;
        }

        private static ArgumentException Invalid(string filter)
        {
            return new ArgumentException("Cannot parse the filter: " + filter);
        }
    }
}
