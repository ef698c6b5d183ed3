/*
 * Tracks an incoming package through processing, status reporting and resend requests, keyed 1 to
 * 5 with integers 0 to 4.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
   public enum PackageInStatus
    {
        [EnumValueData(Name = "Package UnProcessed", KeyValue = "1")]
        PackageUnProcessed,

        [EnumValueData(Name = "Package Processed", KeyValue = "2")]
        PackageProcessed,

        [EnumValueData(Name = "Package Status Sent", KeyValue = "3")]
        PackageStatusSent,

        /// <summary>
        /// The two resend members come last, so a member inserted before them would shift their
        /// integers but not their KeyValues.
        /// </summary>
        [EnumValueData(Name = "Package Resend Request Pending", KeyValue = "4")]
        PackageResendRequestPending,

        [EnumValueData(Name = "Package Resend Request Sent", KeyValue = "5")]
        PackageResendRequestSent,
    }
}
