using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Travel Interface Options Value Type.
    /// </summary>
    public enum TravelInterfaceOptionsValueType
    {
        [EnumValueData(Name = "Document Upload Location", KeyValue = "DocumentUploadLocation")]
        DocumentUploadLocation
    }
}
