/*
 * Lists 13 certificate types, each with an EnumValueData Name and a KeyValue identical to the
 * member name; implicit values run from 0 for Record to 12 for Master.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Certificate Type.
    /// </summary>
    public enum CertificateType
    {
        /// <summary>
        /// Record is value 0, so an unset CertificateType reads as Record.
        /// </summary>
        [EnumValueData(Name = "Record", KeyValue = "Record")]
        Record,

        [EnumValueData(Name = "Condition", KeyValue = "Condition")]
        Condition,

        [EnumValueData(Name = "Perpetual", KeyValue = "Perpetual")]
        Perpetual,

        [EnumValueData(Name = "Permanent", KeyValue = "Permanent")]
        Permanent,

        [EnumValueData(Name = "Recurring", KeyValue = "Recurring")]
        Recurring,

        /// <summary>
        /// Statutory is value 5 here but 19 in CertificateImpact, so the two enums cannot be
        /// compared or cast by number.
        /// </summary>
        [EnumValueData(Name = "Statutory", KeyValue = "Statutory")]
        Statutory,

        [EnumValueData(Name = "Mandatory", KeyValue = "Mandatory")]
        Mandatory,

        [EnumValueData(Name = "Survey", KeyValue = "Survey")]
        Survey,

        [EnumValueData(Name = "Certificate", KeyValue = "Certificate")]
        Certificate,

        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        [EnumValueData(Name = "Client", KeyValue = "Client")]
        Client,

        [EnumValueData(Name = "Mlc", KeyValue = "Mlc")]
        Mlc,

        [EnumValueData(Name = "Master", KeyValue = "Master")]
        Master
    }
}
