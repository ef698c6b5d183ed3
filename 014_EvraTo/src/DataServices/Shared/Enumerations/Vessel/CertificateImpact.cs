/*
 * Lists certificate impact values, each tagged with an EnumValueData display Name and a KeyValue
 * string. The members take implicit integer values 0 to 19 in declaration order, so inserting or
 * reordering one shifts the value of every later member.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Certificate Impact.
    /// </summary>
    public enum CertificateImpact
    {
        /// <summary>
        /// LocalDependency is value 0, so an unset CertificateImpact field reads as
        /// LocalDependency.
        /// </summary>
        [EnumValueData(Name = "Local Dependency", KeyValue = "LocalDependency")]
        LocalDependency,

        /// <summary>
        /// ToString on this member returns Non_Mandatory with the underscore, while its Name holds
        /// Non Mandatory with a space.
        /// </summary>
        [EnumValueData(Name = "Non Mandatory", KeyValue = "Non_Mandatory")]
        Non_Mandatory,

        [EnumValueData(Name = "Stop Sailing On Expiry", KeyValue = "Stop_Sailing_On_Expiry")]
        Stop_Sailing_On_Expiry,

        /// <summary>
        /// Values are consecutive, not bit flags: Non_Mandatory (1) | Stop_Sailing_On_Expiry (2)
        /// gives 3, which is NoImpact.
        /// </summary>
        [EnumValueData(Name = "No Impact", KeyValue = "NoImpact")]
        NoImpact,

        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        [EnumValueData(Name = "Non Critical", KeyValue = "NonCritical")]
        NonCritical,

        [EnumValueData(Name = "Critical", KeyValue = "Critical")]
        Critical,

        [EnumValueData(Name = "Stop Sailing", KeyValue = "StopSailing")]
        StopSailing,

        [EnumValueData(Name = "Stop Trading", KeyValue = "StopTrading")]
        StopTrading,

        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        [EnumValueData(Name = "DB", KeyValue = "DB")]
        DB,

        [EnumValueData(Name = "Empty", KeyValue = "Empty")]
        Empty,

        [EnumValueData(Name = "valid", KeyValue = "valid")]
        valid,

        [EnumValueData(Name = "due", KeyValue = "due")]
        due,

        [EnumValueData(Name = "overdue", KeyValue = "overdue")]
        overdue,

        [EnumValueData(Name = "withdrawal", KeyValue = "withdrawal")]
        withdrawal,

        [EnumValueData(Name = "Default", KeyValue = "Default")]
        Default,

        [EnumValueData(Name = "Class", KeyValue = "Class")]
        Class,

        [EnumValueData(Name = "Flag", KeyValue = "Flag")]
        Flag,

        [EnumValueData(Name = "Statutory", KeyValue = "Statutory")]
        Statutory
    }
}
