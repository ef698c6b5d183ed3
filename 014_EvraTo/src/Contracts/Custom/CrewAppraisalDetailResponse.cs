namespace EvraTo.Contracts.Custom
{
    public class CrewAppraisalDetailResponse
    {
        public string CrwId { get; set; }
        public string CrwFullName { get; set; }
    }
}
