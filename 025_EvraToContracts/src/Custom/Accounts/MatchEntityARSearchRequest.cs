/*
 * Carries an accounting company and a date range. StartDate and EndDate are nullable, so either
 * one may be omitted.
 */
#region References
using System;
using System.Runtime.Serialization;
#endregion

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class MatchEntityARSearchRequest
    {
        #region Properties
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }
        #endregion
    }
}
