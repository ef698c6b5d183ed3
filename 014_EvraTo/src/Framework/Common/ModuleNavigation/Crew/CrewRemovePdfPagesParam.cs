using System;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    /// <summary>
    /// Opens a crew document's PDF to remove pages from it: the document (cloud identifier,
    /// matched record, table and second reference), where it lies and where to work on it, and
    /// the callback told whether the edited file was saved.
    /// </summary>
    public class CrewRemovePdfPagesParam
    {
        public string CrewId { get; set; }

        public string CloudDocumentIdentifier { get; set; }

        public string MatchedId { get; set; }

        public string EtxId { get; set; }

        public string EntityReference2 { get; set; }

        public string DocumentDescription { get; set; }

        public string DocumentFilename { get; set; }

        public string DocumentPath { get; set; }

        public string TempFolderPath { get; set; }

        public Action<bool> Closed { get; set; }
    }
}
