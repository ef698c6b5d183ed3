/*
 * Declares the fixed choice lists for the inspection view models as nested enums. Each member is
 * tagged with an EnumValueData attribute that pairs a display Name with a string KeyValue. An
 * enum's integer values come from declaration order alone, separate from KeyValue. Reordering
 * members therefore shifts the integers while the attribute values stay the same.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Data
{
    /// <summary>
    /// All the enumerations used in the project are kept here.
    /// This is just a convenience, you can keep yours anywhere
    /// </summary>
    public static class Enumerations
    {
        public enum QuarterList
        {
            /// <summary>
            /// Quarter1 has the integer value 0 but KeyValue "1", so the integer and the key differ
            /// by one for every quarter.
            /// </summary>
            [EnumValueData(Name="Quarter 1", KeyValue = "1")]
            Quarter1,
            [EnumValueData(Name ="Quarter 2", KeyValue = "2")]
            Quarter2,
            [EnumValueData(Name = "Quarter 3", KeyValue = "3")]
            Quarter3,
            [EnumValueData(Name = "Quarter 4", KeyValue = "4")]
            Quarter4
        }

        public enum AnalysisPSCFilters
        {
            /// <summary>
            /// Here KeyValue repeats the display Name, so renaming the text also changes the key.
            /// </summary>
            [EnumValueData(Name = "Detained", KeyValue = "Detained")]
            Detained,

            [EnumValueData(Name = "Refusal Access Issued", KeyValue = "Refusal Access Issued")]
            Refusal,

            [EnumValueData(Name = "All Outstanding", KeyValue = "All Outstanding")]

            Outstanding,
            [EnumValueData(Name = "Only Overdue", KeyValue = "Only Overdue")]
            Overdue
        }

        public enum VesselCategories
        {
            [EnumValueData(Name = "My Responsibilities", KeyValue = "1")]
            Responsibilities,
            [EnumValueData(Name = "My Favourites", KeyValue = "2")]
            Favourites,
            [EnumValueData(Name = "Offices", KeyValue = "3")]
            Offices
        }

        public enum InspectionScreeningStatus
        {
            /// <summary>
            /// The keys are opaque identifier strings unrelated to the enum integers, which run
            /// Pending 0, Accepted 1, Rejected 2.
            /// </summary>
            [EnumValueData(Name = "Pending", KeyValue = "SYST00000015")]
            Pending,
            [EnumValueData(Name = "Accepted", KeyValue = "SYST00000002")]
            Accepted,
            [EnumValueData(Name = "Rejected", KeyValue = "SYST00000011")]
            Rejected
        }

        public enum InspectionStatusPriority
        {
            /// <summary>
            /// Keys are single letters. Despite the enum's name, nothing here expresses a priority
            /// beyond declaration order, which gives InternalInspection 0, ExternalInspection 1 and
            /// Audit 2.
            /// </summary>
            [EnumValueData(Name = "Internal Inspection", KeyValue = "I")]
            InternalInspection,
            [EnumValueData(Name = "External Inspection", KeyValue = "E")]
            ExternalInspection,
             [EnumValueData(Name = "Audit", KeyValue = "A")]
            Audit
        }
    }
}
