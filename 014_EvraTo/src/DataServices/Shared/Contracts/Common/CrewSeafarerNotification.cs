namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CrewSeafarerNotification
    {
        public string CrewId { get; set; }
        public string StatusName { get; set; }
        public string StatusShortCode { get; set; }
    }
}
