// Stand-in for the Telerik document-processing core (Telerik.Windows.Documents.Common.FormatProviders):
// the generic format provider base that imports a document from a stream and exports it to one.
using System;
using System.IO;

namespace Telerik.Windows.Documents.Common.FormatProviders
{
    public abstract class FormatProviderBase<T>
        where T : class
    {
        public virtual bool CanImport
        {
            get { return true; }
        }

        public virtual bool CanExport
        {
            get { return true; }
        }

        public T Import(Stream input)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            return this.ImportOverride(input);
        }

        public void Export(T document, Stream output)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            this.ExportOverride(document, output);
        }

        protected abstract T ImportOverride(Stream input);

        protected abstract void ExportOverride(T document, Stream output);
    }
}
