/*
 * The subject and HTML body of one notification version.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CrewTrainingNotificationVersion
    {
        public string subject { get; set; }
        public string html_content { get; set; }
    }
}
