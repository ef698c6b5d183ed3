/*
 * Records whether the notification service is connected.
 */
namespace EvraTo.Framework.Common.Model
{
    public class NotificationServiceStatus
    {
        public bool IsConnected { get; set; }
    }
}
