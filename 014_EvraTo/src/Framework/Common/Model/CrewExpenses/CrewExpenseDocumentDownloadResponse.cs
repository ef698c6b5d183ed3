using System.IO;

namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    /// <summary>
    /// Crew Expense Document Download Response
    /// </summary>
    public class CrewExpenseDocumentDownloadResponse
    {
        /// <summary>
        /// Byte Stream
        /// </summary>
        public Stream ByteStream { get; set; }

        /// <summary>
        /// File Name
        /// </summary>
        public string FileName { get; set; }
    }
}
