// Stand-in for the report engine's style sheet library (DDCssLib): named CSS-like rules that a report's controls inherit.
using System;
using System.Collections.Generic;

namespace DDCssLib
{
    public class StyleSheetRule
    {
        internal readonly string Css;
        internal readonly string Name;
        internal readonly string BaseName;

        public StyleSheetRule(string css, string name) : this(css, name, null) { }

        public StyleSheetRule(string css, string name, string baseName)
        {
            Css = css ?? "";
            Name = name;
            BaseName = baseName;
        }
    }

    public class StyleSheet
    {
        readonly Dictionary<string, StyleSheetRule> rules = new Dictionary<string, StyleSheetRule>(StringComparer.OrdinalIgnoreCase);

        public void Add(StyleSheetRule rule)
        {
            rules[rule.Name] = rule;
        }

        /// <summary>The declarations of a rule, its base rule's first.</summary>
        internal string Css(string name)
        {
            StyleSheetRule rule;
            if (name == null || !rules.TryGetValue(name, out rule)) return "";
            return (rule.BaseName != null && rule.BaseName != name ? Css(rule.BaseName) + ";" : "") + rule.Css;
        }
    }
}

namespace DDReportModel.Reporting
{
    // Only named in a using line of the reports.
    internal static class NamespacePlaceholder { }
}
