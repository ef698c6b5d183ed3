/*
 * Three authorisation events in first, second and third order, valued 0, 1 and 2, each with an
 * EnumValueData display Name and a KeyValue equal to the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Invoice Audit Log Event Type.
    /// </summary>
    public enum InvoiceAuditLogEventType
    {
        [EnumValueData(Name = "First Officer Authorisation", KeyValue = "FirstOfficerAuthorisation")]
        FirstOfficerAuthorisation,

        [EnumValueData(Name = "Second Officer Authorisation", KeyValue = "SecondOfficerAuthorisation")]
        SecondOfficerAuthorisation,

        [EnumValueData(Name = "Third Officer Authorisation", KeyValue = "ThirdOfficerAuthorisation")]
        ThirdOfficerAuthorisation
    }
}
