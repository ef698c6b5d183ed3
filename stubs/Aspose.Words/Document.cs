// Stand-in for Aspose.Words' document conversion as this program uses it (a Word file read from a
// stream and saved as .docx). A file that already is an Office Open XML package is saved as it is;
// the binary .doc format is not converted here (no served package reads it), so saving one throws
// NotSupportedException.
using System;
using System.IO;

namespace Aspose.Words
{
    public enum SaveFormat
    {
        Docx
    }

    public class Document
    {
        private readonly byte[] content;

        public Document(Stream stream)
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            content = copy.ToArray();
        }

        public void Save(Stream stream, SaveFormat saveFormat)
        {
            // An Office Open XML package is a zip file, which starts with "PK".
            bool isPackage = content.Length > 1 && content[0] == (byte)'P' && content[1] == (byte)'K';
            if (!isPackage)
            {
                throw new NotSupportedException("Converting a binary Word document to .docx is not supported.");
            }
            stream.Write(content, 0, content.Length);
        }
    }
}
