// Stand-in for the Telerik rich text box control (Telerik.Windows.Controls.RadRichTextBox): it keeps
// its RadDocument, shows and edits it in a WPF RichTextBox (paragraphs, text, bold, italic,
// underline), raises DocumentContentChanged on edits, and prints through the WPF print dialog.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Proofing;
using Telerik.Windows.Documents.RichTextBoxCommands;
using Telerik.Windows.Documents.UI;
using Telerik.Windows.Documents.UI.Layers;
using WpfParagraph = System.Windows.Documents.Paragraph;
using WpfSpan = System.Windows.Documents.Span;

namespace Telerik.Windows.Controls
{
    public class RadRichTextBox : ContentControl
    {
        public static readonly DependencyProperty DocumentProperty = DependencyProperty.Register(
            "Document", typeof(RadDocument), typeof(RadRichTextBox),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnDocumentChanged, CoerceDocument));

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            "IsReadOnly", typeof(bool), typeof(RadRichTextBox), new PropertyMetadata(false, (d, e) => ((RadRichTextBox)d).editor.IsReadOnly = (bool)e.NewValue));

        public static readonly DependencyProperty IsSpellCheckingEnabledProperty = DependencyProperty.Register(
            "IsSpellCheckingEnabled", typeof(bool), typeof(RadRichTextBox), new PropertyMetadata(false, (d, e) => ((RadRichTextBox)d).editor.SpellCheck.IsEnabled = (bool)e.NewValue));

        public static readonly DependencyProperty IsContextMenuEnabledProperty = DependencyProperty.Register(
            "IsContextMenuEnabled", typeof(bool), typeof(RadRichTextBox), new PropertyMetadata(true));

        public static readonly DependencyProperty IsSelectionMiniToolBarEnabledProperty = DependencyProperty.Register(
            "IsSelectionMiniToolBarEnabled", typeof(bool), typeof(RadRichTextBox), new PropertyMetadata(true));

        private static readonly DependencyPropertyKey DataProvidersPropertyKey = DependencyProperty.RegisterAttachedReadOnly(
            "DataProviders", typeof(DataProviderCollection), typeof(RadRichTextBox), new PropertyMetadata(null));

        public static readonly DependencyProperty DataProvidersProperty = DataProvidersPropertyKey.DependencyProperty;

        private readonly RichTextBox editor;
        private bool isSyncing;

        public RadRichTextBox()
        {
            this.editor = new RichTextBox { AcceptsTab = true, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
            this.editor.TextChanged += this.OnEditorTextChanged;
            this.Content = this.editor;
            this.SpellChecker = new DocumentSpellChecker();
            this.Commands = new CommandsCollection(this);
            this.Document = new RadDocument();
        }

        public RadDocument Document
        {
            get { return (RadDocument)this.GetValue(DocumentProperty); }
            set { this.SetValue(DocumentProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)this.GetValue(IsReadOnlyProperty); }
            set { this.SetValue(IsReadOnlyProperty, value); }
        }

        public bool IsSpellCheckingEnabled
        {
            get { return (bool)this.GetValue(IsSpellCheckingEnabledProperty); }
            set { this.SetValue(IsSpellCheckingEnabledProperty, value); }
        }

        public bool IsContextMenuEnabled
        {
            get { return (bool)this.GetValue(IsContextMenuEnabledProperty); }
            set { this.SetValue(IsContextMenuEnabledProperty, value); }
        }

        public bool IsSelectionMiniToolBarEnabled
        {
            get { return (bool)this.GetValue(IsSelectionMiniToolBarEnabledProperty); }
            set { this.SetValue(IsSelectionMiniToolBarEnabledProperty, value); }
        }

        public bool IsInHeaderFooterEditMode { get; set; }

        public UILayersBuilder UILayersBuilder { get; set; }

        public ISpellChecker SpellChecker { get; set; }

        public CommandsCollection Commands { get; private set; }

        public DataProviderCollection DataProviders
        {
            get { return GetDataProviders(this); }
        }

        /// <summary>Raised when the document is replaced or its content edited.</summary>
        public event EventHandler DocumentContentChanged;

        public static DataProviderCollection GetDataProviders(DependencyObject element)
        {
            DataProviderCollection providers = (DataProviderCollection)element.GetValue(DataProvidersProperty);
            if (providers == null)
            {
                providers = new DataProviderCollection(element as RadRichTextBox);
                element.SetValue(DataProvidersPropertyKey, providers);
            }

            return providers;
        }

        /// <summary>Prints the document through the WPF print dialog.</summary>
        public void Print(PrintSettings settings)
        {
            PrintDialog dialog = new PrintDialog();
            if (settings != null && settings.UseDefaultPrinter || dialog.ShowDialog() == true)
            {
                // PrintSettings.PrintScaling is never read here: the WPF editor's flow document is
                // printed as WPF paginates it, unlike Telerik's control, which prints its own page
                // layout using the given scaling.
                IDocumentPaginatorSource source = this.editor.Document;
                dialog.PrintDocument(source.DocumentPaginator, settings != null ? settings.DocumentName : string.Empty);
            }
        }

        private static object CoerceDocument(DependencyObject d, object value)
        {
            return value ?? new RadDocument();
        }

        private static void OnDocumentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadRichTextBox box = (RadRichTextBox)d;
            box.ShowDocument((RadDocument)e.NewValue);
            box.RaiseDocumentContentChanged();
        }

        /// <summary>
        /// Only Span inlines reach the editor, carrying their text and their bold, italic and
        /// underline flags; images and any other inline of the document are not shown, unlike
        /// Telerik's control, which lays out and draws the whole document itself.
        /// </summary>
        private void ShowDocument(RadDocument document)
        {
            this.isSyncing = true;
            try
            {
                FlowDocument flow = new FlowDocument();
                foreach (Telerik.Windows.Documents.Model.Paragraph paragraph in document.EnumerateParagraphs())
                {
                    WpfParagraph wpfParagraph = new WpfParagraph { TextAlignment = (TextAlignment)(int)paragraph.TextAlignment };
                    foreach (Telerik.Windows.Documents.Model.Span span in paragraph.Inlines.OfType<Telerik.Windows.Documents.Model.Span>())
                    {
                        Run run = new Run(span.Text ?? string.Empty);
                        if (span.IsBold)
                        {
                            run.FontWeight = FontWeights.Bold;
                        }

                        if (span.IsItalic)
                        {
                            run.FontStyle = FontStyles.Italic;
                        }

                        if (span.IsUnderlined)
                        {
                            run.TextDecorations = TextDecorations.Underline;
                        }

                        wpfParagraph.Inlines.Add(run);
                    }

                    flow.Blocks.Add(wpfParagraph);
                }

                this.editor.Document = flow;
            }
            finally
            {
                this.isSyncing = false;
            }
        }

        private void OnEditorTextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.isSyncing)
            {
                return;
            }

            // The edited text goes back into the RadDocument, so providers read what the user typed.
            RadDocument document = this.Document;
            // Every edit throws away all sections and builds a single new section from the
            // editor's paragraphs, so section settings, images and any inline other than text in
            // the loaded document are lost; Telerik's control changes its document in place
            // instead.
            document.Sections.Clear();
            Telerik.Windows.Documents.Model.Section section = new Telerik.Windows.Documents.Model.Section();
            foreach (WpfParagraph wpfParagraph in this.editor.Document.Blocks.OfType<WpfParagraph>())
            {
                Telerik.Windows.Documents.Model.Paragraph paragraph = new Telerik.Windows.Documents.Model.Paragraph();
                paragraph.TextAlignment = (RadTextAlignment)Math.Min((int)wpfParagraph.TextAlignment, 3);
                foreach (Run run in EnumerateRuns(wpfParagraph.Inlines))
                {
                    paragraph.Inlines.Add(new Telerik.Windows.Documents.Model.Span(run.Text)
                    {
                        IsBold = run.FontWeight.ToOpenTypeWeight() >= FontWeights.Bold.ToOpenTypeWeight(),
                        IsItalic = run.FontStyle == FontStyles.Italic,
                        IsUnderlined = run.TextDecorations != null && run.TextDecorations.Count > 0,
                    });
                }

                section.Blocks.Add(paragraph);
            }

            document.Sections.Add(section);
            document.OnContentChanged();
            this.RaiseDocumentContentChanged();
        }

        private static System.Collections.Generic.IEnumerable<Run> EnumerateRuns(System.Windows.Documents.InlineCollection inlines)
        {
            foreach (System.Windows.Documents.Inline inline in inlines)
            {
                Run run = inline as Run;
                if (run != null)
                {
                    yield return run;
                    continue;
                }

                WpfSpan span = inline as WpfSpan;
                if (span != null)
                {
                    foreach (Run inner in EnumerateRuns(span.Inlines))
                    {
                        yield return inner;
                    }
                }
            }
        }

        private void RaiseDocumentContentChanged()
        {
            EventHandler handler = this.DocumentContentChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}

namespace Telerik.Windows.Documents.RichTextBoxCommands
{
    /// <summary>
    /// The rich text box's commands. Leaving header/footer editing is done; the formatting commands
    /// bound by the toolbars are plain commands that do nothing (this stand-in edits text only).
    /// </summary>
    public class CommandsCollection
    {
        internal CommandsCollection(Telerik.Windows.Controls.RadRichTextBox owner)
        {
            this.ExitHeaderFooterEditModeCommand = new RichTextBoxCommand(p => owner.IsInHeaderFooterEditMode = false);
            this.ChangeFontFamilyCommand = new RichTextBoxCommand(null);
            this.ChangeFontForeColorCommand = new RichTextBoxCommand(null);
            this.ChangeFontSizeCommand = new RichTextBoxCommand(null);
            this.ChangeTextAlignmentCommand = new RichTextBoxCommand(null);
            this.DecrementParagraphLeftIndentCommand = new RichTextBoxCommand(null);
            this.IncrementParagraphLeftIndentCommand = new RichTextBoxCommand(null);
            this.ToggleBoldCommand = new RichTextBoxCommand(null);
            this.ToggleBulletsCommand = new RichTextBoxCommand(null);
            this.ToggleItalicCommand = new RichTextBoxCommand(null);
            this.ToggleNumberedCommand = new RichTextBoxCommand(null);
            this.ToggleSpellCheckingCommand = new RichTextBoxCommand(p => owner.IsSpellCheckingEnabled = !owner.IsSpellCheckingEnabled);
            this.ToggleUnderlineCommand = new RichTextBoxCommand(null);
        }

        public RichTextBoxCommand ExitHeaderFooterEditModeCommand { get; private set; }

        public RichTextBoxCommand ChangeFontFamilyCommand { get; private set; }

        public RichTextBoxCommand ChangeFontForeColorCommand { get; private set; }

        public RichTextBoxCommand ChangeFontSizeCommand { get; private set; }

        public RichTextBoxCommand ChangeTextAlignmentCommand { get; private set; }

        public RichTextBoxCommand DecrementParagraphLeftIndentCommand { get; private set; }

        public RichTextBoxCommand IncrementParagraphLeftIndentCommand { get; private set; }

        public RichTextBoxCommand ToggleBoldCommand { get; private set; }

        public RichTextBoxCommand ToggleBulletsCommand { get; private set; }

        public RichTextBoxCommand ToggleItalicCommand { get; private set; }

        public RichTextBoxCommand ToggleNumberedCommand { get; private set; }

        public RichTextBoxCommand ToggleSpellCheckingCommand { get; private set; }

        public RichTextBoxCommand ToggleUnderlineCommand { get; private set; }
    }

    public class RichTextBoxCommand : ICommand
    {
        private readonly Action<object> execute;

        internal RichTextBoxCommand(Action<object> execute)
        {
            this.execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            if (this.execute != null)
            {
                this.execute(parameter);
            }
        }
    }
}

namespace Telerik.Windows.Documents.UI
{
    public enum PrintScaling
    {
        ShrinkToPageSize,
        ShrinkLargePages
    }

    public class PrintSettings
    {
        public string DocumentName { get; set; }

        public PrintScaling PrintScaling { get; set; }

        public bool UseDefaultPrinter { get; set; }
    }
}

namespace Telerik.Windows.Documents.UI.Layers
{
    /// <summary>Builds the rich text box's UI layers; this stand-in draws none of its own.</summary>
    public class UILayersBuilder
    {
    }
}
