/*
 * Parses CSS text into rules, one per comma-separated selector, each holding the Style objects its
 * declarations create, and answers which styles apply to an object. Load strips comments, splits
 * rules and declarations, and stamps every style with a Depth built from the rule's specificity
 * and a running declaration count. GetStyles then keeps, per style interface, the matching style
 * with the largest Depth, and Assign stores that result on a control tree. The sheet also owns
 * caches keyed by type, disposing them when replaced or removed and when the sheet is disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using LorriLio.Common.Controls;
using LorriLio.Common.StyleSheet;

namespace LorriLio.Application.StyleSheet
{
    /// <summary>
    /// A CSS style sheet: rules of comma-separated selectors and "property: value;" declarations,
    /// with /* comments */. A selector is compound parts split by spaces, each a type name ("*" for
    /// any), ".class" and "#id" pieces in any mix; its last part matches the object, the others its
    /// ancestors in order. Unknown properties are skipped; a bad value of a known one throws.
    /// </summary>
    public class StyleSheet : IStyleSheet
    {
        /// <summary>
        /// Maps each CSS property name from a SynonymAttribute to its concrete Style class in
        /// Style's assembly; two classes with the same synonym would make ToDictionary throw when
        /// this type is first used.
        /// </summary>
        private static readonly Dictionary<string, Type> Properties = typeof(Style).Assembly.GetTypes()
            .Where(t => typeof(Style).IsAssignableFrom(t) && !t.IsAbstract && t.IsDefined(typeof(SynonymAttribute), false))
            .ToDictionary(t => ((SynonymAttribute)Attribute.GetCustomAttribute(t, typeof(SynonymAttribute))).Name, t => t);

        private readonly List<Rule> rules = new List<Rule>();
        private readonly Dictionary<Type, IDisposable> caches = new Dictionary<Type, IDisposable>();
        private readonly float displayMetric;
        /// <summary>
        /// Counts every declaration read across all Load calls; it forms the low half of Depth, so
        /// of two declarations with equal specificity the later one wins.
        /// </summary>
        private long declarations;

        public StyleSheet(float displayMetric)
        {
            this.displayMetric = displayMetric;
            this.Helper = new StyleSheetHelper(this, null, null);
        }

        public IStyleSheetHelper Helper { get; }

        /// <summary>
        /// Adds the rules of the stream, which stays open.
        /// </summary>
        public void Load(Stream stream)
        {
            var text = Regex.Replace(new StreamReader(stream).ReadToEnd(), @"/\*.*?\*/", " ", RegexOptions.Singleline);
            // Group 1 is the selector list before a brace and group 2 the declarations inside it;
            // neither may contain braces.
            foreach (Match rule in Regex.Matches(text, @"([^{}]+)\{([^{}]*)\}"))
            {
                foreach (var selector in rule.Groups[1].Value.Split(','))
                {
                    // Each selector gets its own Rule, so a rule's declarations are parsed once
                    // per selector and each copy gets its own Depth.
                    var parsed = new Rule(selector);
                    // Empty pieces, such as the one after the final ';', are skipped.
                    foreach (var declaration in rule.Groups[2].Value.Split(';').Where(d => d.Trim().Length > 0))
                    {
                        // Splitting at the first colon keeps any later colons inside the value.
                        var colon = declaration.IndexOf(':');
                        if (colon < 0)
                            throw new FormatException(string.Format("'{0}' is not a declaration", declaration.Trim()));
                        Type type;
                        // Property names compare in lower case; an unknown property is skipped
                        // before its value is parsed, so its value is never checked.
                        if (!Properties.TryGetValue(declaration.Substring(0, colon).Trim().ToLowerInvariant(), out type))
                            continue;
                        var style = (Style)Activator.CreateInstance(type);
                        style.DisplayMetric = this.displayMetric;
                        // Specificity fills the high 32 bits and the counter the low: "#a" (100)
                        // beats ".b" (10) whatever their order, and of two ".b" rules the later
                        // wins.
                        style.Depth = ((long)parsed.Specificity << 32) + this.declarations++;
                        style.FromString(declaration.Substring(colon + 1));
                        // A second declaration of the same property in one rule replaces the
                        // first.
                        parsed.Styles[KeyOf(type)] = style;
                    }
                    this.rules.Add(parsed);
                }
            }
        }

        /// <summary>
        /// The styles of the rules that match the object, by style interface; of two, the deeper wins.
        /// </summary>
        public IDictionary<Type, IStyle> GetStyles(object obj)
        {
            var result = new Dictionary<Type, IStyle>();
            foreach (var rule in this.rules.Where(r => r.Matches(obj)))
            {
                foreach (var style in rule.Styles)
                {
                    IStyle current;
                    // A style replaces the current one only with a strictly larger Depth; since
                    // every declaration gets its own counter value, rule order never decides on
                    // its own.
                    if (!result.TryGetValue(style.Key, out current) || current.Depth < style.Value.Depth)
                        result[style.Key] = style.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Gives the control and everything under it the styles that match them now.
        /// </summary>
        public void Assign(ILayoutable root)
        {
            // Styles are computed once and stored on each control, so later changes to Id,
            // CssClass or the tree show only after Assign runs again.
            root.Styles = this.GetStyles(root);
            var container = root as IContainer;
            if (container != null)
                foreach (var child in container.Controls.OfType<ILayoutable>())
                    this.Assign(child);
        }

        public IDictionary<Type, IStyle> StylesIntersection(IDictionary<Type, IStyle> oldStyles, IDictionary<Type, IStyle> newStyles)
        {
            IStyle old;
            // Keeps the entries of newStyles whose key maps to the very same style object in
            // oldStyles; == on the IStyle interface compares references.
            return newStyles.Where(s => oldStyles.TryGetValue(s.Key, out old) && old == s.Value).ToDictionary(s => s.Key, s => s.Value);
        }

        public T GetCache<T>() where T : class, IDisposable
        {
            IDisposable cache;
            return this.caches.TryGetValue(typeof(T), out cache) ? (T)cache : null;
        }

        public void SetCache<T>(T cache) where T : class, IDisposable
        {
            // Setting a new cache disposes the one it replaces, unless the same object is set
            // again.
            var old = this.GetCache<T>();
            if (old != null && old != cache)
                old.Dispose();
            this.caches[typeof(T)] = cache;
        }

        public void RemoveCache()
        {
            // Disposes every cache and then empties the map; Dispose does exactly this.
            foreach (var cache in this.caches.Values)
                cache.Dispose();
            this.caches.Clear();
        }

        public void Dispose()
        {
            this.RemoveCache();
        }

        /// <summary>
        /// The 006 style interface a style class stands for (ITextColor for TextColor).
        /// </summary>
        private static Type KeyOf(Type styleType)
        {
            // Skips IStyle and the shared IColor and ISize bases; a style class with no other
            // IStyle interface makes First throw.
            return styleType.GetInterfaces().First(i => typeof(IStyle).IsAssignableFrom(i) && i != typeof(IStyle) && i != typeof(IColor) && i != typeof(ISize));
        }

        private class Rule
        {
            private readonly Part[] parts;

            public Rule(string selector)
            {
                // A null separator splits at any white space, and RemoveEmptyEntries drops the
                // gaps between repeated spaces.
                this.parts = selector.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(p => new Part(p)).ToArray();
                if (this.parts.Length == 0)
                    throw new FormatException("A style sheet rule has an empty selector");
                // The rule's specificity is the sum of its parts: "#a .b Label" is 100 + 10 + 1 =
                // 111.
                this.Specificity = this.parts.Sum(p => p.Specificity);
            }

            public int Specificity { get; }

            public Dictionary<Type, Style> Styles { get; } = new Dictionary<Type, Style>();

            public bool Matches(object obj)
            {
                // The last part must match the object itself; earlier parts are matched right to
                // left against ancestors, passing over ancestors that don't match, so "Panel
                // Button" matches a Button at any depth below a Panel.
                var i = this.parts.Length - 1;
                if (!this.parts[i--].Matches(obj))
                    return false;
                for (var ancestor = (obj as ILayoutable)?.Parent; ancestor != null && i >= 0; ancestor = ancestor.Parent)
                    if (this.parts[i].Matches(ancestor))
                        i--;
                // True only once every earlier part found an ancestor; an object that is not
                // ILayoutable has no ancestors, so it matches only one-part selectors.
                return i < 0;
            }
        }

        private class Part
        {
            private readonly string type;
            private readonly string id;
            private readonly List<string> classes = new List<string>();

            public Part(string text)
            {
                // An optional type name or "*", then any run of .class and #id pieces with nothing
                // between them.
                var match = Regex.Match(text, @"^(\*|[\w-]+)?((?:[.#][\w-]+)*)$");
                if (!match.Success)
                    throw new FormatException(string.Format("'{0}' is not a selector", text));
                // A "*" and a missing type both mean any type.
                this.type = match.Groups[1].Value == "*" || match.Groups[1].Value.Length == 0 ? null : match.Groups[1].Value;
                foreach (Match piece in Regex.Matches(match.Groups[2].Value, @"[.#][\w-]+"))
                {
                    if (piece.Value[0] == '#')
                        this.id = piece.Value.Substring(1);
                    else
                        this.classes.Add(piece.Value.Substring(1));
                }
                // For example "Button.big.red" is 0 + 20 + 1 = 21, and "#ok" is 100.
                this.Specificity = (this.id == null ? 0 : 100) + this.classes.Count * 10 + (this.type == null ? 0 : 1);
            }

            public int Specificity { get; }

            public bool Matches(object obj)
            {
                var cssClass = (obj as IStyledObject)?.CssClass;
                // The type compares case-sensitively with the runtime class's short name, and each
                // class must be one of the space-separated words of CssClass.
                return (this.type == null || obj.GetType().Name == this.type)
                    && (this.id == null || this.id == (obj as ILayoutable)?.Id)
                    && this.classes.All(c => cssClass != null && cssClass.Split(' ').Contains(c));
            }
        }
    }
}
