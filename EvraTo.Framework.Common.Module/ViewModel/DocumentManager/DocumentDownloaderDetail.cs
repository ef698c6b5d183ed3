namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// One document manager file to download: its version (DmcId), file (DmfId), cloud id (EttId),
    /// the name to save it under and its type (".pdf").
    /// </summary>
    public class DocumentDownloaderDetail
    {
        public string DmcId { get; set; }

        public string DmfId { get; set; }

        public string EttId { get; set; }

        public string FileName { get; set; }

        public string FileType { get; set; }

        /// <summary>
        /// True when the file lies in a controlled folder.
        /// </summary>
        public bool IsControlledFolder { get; set; }
    }
}
