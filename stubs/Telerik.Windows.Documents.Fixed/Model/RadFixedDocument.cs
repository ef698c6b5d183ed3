// Stand-in for the Telerik fixed (PDF) document model (Telerik.Windows.Documents.Fixed.Model and
// .Text): pages with their text content, bookmarks with their destinations, a text selection and a
// caret, as the PDF viewers of this program read them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Telerik.Windows.Documents.Fixed.Model.Actions;
using Telerik.Windows.Documents.Fixed.Model.Collections;
using Telerik.Windows.Documents.Fixed.Model.Common;
using Telerik.Windows.Documents.Fixed.Model.Navigation;
using Telerik.Windows.Documents.Fixed.Text;

namespace Telerik.Windows.Documents.Fixed.Model
{
    public class RadFixedDocument
    {
        public RadFixedDocument()
        {
            this.Pages = new PageCollection(this);
            this.Bookmarks = new BookmarksCollection();
            this.Selection = new TextSelection(this);
            this.CaretPosition = new TextPosition(this);
        }

        public PageCollection Pages { get; private set; }

        public BookmarksCollection Bookmarks { get; private set; }

        public PageMode PageMode { get; set; }

        public TextSelection Selection { get; private set; }

        public TextPosition CaretPosition { get; private set; }

        /// <summary>The file the document was read from, written back as it was on export.</summary>
        internal byte[] SourceBytes { get; set; }
    }

    public abstract class DocumentElementCollectionBase<T, TOwner> : Collection<T>
    {
        protected DocumentElementCollectionBase(TOwner owner)
        {
            this.Owner = owner;
        }

        public TOwner Owner { get; private set; }
    }

    public class RadFixedPage
    {
        public RadFixedPage()
        {
            this.Content = new ContentElementCollection();
            this.Size = new Size(816, 1056);
        }

        /// <summary>The page's text pieces, in reading order.</summary>
        public ContentElementCollection Content { get; private set; }

        public Size Size { get; set; }

        /// <summary>The page's text, the content's pieces joined.</summary>
        internal string Text
        {
            get { return string.Concat(this.Content.OfType<TextFragment>().Select(t => t.Text)); }
        }
    }

    public abstract class ContentElementBase
    {
    }

    public class TextFragment : ContentElementBase
    {
        public TextFragment(string text)
        {
            this.Text = text;
        }

        public string Text { get; set; }
    }

    public class ContentElementCollection : Collection<ContentElementBase>
    {
    }
}

namespace Telerik.Windows.Documents.Fixed.Model.Collections
{
    using Telerik.Windows.Documents.Fixed.Model;

    public class PageCollection : DocumentElementCollectionBase<RadFixedPage, RadFixedDocument>
    {
        internal PageCollection(RadFixedDocument owner)
            : base(owner)
        {
        }

        public RadFixedPage AddPage()
        {
            RadFixedPage page = new RadFixedPage();
            this.Add(page);
            return page;
        }
    }
}

namespace Telerik.Windows.Documents.Fixed.Model.Common
{
    public enum PageMode
    {
        UseNone,
        UseThumbs
    }
}

namespace Telerik.Windows.Documents.Fixed.Model.Navigation
{
    using Telerik.Windows.Documents.Fixed.Model;

    public class Destination
    {
        public RadFixedPage Page { get; set; }
    }

    public class NamedDestination
    {
        public string Name { get; set; }

        public Destination Destination { get; set; }
    }

    public class BookmarkItem
    {
        public BookmarkItem(string title, Destination destination)
        {
            this.Title = title;
            this.Destination = destination;
            this.Children = new BookmarksCollection();
        }

        public string Title { get; set; }

        public Destination Destination { get; set; }

        public GoToAction Action { get; set; }

        public BookmarksCollection Children { get; private set; }
    }

    public class BookmarksCollection : Collection<BookmarkItem>
    {
    }
}

namespace Telerik.Windows.Documents.Fixed.Model.Actions
{
    using Telerik.Windows.Documents.Fixed.Model.Navigation;

    public class GoToAction
    {
        public Destination Destination { get; set; }

        public NamedDestination NamedDestination { get; set; }
    }
}

namespace Telerik.Windows.Documents.Fixed.Text
{
    using Telerik.Windows.Documents.Fixed.Model;

    /// <summary>A place in the document's text: a page and a character index in that page's text.</summary>
    public class TextPosition
    {
        internal TextPosition(RadFixedDocument document)
        {
            this.Index = -1;
        }

        public TextPosition(RadFixedPage page, int index)
        {
            this.Page = page;
            this.Index = index;
        }

        public TextPosition(TextPosition position)
            : this(position.Page, position.Index)
        {
        }

        public RadFixedPage Page { get; private set; }

        public int Index { get; private set; }

        public void MoveToPosition(TextPosition position)
        {
            this.Page = position.Page;
            this.Index = position.Index;
        }

        /// <summary>Moves to the first character of the line this position is on.</summary>
        public void MoveToLineStart()
        {
            // In this stub a line is the text between '\n' characters in the page's joined
            // fragments, whereas the library finds lines from where the text is laid out on the
            // page. For example, with page text "ab\ncd" and index 4, LastIndexOf searches back
            // from 3, finds the break at 2, and the index becomes 3.
            if (this.Page != null && this.Index > 0)
            {
                string text = this.Page.Text;
                this.Index = text.LastIndexOf('\n', Math.Min(this.Index, text.Length) - 1) + 1;
            }
        }

        /// <summary>Moves past the last character of the line this position is on.</summary>
        public void MoveToLineEnd()
        {
            if (this.Page != null && this.Index >= 0)
            {
                string text = this.Page.Text;
                int end = text.IndexOf('\n', Math.Min(this.Index, text.Length));
                this.Index = end < 0 ? text.Length : end;
            }
        }
    }

    public class TextRange
    {
        public TextRange(TextPosition startPosition, TextPosition endPosition)
        {
            this.StartPosition = startPosition;
            this.EndPosition = endPosition;
        }

        public TextPosition StartPosition { get; private set; }

        public TextPosition EndPosition { get; private set; }
    }

    public class TextSelection
    {
        private readonly RadFixedDocument document;

        internal TextSelection(RadFixedDocument document)
        {
            this.document = document;
        }

        public TextPosition StartPosition { get; private set; }

        public TextPosition EndPosition { get; private set; }

        public bool IsEmpty
        {
            get { return this.StartPosition == null; }
        }

        public void Clear()
        {
            this.StartPosition = null;
            this.EndPosition = null;
        }

        public void SetSelection(TextPosition startPosition, TextPosition endPosition)
        {
            this.StartPosition = startPosition;
            this.EndPosition = endPosition;
        }

        /// <summary>The text from the start to the end position, across pages.</summary>
        public string GetSelectedText()
        {
            if (this.StartPosition == null || this.EndPosition == null || this.StartPosition.Page == null || this.EndPosition.Page == null)
            {
                return string.Empty;
            }

            int startPage = this.document.Pages.IndexOf(this.StartPosition.Page);
            int endPage = this.document.Pages.IndexOf(this.EndPosition.Page);
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            for (int i = startPage; i >= 0 && i <= endPage; i++)
            {
                string pageText = this.document.Pages[i].Text;
                int from = i == startPage ? Math.Min(Math.Max(0, this.StartPosition.Index), pageText.Length) : 0;
                int to = i == endPage ? Math.Min(Math.Max(from, this.EndPosition.Index), pageText.Length) : pageText.Length;
                text.Append(pageText, from, to - from);
            }

            return text.ToString();
        }
    }
}
