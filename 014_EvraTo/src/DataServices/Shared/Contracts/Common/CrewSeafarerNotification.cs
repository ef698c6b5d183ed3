namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CrewSeafarerNotification
    {
        public string CrewId { get; set; }
    }
}
