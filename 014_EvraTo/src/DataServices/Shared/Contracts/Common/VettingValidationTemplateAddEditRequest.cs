namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingValidationTemplateAddEditRequest
    {
        public string VT_ID { get; set; }
        public string Name { get; set; }
        public string MappedCategories { get; set; }
        public bool IsDefaultForCategory { get; set; }
        public string Version { get; set; }
        public bool IsDraftCopy { get; set; }
        public string MappedVettingTitles { get; set; }
        public string RequestSource { get; set; }
    }
}
