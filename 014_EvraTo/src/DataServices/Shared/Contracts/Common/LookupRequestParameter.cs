namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class LookupRequestParameter
    {
        public string SearchText { get; set; }
        public int DateFilterType { get; set; }
        public string OfficeId { get; set; }
    }
}
