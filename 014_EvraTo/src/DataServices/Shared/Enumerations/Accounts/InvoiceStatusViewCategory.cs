/*
 * Two view choices for invoice status lists: All is 0 and the default value, VesselVATAccounting
 * is 1.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    public enum InvoiceStatusViewCategory
    {
        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        [EnumValueData(Name = "Vessel VAT Accounting", KeyValue = "VesselVATAccounting")]
        VesselVATAccounting
    }
}
