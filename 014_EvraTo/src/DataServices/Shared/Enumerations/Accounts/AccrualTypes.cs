/*
 * Nine accrual-type members in three parallel sets: the short forms PO, Invoice and Other (0 to
 * 2), the plural Accruals forms (3 to 5) and the singular Accrual forms (6 to 8).
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    public enum AccrualTypes
    {
        /// <summary>
        /// Value 0 and the default. The three forms of each kind are separate values with separate
        /// keys, so matching one never matches another.
        /// </summary>
        [EnumValueData(Name = "PO", KeyValue = "PO")]
        PO,

        [EnumValueData(Name = "Invoice", KeyValue = "Invoice")]
        Invoice,

        [EnumValueData(Name = "Other", KeyValue = "Other")]
        Other,

        [EnumValueData(Name = "PO Accruals", KeyValue = "POAccruals")]
        POAccruals,

        [EnumValueData(Name = "Invoice Order Accruals", KeyValue = "InvoiceOrderAccruals")]
        InvoiceOrderAccruals,

        [EnumValueData(Name = "Other Accruals", KeyValue = "OtherAccruals")]
        OtherAccruals,

        [EnumValueData(Name = "PO Accrual", KeyValue = "POAccrual")]
        POAccrual,

        [EnumValueData(Name = "Invoice Accrual", KeyValue = "InvoiceAccrual")]
        InvoiceAccrual,

        [EnumValueData(Name = "Other Accrual", KeyValue = "OtherAccrual")]
        OtherAccrual
    }
}
