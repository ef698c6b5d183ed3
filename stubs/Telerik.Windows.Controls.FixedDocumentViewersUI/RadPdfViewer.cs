// Stand-in for the Telerik PDF viewer (Telerik.Windows.Controls.RadPdfViewer) and its navigation pane
// (Telerik.Windows.Controls.FixedDocumentViewersUI): the viewer keeps its RadFixedDocument, raises
// DocumentChanged, pages, searches the document's text and prints through the WPF print dialog;
// it draws a page counter in place of rendered pages. The pane lists the document's bookmarks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using Telerik.Windows.Controls.FixedDocumentViewers;
using Telerik.Windows.Controls.FixedDocumentViewersUI.Panels.ViewModels;
using Telerik.Windows.Documents.Fixed;
using Telerik.Windows.Documents.Fixed.Model;
using Telerik.Windows.Documents.Fixed.Model.Navigation;
using Telerik.Windows.Documents.Fixed.Search;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.FixedDocumentViewersUI")]

namespace Telerik.Windows.Controls
{
    public class RadPdfViewer : ContentControl
    {
        public static readonly DependencyProperty DocumentProperty = DependencyProperty.Register(
            "Document", typeof(RadFixedDocument), typeof(RadPdfViewer), new PropertyMetadata(null, OnDocumentChanged));

        public static readonly DependencyProperty DocumentSourceProperty = DependencyProperty.Register(
            "DocumentSource", typeof(FixedDocumentStreamSource), typeof(RadPdfViewer), new PropertyMetadata(null, OnDocumentSourceChanged));

        /// <summary>
        /// ScaleFactor is only stored in this stub and the page counter ignores it, whereas
        /// Telerik's viewer zooms its rendered pages by it.
        /// </summary>
        public static readonly DependencyProperty ScaleFactorProperty = DependencyProperty.Register(
            "ScaleFactor", typeof(double), typeof(RadPdfViewer), new PropertyMetadata(1d));

        private readonly TextBlock pageCounter = new TextBlock { HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center, Foreground = Brushes.Gray };

        public RadPdfViewer()
        {
            this.CommandDescriptors = new FixedDocumentViewerCommandDescriptors();
            this.Content = this.pageCounter;
        }

        public RadFixedDocument Document
        {
            get { return (RadFixedDocument)this.GetValue(DocumentProperty); }
            set { this.SetValue(DocumentProperty, value); }
        }

        public FixedDocumentStreamSource DocumentSource
        {
            get { return (FixedDocumentStreamSource)this.GetValue(DocumentSourceProperty); }
            set { this.SetValue(DocumentSourceProperty, value); }
        }

        public double ScaleFactor
        {
            get { return (double)this.GetValue(ScaleFactorProperty); }
            set { this.SetValue(ScaleFactorProperty, value); }
        }

        internal int CurrentPageNumber { get; private set; }

        public FixedDocumentViewerCommandDescriptors CommandDescriptors { get; private set; }

        public event EventHandler<DocumentChangedEventArgs> DocumentChanged;

        public void GoToPage(int pageNumber)
        {
            if (this.Document != null && pageNumber >= 1 && pageNumber <= this.Document.Pages.Count)
            {
                this.CurrentPageNumber = pageNumber;
                this.ShowPageCounter();
            }
        }

        public IEnumerable<SearchResult> FindAll(string text, TextSearchOptions options)
        {
            return new Telerik.Windows.Documents.Fixed.Search.TextSearch(this.Document).FindAll(text, options).ToList();
        }

        /// <summary>Prints a page per document page through the WPF print dialog (the page text, as this viewer renders no PDF).</summary>
        public void Print(Telerik.Windows.Documents.Fixed.Print.PrintSettings settings)
        {
            if (this.Document == null)
            {
                return;
            }

            PrintDialog dialog = new PrintDialog();
            if ((settings != null && settings.UseDefaultPrinter) || dialog.ShowDialog() == true)
            {
                System.Windows.Documents.FlowDocument flow = new System.Windows.Documents.FlowDocument();
                foreach (RadFixedPage page in this.Document.Pages)
                {
                    flow.Blocks.Add(new System.Windows.Documents.Paragraph(new System.Windows.Documents.Run(string.Concat(page.Content.OfType<TextFragment>().Select(t => t.Text)))) { BreakPageBefore = flow.Blocks.Count > 0 });
                }

                dialog.PrintDocument(((System.Windows.Documents.IDocumentPaginatorSource)flow).DocumentPaginator, settings != null ? settings.DocumentName : string.Empty);
            }
        }

        private void ShowPageCounter()
        {
            this.pageCounter.Text = this.Document == null || this.Document.Pages.Count == 0 ? string.Empty
                : string.Format("Page {0} of {1}", Math.Max(1, this.CurrentPageNumber), this.Document.Pages.Count);
        }

        private static void OnDocumentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadPdfViewer viewer = (RadPdfViewer)d;
            viewer.CurrentPageNumber = e.NewValue != null ? 1 : 0;
            viewer.ShowPageCounter();
            EventHandler<DocumentChangedEventArgs> handler = viewer.DocumentChanged;
            if (handler != null)
            {
                handler(viewer, new DocumentChangedEventArgs((RadFixedDocument)e.OldValue, (RadFixedDocument)e.NewValue));
            }
        }

        private static void OnDocumentSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadPdfViewer viewer = (RadPdfViewer)d;
            FixedDocumentStreamSource oldSource = e.OldValue as FixedDocumentStreamSource;
            FixedDocumentStreamSource newSource = e.NewValue as FixedDocumentStreamSource;
            if (oldSource != null)
            {
                oldSource.Loaded -= viewer.OnSourceLoaded;
            }

            viewer.Document = newSource != null ? newSource.Document : null;
            if (newSource != null)
            {
                newSource.Loaded += viewer.OnSourceLoaded;
            }
        }

        private void OnSourceLoaded(object sender, EventArgs e)
        {
            FixedDocumentStreamSource source = (FixedDocumentStreamSource)sender;
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (this.DocumentSource == source)
                {
                    this.Document = source.Document;
                }
            }));
        }
    }
}

namespace Telerik.Windows.Controls.FixedDocumentViewers
{
    public class CommandDescriptor
    {
        /// <summary>
        /// Nothing in this stub reads IsEnabled, so setting it to false turns off no command,
        /// unlike Telerik's command descriptors, which disable the command they describe.
        /// </summary>
        public bool IsEnabled { get; set; } = true;
    }

    public class FixedDocumentViewerCommandDescriptors
    {
        public FixedDocumentViewerCommandDescriptors()
        {
            this.FindCommandDescriptor = new CommandDescriptor();
            this.ShowFindDialogCommandDescriptor = new CommandDescriptor();
        }

        public CommandDescriptor FindCommandDescriptor { get; private set; }

        public CommandDescriptor ShowFindDialogCommandDescriptor { get; private set; }
    }
}

namespace Telerik.Windows.Controls.FixedDocumentViewersUI
{
    /// <summary>A page's entry in a thumbnails list.</summary>
    public class Thumbnail
    {
        public Thumbnail(RadFixedPage page)
        {
            this.Page = page;
        }

        public RadFixedPage Page { get; private set; }
    }

    /// <summary>Lists the bookmarks of the nearest PDF viewer's document (or of the viewer set on it).</summary>
    public class RadPdfViewerNavigationPane : ContentControl
    {
        public static readonly DependencyProperty RadPdfViewerProperty = DependencyProperty.Register(
            "RadPdfViewer", typeof(RadPdfViewer), typeof(RadPdfViewerNavigationPane), new PropertyMetadata(null, OnViewerChanged));

        /// <summary>
        /// This flat list shows only the top-level bookmark titles, and nested bookmarks in
        /// Children never appear, unlike Telerik's navigation pane, which shows bookmarks as an
        /// expandable tree.
        /// </summary>
        private readonly ListBox list = new ListBox { DisplayMemberPath = "Title" };

        public RadPdfViewerNavigationPane()
        {
            this.ViewModel = new NavigationPaneViewModel();
            this.Content = this.list;
            this.list.ItemsSource = this.ViewModel.BookmarksTabItemViewModel.Bookmarks;
            this.list.SelectionChanged += this.OnBookmarkPicked;
            this.Loaded += this.OnLoaded;
        }

        public RadPdfViewer RadPdfViewer
        {
            get { return (RadPdfViewer)this.GetValue(RadPdfViewerProperty); }
            set { this.SetValue(RadPdfViewerProperty, value); }
        }

        public NavigationPaneViewModel ViewModel { get; private set; }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (this.RadPdfViewer != null)
            {
                return;
            }

            for (DependencyObject parent = VisualTreeHelper.GetParent(this); parent != null; parent = VisualTreeHelper.GetParent(parent))
            {
                RadPdfViewer viewer = FindViewer(parent);
                if (viewer != null)
                {
                    this.RadPdfViewer = viewer;
                    return;
                }
            }
        }

        private static RadPdfViewer FindViewer(DependencyObject element)
        {
            RadPdfViewer viewer = element as RadPdfViewer;
            if (viewer != null)
            {
                return viewer;
            }

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                viewer = FindViewer(VisualTreeHelper.GetChild(element, i));
                if (viewer != null)
                {
                    return viewer;
                }
            }

            return null;
        }

        private static void OnViewerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadPdfViewerNavigationPane pane = (RadPdfViewerNavigationPane)d;
            RadPdfViewer oldViewer = e.OldValue as RadPdfViewer;
            RadPdfViewer newViewer = e.NewValue as RadPdfViewer;
            if (oldViewer != null)
            {
                oldViewer.DocumentChanged -= pane.OnDocumentChanged;
            }

            if (newViewer != null)
            {
                newViewer.DocumentChanged += pane.OnDocumentChanged;
            }

            pane.ShowBookmarks(newViewer != null ? newViewer.Document : null);
        }

        private void OnDocumentChanged(object sender, DocumentChangedEventArgs e)
        {
            this.ShowBookmarks(e.NewDocument);
        }

        private void ShowBookmarks(RadFixedDocument document)
        {
            this.ViewModel.BookmarksTabItemViewModel.SetBookmarks(document);
            this.list.Items.Refresh();
        }

        private void OnBookmarkPicked(object sender, SelectionChangedEventArgs e)
        {
            BookmarkItemViewModel picked = this.list.SelectedItem as BookmarkItemViewModel;
            if (picked != null && this.RadPdfViewer != null && this.RadPdfViewer.Document != null && picked.BookmarkItemModel.Destination != null)
            {
                this.RadPdfViewer.GoToPage(this.RadPdfViewer.Document.Pages.IndexOf(picked.BookmarkItemModel.Destination.Page) + 1);
            }
        }
    }
}

namespace Telerik.Windows.Controls.FixedDocumentViewersUI.Panels.ViewModels
{
    public class NavigationPaneViewModel
    {
        public NavigationPaneViewModel()
        {
            this.BookmarksTabItemViewModel = new BookmarksTabItemViewModel();
        }

        public BookmarksTabItemViewModel BookmarksTabItemViewModel { get; private set; }
    }

    public class BookmarksTabItemViewModel
    {
        public BookmarksTabItemViewModel()
        {
            this.Bookmarks = new List<BookmarkItemViewModel>();
        }

        public bool IsSelected { get; set; }

        /// <summary>The document's top-level bookmarks; nested ones are their Children.</summary>
        public List<BookmarkItemViewModel> Bookmarks { get; private set; }

        internal void SetBookmarks(RadFixedDocument document)
        {
            this.Bookmarks.Clear();
            if (document != null)
            {
                this.Bookmarks.AddRange(document.Bookmarks.Select(b => new BookmarkItemViewModel(b, null)));
            }
        }
    }

    public class BookmarkItemViewModel
    {
        public BookmarkItemViewModel(BookmarkItem bookmarkItemModel, BookmarkItemViewModel parent)
        {
            this.BookmarkItemModel = bookmarkItemModel;
            this.Path = parent != null ? parent.Path + "/" + bookmarkItemModel.Title : bookmarkItemModel.Title;
            this.Children = bookmarkItemModel.Children.Select(c => new BookmarkItemViewModel(c, this)).ToList();
        }

        public BookmarkItem BookmarkItemModel { get; private set; }

        public string Title
        {
            get { return this.BookmarkItemModel.Title; }
        }

        /// <summary>The titles from the top-level bookmark down to this one, joined with '/'.</summary>
        public string Path { get; private set; }

        public List<BookmarkItemViewModel> Children { get; private set; }

        public bool IsExpanded { get; set; }

        public bool IsSelected { get; set; }
    }
}
