namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// The office hazocc classification returned by GetOfficeHazoccClassificationByTypeId.
    /// </summary>
    public class OfficeHazoccClassification
    {
        public string Identifier { get; set; }
        public string ImvId { get; set; }
        public string Description { get; set; }
    }
}
