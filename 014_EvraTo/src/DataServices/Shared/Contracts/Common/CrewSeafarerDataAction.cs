namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// What a seafarer notification is about: the action taken (a SeafarerAppNotificationAction
    /// name), the ids it concerns and a description.
    /// </summary>
    public class CrewSeafarerDataAction
    {
        public string Action { get; set; }
        public string Id { get; set; }
        public string Description { get; set; }
    }
}
