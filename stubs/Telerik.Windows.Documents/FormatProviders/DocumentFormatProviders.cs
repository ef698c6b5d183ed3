// Stand-in for the Telerik rich-text format providers (Telerik.Windows.Documents.FormatProviders):
// the provider base and registry, the data-provider base that binds a rich text box to a string
// property, and the plain-text provider.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Model;

namespace Telerik.Windows.Documents.FormatProviders
{
    public interface IDocumentFormatProvider
    {
        string Name { get; }

        IEnumerable<string> SupportedExtensions { get; }

        bool CanImport { get; }

        bool CanExport { get; }

        RadDocument Import(Stream input);

        void Export(RadDocument document, Stream output);
    }

    public interface ITextBasedDocumentFormatProvider : IDocumentFormatProvider
    {
        RadDocument Import(string input);

        string Export(RadDocument document);
    }

    public abstract class DocumentFormatProviderBase : IDocumentFormatProvider
    {
        public abstract string Name { get; }

        public abstract IEnumerable<string> SupportedExtensions { get; }

        public virtual bool CanImport
        {
            get { return true; }
        }

        public virtual bool CanExport
        {
            get { return true; }
        }

        public abstract RadDocument Import(Stream input);

        public abstract void Export(RadDocument document, Stream output);
    }

    /// <summary>A provider whose format is text: imports and exports strings as well as streams.</summary>
    public abstract class TextBasedFormatProviderBase : DocumentFormatProviderBase, ITextBasedDocumentFormatProvider
    {
        public abstract RadDocument Import(string input);

        public abstract string Export(RadDocument document);

        public override RadDocument Import(Stream input)
        {
            using (StreamReader reader = new StreamReader(input, Encoding.UTF8, true, 4096, true))
            {
                return this.Import(reader.ReadToEnd());
            }
        }

        public override void Export(RadDocument document, Stream output)
        {
            StreamWriter writer = new StreamWriter(output, new UTF8Encoding(false), 4096, true);
            writer.Write(this.Export(document));
            writer.Flush();
        }
    }

    /// <summary>The registry of providers the rich text box uses for file types.</summary>
    public static class DocumentFormatProvidersManager
    {
        /// <summary>
        /// Registered providers are stored here, but nothing in this stub reads them back, and
        /// AutomaticallyLoadFormatProviders has no effect; Telerik's manager also finds providers
        /// by file extension and can load them automatically.
        /// </summary>
        private static readonly List<IDocumentFormatProvider> Providers = new List<IDocumentFormatProvider>();

        public static bool AutomaticallyLoadFormatProviders { get; set; } = true;

        public static void RegisterFormatProvider(IDocumentFormatProvider provider)
        {
            if (provider != null && !Providers.Any(p => p.GetType() == provider.GetType()))
            {
                Providers.Add(provider);
            }
        }

    }

    /// <summary>
    /// Keeps a string in a document format and a rich text box in step: setting the string loads
    /// the box's document, and editing the document writes the string back.
    /// </summary>
    public abstract class DataProviderBase : FrameworkElement
    {
        public static readonly DependencyProperty RichTextBoxProperty = DependencyProperty.Register(
            "RichTextBox", typeof(RadRichTextBox), typeof(DataProviderBase), new PropertyMetadata(null, OnRichTextBoxChanged));

        private bool isUpdating;

        protected DataProviderBase()
        {
            this.Visibility = Visibility.Collapsed;
        }

        public RadRichTextBox RichTextBox
        {
            get { return (RadRichTextBox)this.GetValue(RichTextBoxProperty); }
            set { this.SetValue(RichTextBoxProperty, value); }
        }

        protected abstract ITextBasedDocumentFormatProvider FormatProvider { get; }

        protected abstract string GetSource();

        protected abstract void SetSource(string value);

        /// <summary>Loads the source string into the rich text box's document.</summary>
        protected void UpdateDocument()
        {
            if (this.isUpdating || this.RichTextBox == null)
            {
                return;
            }

            this.isUpdating = true;
            try
            {
                string source = this.GetSource();
                // SetCurrentValue keeps a binding on the box's Document in place.
                this.RichTextBox.SetCurrentValue(RadRichTextBox.DocumentProperty, string.IsNullOrEmpty(source) ? new RadDocument() : this.FormatProvider.Import(source));
            }
            finally
            {
                this.isUpdating = false;
            }
        }

        private void UpdateSource()
        {
            if (this.isUpdating || this.RichTextBox == null)
            {
                return;
            }

            this.isUpdating = true;
            try
            {
                this.SetSource(this.FormatProvider.Export(this.RichTextBox.Document));
            }
            finally
            {
                this.isUpdating = false;
            }
        }

        private static void OnRichTextBoxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DataProviderBase provider = (DataProviderBase)d;
            RadRichTextBox oldBox = e.OldValue as RadRichTextBox;
            RadRichTextBox newBox = e.NewValue as RadRichTextBox;
            if (oldBox != null)
            {
                oldBox.DocumentContentChanged -= provider.OnDocumentContentChanged;
            }

            if (newBox != null)
            {
                newBox.DocumentContentChanged += provider.OnDocumentContentChanged;
                if (!string.IsNullOrEmpty(provider.GetSource()))
                {
                    provider.UpdateDocument();
                }
            }
        }

        private void OnDocumentContentChanged(object sender, EventArgs e)
        {
            this.UpdateSource();
        }
    }

    public class DataProviderCollection : System.Collections.ObjectModel.Collection<DataProviderBase>
    {
        private readonly RadRichTextBox owner;

        internal DataProviderCollection(RadRichTextBox owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, DataProviderBase item)
        {
            base.InsertItem(index, item);
            if (item != null && this.owner != null && item.RichTextBox == null)
            {
                item.RichTextBox = this.owner;
            }
        }
    }
}

namespace Telerik.Windows.Documents.FormatProviders.Txt
{
    /// <summary>Plain text: one paragraph per line.</summary>
    public class TxtFormatProvider : TextBasedFormatProviderBase
    {
        public override string Name
        {
            get { return "Txt"; }
        }

        public override IEnumerable<string> SupportedExtensions
        {
            get { return new[] { ".txt" }; }
        }

        public override RadDocument Import(string input)
        {
            return RadDocument.FromText(input);
        }

        public override string Export(RadDocument document)
        {
            return document == null ? string.Empty : document.GetText();
        }
    }
}
