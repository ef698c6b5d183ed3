using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// The status of a position list activity (the POSActivityStatus lookup); its keys are the
    /// lookup codes of PlkIdActivityStatus.
    /// </summary>
    public enum POSActivityStatus
    {
        [EnumValueData(Name = "Unconfirmed", KeyValue = "Unconfirmed")]
        Unconfirmed = 0,

        [EnumValueData(Name = "Authorised", KeyValue = "Authorised")]
        Authorised = 1
    }
}
