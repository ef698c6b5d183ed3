/*
 * Groups the voyage-reporting enumerations inside one internal class, so they are visible only
 * within this assembly. Each member carries an EnumValueData attribute that pairs a display Name
 * with a KeyValue code, so code can work with either the text shown to users or the short stored
 * code rather than the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.VoyageReporting
{
    internal class Enumeration
    {
        /// <summary>
        /// Enum for Event Type
        /// </summary>
        public enum EventType
        {
            /// <summary>
            /// Event types are keyed by two-letter codes; the two ship-to-ship entries use
            /// three-letter codes, SLO and SLI, so code handling these keys must not assume a fixed
            /// length.
            /// </summary>
            [EnumValueData(Name = "DISPORT", KeyValue = "DP")]
            Disport,
            [EnumValueData(Name = "LOADPORT", KeyValue = "LP")]
            Loadport,
            [EnumValueData(Name = "DIS/LOAD PORT", KeyValue = "DL")]
            DisLoadport,
            [EnumValueData(Name = "LOAD/DIS PORT", KeyValue = "LD")]
            LoadDisport,
            [EnumValueData(Name = "STS LOADING", KeyValue = "SLO")]
            STSLoading,
            [EnumValueData(Name = "STS LIGHTERING", KeyValue = "SLI")]
            STSLightering,
            [EnumValueData(Name = "LIGHTERING", KeyValue = "LT")]
            Lightering
        }

        /// <summary>
        /// Menu Type
        /// </summary>
        public enum MenuType
        {
            /// <summary>
            /// Both members use the same single letter for Name and KeyValue as for the member name
            /// itself.
            /// </summary>
            [EnumValueData(Name = "S", KeyValue = "S")]
            S,

            [EnumValueData(Name = "P", KeyValue = "P")]
            P
        }

        /// <summary>
        /// Specifics Type
        /// </summary>
        public enum SpecificsType
        {
            [EnumValueData(Name = "Delays", KeyValue = "Delays")]
            Delays,
            /// <summary>
            /// KeyValue "Offhire" differs in case from the member name OffHire, so a case-sensitive
            /// parse of this key as a member name would not match.
            /// </summary>
            [EnumValueData(Name = "Off-Hire", KeyValue = "Offhire")]
            OffHire,
            [EnumValueData(Name = "Weather", KeyValue = "Weather")]
            Weather,
            [EnumValueData(Name = "BDN Docs Missing", KeyValue = "BDNDocsMissing")]
            BDNDocsMissing,
            [EnumValueData(Name = "Bunkering Event Missing", KeyValue = "BunkeringEventMissing")]
            BunkeringEventMissing,
            [EnumValueData(Name = "ROB Mismatch", KeyValue = "ROBMismatch")]
            ROBMismatch,
            [EnumValueData(Name = "Cargo BOL Document Missing", KeyValue = "CargoBOLDocumentMissing")]
            CargoBOLDocumentMissing,
            [EnumValueData(Name = "CII with Correction", KeyValue = "CIIwithCorrection")]
            CIIwithCorrection
        }

        /// <summary>
        /// Holds one extra column; its Name contains a space, while its KeyValue matches the member
        /// name.
        /// </summary>
        public enum VoyageReportingAdditionalColumns
        {
            [EnumValueData(Name = "Verification Status", KeyValue = "VerificationStatus")]
            VerificationStatus
        }
    }
}
