// Stand-in for the Telerik HTML format provider and HTML data provider
// (Telerik.Windows.Documents.FormatProviders.Html): HTML in and out of the rich-text document model
// (paragraphs, line breaks, list items, bold, italic, underline and alignment from tags, style
// attributes and style-block classes, entities), and a data provider that
// keeps an Html string property and a rich text box in step.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using Telerik.Windows.Documents.Model;

namespace Telerik.Windows.Documents.FormatProviders.Html
{
    public class HtmlFormatProvider : TextBasedFormatProviderBase
    {
        private static readonly Regex Token = new Regex(@"<!--.*?-->|<(/?)([a-zA-Z0-9]+)[^>]*?(/?)>|[^<]+|<", RegexOptions.Singleline | RegexOptions.Compiled);

        private static readonly HashSet<string> BlockTags = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "p", "div", "li", "h1", "h2", "h3", "h4", "h5", "h6", "tr", "table", "ul", "ol", "blockquote", "pre", "body",
        };

        private static readonly HashSet<string> SkippedTags = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "head", "style", "script", "title",
        };

        public override string Name
        {
            get { return "Html"; }
        }

        public override IEnumerable<string> SupportedExtensions
        {
            get { return new[] { ".html", ".htm" }; }
        }

        /// <summary>
        /// Tags such as a, img, table and li give no hyperlink, image, table or list in this stub.
        /// Block tags only end the current paragraph, and other tags only open or close formatting.
        /// The library's provider builds those elements.
        /// </summary>
        public override RadDocument Import(string input)
        {
            input = input ?? string.Empty;
            Dictionary<string, string> classStyles = ReadClassStyles(input);
            RadDocument document = new RadDocument();
            Section section = new Section();
            document.Sections.Add(section);
            Paragraph paragraph = null;
            List<OpenElement> open = new List<OpenElement>();
            int skipped = 0;
            bool preformatted = false;

            foreach (Match match in Token.Matches(input))
            {
                if (match.Value.StartsWith("<!--", StringComparison.Ordinal))
                {
                    continue;
                }

                if (!match.Groups[2].Success)
                {
                    if (skipped > 0)
                    {
                        continue;
                    }

                    string text = match.Value;
                    if (!preformatted)
                    {
                        text = Regex.Replace(text, @"\s+", " ");
                        if (paragraph == null && text.Trim().Length == 0)
                        {
                            continue;
                        }
                    }

                    text = WebUtility.HtmlDecode(text);
                    if (paragraph == null)
                    {
                        paragraph = NewParagraph(section, open);
                        text = text.TrimStart();
                    }

                    paragraph.Inlines.Add(new Span(text)
                    {
                        IsBold = open.Any(e => e.Bold),
                        IsItalic = open.Any(e => e.Italic),
                        IsUnderlined = open.Any(e => e.Underline),
                    });
                    continue;
                }

                bool closing = match.Groups[1].Value == "/";
                string tag = match.Groups[2].Value.ToLowerInvariant();
                bool selfClosing = match.Groups[3].Value == "/" || VoidTags.Contains(tag);
                if (SkippedTags.Contains(tag))
                {
                    skipped = Math.Max(0, skipped + (closing ? -1 : selfClosing ? 0 : 1));
                    continue;
                }

                if (tag == "br")
                {
                    paragraph = NewParagraph(section, open);
                    continue;
                }

                if (closing)
                {
                    int index = open.FindLastIndex(e => e.Tag == tag);
                    if (index >= 0)
                    {
                        open.RemoveRange(index, open.Count - index);
                    }
                }
                else if (!selfClosing)
                {
                    open.Add(new OpenElement(tag, Style(match.Value, classStyles)));
                }

                if (tag == "pre")
                {
                    preformatted = !closing;
                }

                if (BlockTags.Contains(tag))
                {
                    paragraph = null;
                }
            }

            if (section.Blocks.Count == 0)
            {
                section.Blocks.Add(new Paragraph());
            }

            return document;
        }

        private static readonly HashSet<string> VoidTags = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "br", "img", "hr", "meta", "link", "input", "col", "area", "base", "param", "source", "wbr",
        };

        private static Paragraph NewParagraph(Section section, List<OpenElement> open)
        {
            Paragraph paragraph = new Paragraph();
            OpenElement aligned = open.LastOrDefault(e => e.Alignment.HasValue);
            if (aligned != null)
            {
                paragraph.TextAlignment = aligned.Alignment.Value;
            }

            section.Blocks.Add(paragraph);
            return paragraph;
        }

        /// <summary>The CSS declarations of an element: those of its classes (from the document's style block), then its own style attribute.</summary>
        private static string Style(string tagText, Dictionary<string, string> classStyles)
        {
            StringBuilder style = new StringBuilder();
            Match classes = Regex.Match(tagText, @"\bclass\s*=\s*[""']([^""']*)[""']", RegexOptions.IgnoreCase);
            if (classes.Success)
            {
                foreach (string name in classes.Groups[1].Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string declarations;
                    if (classStyles.TryGetValue(name, out declarations))
                    {
                        style.Append(declarations).Append(';');
                    }
                }
            }

            Match inline = Regex.Match(tagText, @"\bstyle\s*=\s*(""[^""]*""|'[^']*')", RegexOptions.IgnoreCase);
            if (inline.Success)
            {
                style.Append(WebUtility.HtmlDecode(inline.Groups[1].Value.Trim('"', '\''))).Append(';');
            }

            return style.ToString().ToLowerInvariant();
        }

        private static Dictionary<string, string> ReadClassStyles(string html)
        {
            Dictionary<string, string> styles = new Dictionary<string, string>(StringComparer.Ordinal);
            foreach (Match block in Regex.Matches(html, @"<style[^>]*>(.*?)</style>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                foreach (Match rule in Regex.Matches(block.Groups[1].Value, @"([^{}]+)\{([^}]*)\}"))
                {
                    foreach (string selector in rule.Groups[1].Value.Split(','))
                    {
                        Match name = Regex.Match(selector.Trim(), @"^[a-zA-Z0-9]*\.([\w-]+)$");
                        if (name.Success)
                        {
                            string existing;
                            styles.TryGetValue(name.Groups[1].Value, out existing);
                            styles[name.Groups[1].Value] = existing + ";" + rule.Groups[2].Value;
                        }
                    }
                }
            }

            return styles;
        }

        private sealed class OpenElement
        {
            public OpenElement(string tag, string style)
            {
                this.Tag = tag;
                this.Bold = tag == "b" || tag == "strong" || Regex.IsMatch(style, @"font-weight\s*:\s*(bold|[6-9]00)");
                this.Italic = tag == "i" || tag == "em" || Regex.IsMatch(style, @"font-style\s*:\s*italic");
                this.Underline = tag == "u" || Regex.IsMatch(style, @"text-decoration[\w-]*\s*:[^;]*underline");
                Match align = Regex.Match(style, @"text-align\s*:\s*(center|right|justify|left)");
                if (align.Success)
                {
                    this.Alignment = align.Groups[1].Value == "center" ? RadTextAlignment.Center
                        : align.Groups[1].Value == "right" ? RadTextAlignment.Right
                        : align.Groups[1].Value == "justify" ? RadTextAlignment.Justify : RadTextAlignment.Left;
                }
            }

            public string Tag { get; private set; }

            public bool Bold { get; private set; }

            public bool Italic { get; private set; }

            public bool Underline { get; private set; }

            public RadTextAlignment? Alignment { get; private set; }
        }

        /// <summary>
        /// This stub writes only paragraphs of spans with bold, italic, underline and alignment,
        /// and drops anything else the document holds, such as tables or images. The library's
        /// exporter writes those elements too.
        /// </summary>
        public override string Export(RadDocument document)
        {
            StringBuilder html = new StringBuilder();
            html.Append("<html><body>");
            if (document != null)
            {
                foreach (Paragraph paragraph in document.EnumerateParagraphs())
                {
                    html.Append(paragraph.TextAlignment == RadTextAlignment.Left ? "<p>" : "<p style=\"text-align: " + paragraph.TextAlignment.ToString().ToLowerInvariant() + ";\">");
                    bool empty = true;
                    foreach (Inline inline in paragraph.Inlines)
                    {
                        Span span = inline as Span;
                        if (span == null || string.IsNullOrEmpty(span.Text))
                        {
                            continue;
                        }

                        empty = false;
                        string text = WebUtility.HtmlEncode(span.Text).Replace("  ", " &nbsp;");
                        if (span.IsUnderlined)
                        {
                            text = "<u>" + text + "</u>";
                        }

                        if (span.IsItalic)
                        {
                            text = "<em>" + text + "</em>";
                        }

                        if (span.IsBold)
                        {
                            text = "<strong>" + text + "</strong>";
                        }

                        html.Append("<span>").Append(text).Append("</span>");
                    }

                    html.Append(empty ? "&nbsp;</p>" : "</p>");
                }
            }

            html.Append("</body></html>");
            return html.ToString();
        }
    }

    /// <summary>Binds an HTML string (the Html property) to a rich text box's document, both ways.</summary>
    public class HtmlDataProvider : DataProviderBase
    {
        public static readonly DependencyProperty HtmlProperty = DependencyProperty.Register(
            "Html", typeof(string), typeof(HtmlDataProvider), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnHtmlChanged));

        private readonly HtmlFormatProvider provider = new HtmlFormatProvider();

        public string Html
        {
            get { return (string)this.GetValue(HtmlProperty); }
            set { this.SetValue(HtmlProperty, value); }
        }

        /// <summary>Set from the markup; imported HTML never keeps scripts or styles in this stand-in either way.</summary>
        public bool IsSanitizationEnabled { get; set; } = true;

        protected override ITextBasedDocumentFormatProvider FormatProvider
        {
            get { return this.provider; }
        }

        protected override string GetSource()
        {
            return this.Html;
        }

        protected override void SetSource(string value)
        {
            this.SetCurrentValue(HtmlProperty, value);
        }

        private static void OnHtmlChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((HtmlDataProvider)d).UpdateDocument();
        }
    }
}
