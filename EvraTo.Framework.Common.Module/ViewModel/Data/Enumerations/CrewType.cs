/*
 * Declares the crew groupings, each with a spaced display Name and a KeyValue equal to its
 * identifier. There are thirteen members, valued 0 (All) to 12 (Offsigner) by position.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The crew a lineup or crew list shows, and the travel type of a lineup's crew (compared by key).
    /// </summary>
    public enum CrewType
    {
        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,

        [EnumValueData(Name = "Applicants", KeyValue = "Applicants")]
        Applicants,

        [EnumValueData(Name = "Active Crew", KeyValue = "ActiveCrew")]
        ActiveCrew,

        [EnumValueData(Name = "Open Crew", KeyValue = "OpenCrew")]
        OpenCrew,

        [EnumValueData(Name = "Included", KeyValue = "Included")]
        Included,

        [EnumValueData(Name = "Not Included", KeyValue = "NotIncluded")]
        NotIncluded,

        [EnumValueData(Name = "Sign On", KeyValue = "SignOn")]
        SignOn,

        [EnumValueData(Name = "Sign Off", KeyValue = "SignOff")]
        SignOff,

        [EnumValueData(Name = "On Signer", KeyValue = "OnSigner")]
        OnSigner,

        [EnumValueData(Name = "Off Signer", KeyValue = "OffSigner")]
        OffSigner,

        /// <summary>
        /// OnSigner/Onsigner and OffSigner/Offsigner are four separate members whose keys differ
        /// only in letter case, so a case-sensitive comparison of keys tells them apart and a
        /// case-insensitive one does not.
        /// </summary>
        [EnumValueData(Name = "Onsigner", KeyValue = "Onsigner")]
        Onsigner,

        [EnumValueData(Name = "Offsigner", KeyValue = "Offsigner")]
        Offsigner
    }
}
