using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// The registration status of a crew member's payment card, by the id the card service gives.
    /// </summary>
    public enum PaymentCardRegistrationStatus
    {
        [EnumValueData(Name = "Registered", KeyValue = "1")]
        Registered = 1
    }
}
