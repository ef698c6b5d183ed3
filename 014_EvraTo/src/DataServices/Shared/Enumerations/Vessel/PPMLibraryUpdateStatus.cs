/*
 * Lists the states a PPM library update can take; the EnumValueData attribute pairs each member
 * with a display name and a key string.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PPMLibraryUpdateStatus
    {
        [EnumValueData(Name = "Not selected for Library", KeyValue = "SYST00000534")]
        NotSelectedForLibrary,
        [EnumValueData(Name = "Shortlisted for Library Update", KeyValue = "SYST00000535")]
        ShortlistedForLibraryUpdate,
        [EnumValueData(Name = "Pending Library Updates", KeyValue = "SYST00000536")]
        PendingLibraryUpdates,
        [EnumValueData(Name = "Completed", KeyValue = "SYST00000537")]
        Completed,
        [EnumValueData(Name = "Rejected", KeyValue = "SYST00000538")]
        Rejected,
        /// <summary>
        /// The last two members use their identifiers as Name, and their keys jump ahead of the
        /// first five. Integer value and key therefore don't move in step: Completed is 3, and
        /// MarkAsUpdatedLibrary is 5.
        /// </summary>
        [EnumValueData(Name = "MarkAsUpdatedLibrary", KeyValue = "SYST00000558")]
        MarkAsUpdatedLibrary,
        [EnumValueData(Name = "AwaitingLibraryUpdate", KeyValue = "SYST00000559")]
        AwaitingLibraryUpdate
    }
}
