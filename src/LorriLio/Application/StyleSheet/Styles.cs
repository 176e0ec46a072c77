/*
 * Defines the style classes the sheet creates, one per CSS property named by its Synonym. Each
 * parses its declaration value in FromString, which the sheet calls after setting DisplayMetric
 * and Depth, so a style that converts to screen pixels while parsing sees the right metric. Other
 * styles keep the number and scale it later in CalcSize. Bad values throw FormatException.
 */
using System;
using System.Globalization;
using LorriLio.Common.StyleSheet;

namespace LorriLio.Application.StyleSheet
{
    /// <summary>
    /// One declaration of a style sheet rule; the Synonym names its CSS property. Depth orders
    /// competing declarations: the rule's specificity first, then its place in the sheet.
    /// </summary>
    public abstract class Style : IStyle
    {
        public long Depth { get; internal set; }

        /// <summary>
        /// Stays 1 unless the sheet sets it, so a style made directly keeps its sizes unscaled.
        /// </summary>
        public float DisplayMetric { get; internal set; } = 1;

        public abstract void FromString(string s);

        protected static float Number(string s)
        {
            float value;
            // Invariant culture makes "1.5" parse the same under every device locale;
            // NumberStyles.Float also accepts a sign and an exponent such as "1e2".
            if (!float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                throw new FormatException(string.Format("'{0}' is not a number", s));
            return value;
        }
    }

    /// <summary>
    /// "#RGB", "#RRGGBB", "#AARRGGBB" or one of a few names.
    /// </summary>
    public abstract class ColorStyle : Style, IColor
    {
        public IColorInfo Value { get; private set; }

        public override void FromString(string s)
        {
            // Lower-casing makes both colour names and hex digits case-insensitive.
            s = s.Trim().ToLowerInvariant();
            switch (s)
            {
                case "transparent": s = "#00000000"; break;
                case "black": s = "#000000"; break;
                case "white": s = "#ffffff"; break;
                case "gray": s = "#808080"; break;
                case "red": s = "#ff0000"; break;
                case "green": s = "#008000"; break;
                case "blue": s = "#0000ff"; break;
                case "yellow": s = "#ffff00"; break;
            }
            // The short form doubles each digit: "#f0a" becomes "#ff00aa".
            if (s.Length == 4 && s[0] == '#')
                s = new string(new[] { '#', s[1], s[1], s[2], s[2], s[3], s[3] });
            uint argb;
            // Anything else, including a name not in the list, must be '#' followed by 6 or 8 hex
            // digits.
            if (s[0] != '#' || (s.Length != 7 && s.Length != 9) || !uint.TryParse(s.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out argb))
                throw new FormatException(string.Format("'{0}' is not a colour", s));
            if (s.Length == 7)
                argb |= 0xff000000;
            // Bytes are taken from the top down: 0x80ff0000 is alpha 128, red 255, green 0 and
            // blue 0.
            this.Value = new ColorInfo { Alpha = (byte)(argb >> 24), Red = (byte)(argb >> 16), Green = (byte)(argb >> 8), Blue = (byte)argb };
        }

        private class ColorInfo : IColorInfo
        {
            public byte Red { get; set; }

            public byte Green { get; set; }

            public byte Blue { get; set; }

            public byte Alpha { get; set; }
        }
    }

    /// <summary>
    /// "auto" sizes to the content, "N%" is a share of the parent, "N" or "Npx" density-independent
    /// pixels.
    /// </summary>
    public abstract class SizeStyle : Style, ISize
    {
        private float value;
        private bool percent;

        public bool SizeToContent { get; private set; }

        public float CalcSize(float parentSize, float displayMetric)
        {
            // For example "25%" of 400 gives 100, and "10px" with a metric of 3 gives 30 screen
            // pixels; the caller supplies the metric.
            return this.percent ? parentSize * this.value / 100 : this.value * displayMetric;
        }

        public override void FromString(string s)
        {
            s = s.Trim().ToLowerInvariant();
            // For "auto" no number is read, so value stays 0 and percent false.
            this.SizeToContent = s == "auto";
            this.percent = s.EndsWith("%");
            if (!this.SizeToContent)
                this.value = Number(this.percent ? s.TrimEnd('%') : s.EndsWith("px") ? s.Substring(0, s.Length - 2) : s);
        }
    }

    public abstract class EnumStyle<T> : Style where T : struct
    {
        protected T Value { get; private set; }

        /// <summary>
        /// The value's name in any case; dashes are dropped ("no-wrap" is NoWrap).
        /// </summary>
        public override void FromString(string s)
        {
            T value;
            // TryParse also accepts plain numbers, so "99" parses; IsDefined then rejects any
            // value without a named member.
            if (!Enum.TryParse(s.Trim().Replace("-", string.Empty), true, out value) || !Enum.IsDefined(typeof(T), value))
                throw new FormatException(string.Format("'{0}' is not one of {1}", s, string.Join(", ", Enum.GetNames(typeof(T)))));
            this.Value = value;
        }
    }

    [Synonym("color")]
    public class TextColor : ColorStyle, ITextColor
    {
    }

    [Synonym("background-color")]
    public class BackgroundColor : ColorStyle, IBackgroundColor
    {
    }

    /// <summary>
    /// A resource of the solution: "url(Image/logo.png)" or the plain path.
    /// </summary>
    [Synonym("background-image")]
    public class BackgroundImage : Style, IBackgroundImage
    {
        public string Path { get; private set; }

        public override void FromString(string s)
        {
            s = s.Trim();
            // Only a value wrapped in url(...) is unwrapped; quotes around the path are removed in
            // either case.
            if (s.StartsWith("url(", StringComparison.OrdinalIgnoreCase) && s.EndsWith(")"))
                s = s.Substring(4, s.Length - 5).Trim();
            this.Path = s.Trim('"', '\'');
        }
    }

    [Synonym("width")]
    public class Width : SizeStyle, IWidth
    {
    }

    [Synonym("height")]
    public class Height : SizeStyle, IHeight
    {
    }

    /// <summary>
    /// "N" or "Npx" density-independent pixels, "N%" or "Nem" of the parent's size.
    /// </summary>
    [Synonym("font-size")]
    public class FontSize : Style, IFontSize
    {
        private float value;
        private string unit;

        public float CalcSize(float parentSize)
        {
            // With a parent size of 16, "150%" gives 24 and "1.5em" gives 24, and "12px" with
            // DisplayMetric 2 also gives 24.
            return this.unit == "%" ? parentSize * this.value / 100 : this.unit == "em" ? parentSize * this.value : this.value * this.DisplayMetric;
        }

        public override void FromString(string s)
        {
            s = s.Trim().ToLowerInvariant();
            // The unit is read from the end, so "2em" gives em; text with no recognised suffix
            // goes to Number whole.
            this.unit = s.EndsWith("%") ? "%" : s.EndsWith("em") ? "em" : s.EndsWith("px") ? "px" : string.Empty;
            this.value = Number(s.Substring(0, s.Length - this.unit.Length));
        }
    }

    [Synonym("font-family")]
    public class FontFamily : Style, IFontFamily
    {
        public string Family { get; private set; }

        public override void FromString(string s)
        {
            // Only the surrounding quotes are removed; a list such as "Arial, sans" is kept as one
            // string.
            this.Family = s.Trim().Trim('"', '\'');
        }
    }

    [Synonym("font-style")]
    public class FontStyle : EnumStyle<FontStyleValues>, IFontStyle
    {
        public FontStyleValues Style => this.Value;
    }

    [Synonym("text-align")]
    public class TextAlign : EnumStyle<TextAlignValues>, ITextAlign
    {
        public TextAlignValues Align => this.Value;
    }

    [Synonym("horizontal-align")]
    public class HorizontalAlign : EnumStyle<HorizontalAlignValues>, IHorizontalAlign
    {
        public HorizontalAlignValues Align => this.Value;
    }

    [Synonym("vertical-align")]
    public class VerticalAlign : EnumStyle<VerticalAlignValues>, IVerticalAlign
    {
        public VerticalAlignValues Align => this.Value;
    }

    [Synonym("dock-align")]
    public class DockAlign : EnumStyle<DockAlignValues>, IDockAlign
    {
        public DockAlignValues Align => this.Value;
    }

    [Synonym("white-space")]
    public class WhiteSpace : EnumStyle<WhiteSpaceKind>, IWhiteSpace
    {
        public WhiteSpaceKind Kind => this.Value;
    }

    [Synonym("border-radius")]
    public class BorderRadius : Style, IBorderRadius
    {
        public float Radius { get; private set; }

        public override void FromString(string s)
        {
            s = s.Trim().ToLowerInvariant();
            // Unlike the sizes, the radius is scaled to screen pixels while parsing, using the
            // DisplayMetric set before FromString; percentages are not accepted.
            this.Radius = Number(s.EndsWith("px") ? s.Substring(0, s.Length - 2) : s) * this.DisplayMetric;
        }
    }
}
