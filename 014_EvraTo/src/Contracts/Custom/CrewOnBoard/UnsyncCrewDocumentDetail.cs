namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class UnsyncCrewDocumentDetail
    {
        public string CrwId { get; set; }
        public string CrwIdTp { get; set; }
        public string VesId { get; set; }
        public string OblIdDocumentType { get; set; }
        public string IsSycnCrewDocument { get; set; }
        public string DocumentId { get; set; }
        public string DocumentType { get; set; }
    }
}
