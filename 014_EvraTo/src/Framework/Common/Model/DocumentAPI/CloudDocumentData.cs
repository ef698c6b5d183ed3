/*
 * Pairs a document's content, held as a Stream, with its file name.
 */
#region using

using System.IO;

#endregion

namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CloudDocumentData
    {
        public Stream DocumentByteStream { set; get; }
        public string FileName { set; get; }
    }
}
