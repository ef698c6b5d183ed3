/*
 * Lists support mail templates, each with a display Name and a key that equals its integer value.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum SupportMailTemplates
    {
        [EnumValueData(Name = "Vessel With Missing Packages", KeyValue = "1")]
        VesselWithMissingPackages = 1,

        [EnumValueData(Name = "Vessel Not Receiving Packages", KeyValue = "2")]
        VesselNotReceivingPackages,

        [EnumValueData(Name = "Vessel Not Sending Packages", KeyValue = "3")]
        VesselNotSendingPackages,

        [EnumValueData(Name = "Vessel Not Importing Packages", KeyValue = "4")]
        VesselNotImportingPackages,

        [EnumValueData(Name = "Vessel Disk Space Issue", KeyValue = "5")]
        VesselWithDiskSpaceIssue,
        /// <summary>
        /// The explicit values restart at 2 here, so SatComReminder has the same value as
        /// VesselNotReceivingPackages. In the same way, TakingLongTime, Reminder and FollowUp equal
        /// the members valued 3 to 5, and only General at 6 is unique. Equal values compare equal,
        /// so a cast from an integer cannot tell such a pair apart.
        /// </summary>
        [EnumValueData(Name = "Sat Com Reminder", KeyValue = "2")]
        SatComReminder = 2,
        [EnumValueData(Name = "Taking Long Time", KeyValue = "3")]
        TakingLongTime = 3,
        [EnumValueData(Name = "Reminder", KeyValue = "4")]
        Reminder = 4,
        [EnumValueData(Name = "Follow Up", KeyValue = "5")]
        FollowUp = 5,
        [EnumValueData(Name = "General", KeyValue = "6")]
        General = 6
    }
}
