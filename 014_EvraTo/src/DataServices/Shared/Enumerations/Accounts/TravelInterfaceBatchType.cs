/*
 * Lists four travel interface batch kinds, each tagged with a spaced Name and a KeyValue equal to
 * its identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    public enum TravelInterfaceBatchType
    {
        [EnumValueData(Name = "Exception Only", KeyValue = "ExceptionOnly")]
        ExceptionOnly,

        [EnumValueData(Name = "Sales Ledger", KeyValue = "SalesLedger")]
        SalesLedger,

        [EnumValueData(Name = "Purchase Ledger", KeyValue = "PurchaseLedger")]
        PurchaseLedger,

        /// <summary>
        /// Declared last, so its implicit number is 3; ExceptionOnly, declared first, is 0 and is
        /// the default value.
        /// </summary>
        [EnumValueData(Name = "Exception All", KeyValue = "ExceptionAll")]
        ExceptionAll
    }
}
