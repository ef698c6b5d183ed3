using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The kinds of user task; the key is the numeric id; the value is the same number.
    /// </summary>
    public enum UserTaskTypes
    {
        [EnumValueData(Name = "Confirm Allotment Amount", KeyValue = "1")]
        ConfirmAllotmentAmount = 1,

        [EnumValueData(Name = "Document And Certificate Verification", KeyValue = "2")]
        DocumentAndCertificateVerification = 2
    }
}
