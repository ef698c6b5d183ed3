using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Start
{
    /// <summary>
    /// Crew attributes the crew screens single out, compared with an attribute's AttId. No file
    /// gives their stored ids: each key is the member's name.
    /// </summary>
    public enum CrewAttributesType
    {
        [EnumValueData(KeyValue = "CertificateOfEligibility")]
        CertificateOfEligibility,
        [EnumValueData(KeyValue = "PassportNumber")]
        PassportNumber,
        [EnumValueData(KeyValue = "PayAgreed")]
        PayAgreed,
        [EnumValueData(KeyValue = "PaymentCardNotIssued")]
        PaymentCardNotIssued,
        [EnumValueData(KeyValue = "PowerBI")]
        PowerBI,
        [EnumValueData(KeyValue = "Sirb")]
        Sirb,
        [EnumValueData(KeyValue = "VesselSize")]
        VesselSize,
        [EnumValueData(KeyValue = "VisaToEgypt")]
        VisaToEgypt
    }
}
