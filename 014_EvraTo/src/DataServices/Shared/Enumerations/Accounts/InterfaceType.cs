/*
 * Five interface kinds, valued 0 to 4, each tagged with an EnumValueData Name and KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Interface Type.
    /// </summary>
    public enum InterfaceType
    {
        [EnumValueData(Name = "Travel", KeyValue = "Travel")]
        Travel,

        [EnumValueData(Name = "MTS", KeyValue = "MTS")]
        MTS,

        [EnumValueData(Name = "Marine Invoice System", KeyValue = "MarineInvoiceSystem")]
        MarineInvoiceSystem,

        /// <summary>
        /// Tra (3) and Mts (4) are separate from Travel (0) and MTS (1). The Mts and MTS keys
        /// differ only in letter case.
        /// </summary>
        [EnumValueData(Name = "Tra", KeyValue = "Tra")]
        Tra,

        [EnumValueData(Name = "Mts", KeyValue = "Mts")]
        Mts
    }
}
