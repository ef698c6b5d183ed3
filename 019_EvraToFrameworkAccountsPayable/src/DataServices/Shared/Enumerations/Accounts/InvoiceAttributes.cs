using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The invoice attribute (InvoiceForApproval.Attribute); 0 is a plain invoice.
    /// </summary>
    public enum InvoiceAttributes
    {
        [EnumValueData(Name = "Forwarder", KeyValue = "Forwarder")]
        Forwarder = 1,

        [EnumValueData(Name = "Group Wire", KeyValue = "GroupWire")]
        GroupWire = 2
    }
}
