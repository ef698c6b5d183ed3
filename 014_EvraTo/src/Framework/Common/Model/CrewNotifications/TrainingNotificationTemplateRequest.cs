/*
 * Input for a training notification template. The service start and end dates are strings, so
 * their format is whatever the caller sends.
 */
namespace EvraTo.Framework.Common.Model.CrewNotifications
{
    public class TrainingNotificationTemplateRequest
    {
        public string Pcn { get; set; }

        public string RnkId { get; set; }

        public string VesselId { get; set; }

        public string ServiceStartDate { get; set; }

        public string ServiceEndDate { get; set; }
    }
}
