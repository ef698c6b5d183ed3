/*
 * Lists eleven states, each tagged with an EnumValueData display Name and a KeyValue. No member
 * sets a number, so they take 0 to 10 in declaration order, and reordering them changes those
 * integers.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The verification states of a digital noon event, as the verification screens compare them.
    /// </summary>
    public enum DigitalNoonEventVerificationStatus
    {
        /// <summary>
        /// Each KeyValue spells its member name exactly, so a key and a member match one to one.
        /// </summary>
        [EnumValueData(Name = "Awaiting verification", KeyValue = "AWAITINGVERIFICATION")]
        AWAITINGVERIFICATION,

        [EnumValueData(Name = "Data pending to be submitted by vessel engineer", KeyValue = "DataPendingToBeSubmittedByVesselEngineer")]
        DataPendingToBeSubmittedByVesselEngineer,

        [EnumValueData(Name = "Event", KeyValue = "Event")]
        Event,

        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        /// <summary>
        /// Rejected and Reject are separate members with separate keys, so a comparison must name
        /// the one it means.
        /// </summary>
        [EnumValueData(Name = "Rejected", KeyValue = "Rejected")]
        Rejected,

        [EnumValueData(Name = "Verified", KeyValue = "Verified")]
        Verified,

        [EnumValueData(Name = "Acknowledged", KeyValue = "Acknowledged")]
        Acknowledged,

        [EnumValueData(Name = "Review", KeyValue = "Review")]
        Review,

        [EnumValueData(Name = "Deleted", KeyValue = "Deleted")]
        Deleted,

        [EnumValueData(Name = "Reject", KeyValue = "Reject")]
        Reject,

        /// <summary>
        /// The KeyValue keeps the single-t spelling "Submited", so text matched against it must use
        /// that spelling.
        /// </summary>
        [EnumValueData(Name = "Event report not submitted", KeyValue = "Event_Report_Not_Submited")]
        Event_Report_Not_Submited
    }
}
