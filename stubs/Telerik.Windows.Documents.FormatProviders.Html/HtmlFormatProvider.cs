// Stand-in for the Telerik HTML format provider and HTML data provider
// (Telerik.Windows.Documents.FormatProviders.Html): HTML in and out of the rich-text document model
// (paragraphs, line breaks, list items, bold, italic, underline, entities), and a data provider that
// keeps an Html string property and a rich text box in step.
using System;
using System.Collections.Generic;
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

        public override RadDocument Import(string input)
        {
            RadDocument document = new RadDocument();
            Section section = new Section();
            document.Sections.Add(section);
            Paragraph paragraph = null;
            int bold = 0;
            int italic = 0;
            int underline = 0;
            int skipped = 0;
            bool preformatted = false;

            foreach (Match match in Token.Matches(input ?? string.Empty))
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
                        paragraph = new Paragraph();
                        section.Blocks.Add(paragraph);
                        text = text.TrimStart();
                    }

                    paragraph.Inlines.Add(new Span(text) { IsBold = bold > 0, IsItalic = italic > 0, IsUnderlined = underline > 0 });
                    continue;
                }

                bool closing = match.Groups[1].Value == "/";
                string tag = match.Groups[2].Value.ToLowerInvariant();
                int step = closing ? -1 : (match.Groups[3].Value == "/" ? 0 : 1);
                if (SkippedTags.Contains(tag))
                {
                    skipped = Math.Max(0, skipped + step);
                    continue;
                }

                switch (tag)
                {
                    case "b":
                    case "strong":
                        bold = Math.Max(0, bold + step);
                        break;
                    case "i":
                    case "em":
                        italic = Math.Max(0, italic + step);
                        break;
                    case "u":
                        underline = Math.Max(0, underline + step);
                        break;
                    case "br":
                        paragraph = new Paragraph();
                        section.Blocks.Add(paragraph);
                        break;
                    case "pre":
                        preformatted = !closing;
                        paragraph = null;
                        break;
                    default:
                        if (BlockTags.Contains(tag))
                        {
                            paragraph = null;
                        }

                        break;
                }
            }

            if (section.Blocks.Count == 0)
            {
                section.Blocks.Add(new Paragraph());
            }

            return document;
        }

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
