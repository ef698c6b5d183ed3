/*
 * Carries one running balance result: two decimal balances, one marked base and one marked orig,
 * plus two integer counters. All four are non-nullable, so any value the sender leaves unset
 * arrives as zero.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class RunningBalanceResponse
    {
        [DataMember]
        public Int32 CurrencyType
        {
            get; set;
        }
        [DataMember]
        public Int32 DistinctCurrencies
        {
            get; set;
        }
        [DataMember]
        public decimal RunningBalanceBase
        {
            get; set;
        }
        [DataMember]
        public decimal RunningBalanceOrig
        {
            get; set;
        }
    }
}
