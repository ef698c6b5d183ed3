using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// The JSA attribute lookup groups that a JSA library job reads; key and name are the lookup code.
    /// </summary>
    public enum JsaAttributeLookupCode
    {
        [EnumValueData(Name = "SafetyPrecaution", KeyValue = "SafetyPrecaution")]
        SafetyPrecaution,
        [EnumValueData(Name = "CommunicationProtocol", KeyValue = "CommunicationProtocol")]
        CommunicationProtocol
    }
}
