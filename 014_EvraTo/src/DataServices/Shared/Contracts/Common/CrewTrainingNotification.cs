/*
 * A training notification reply: a success flag, a message, and the version that holds its
 * content.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CrewTrainingNotification
    {
        public bool success { get; set; }
        public string message { get; set; }
        public CrewTrainingNotificationVersion version { get; set; }
    }
}
