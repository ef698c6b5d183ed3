/*
 * Carries one set of vessel cost analysis figures as request input. It has the same five decimal
 * figures as VesselCostAnalysisItemResponse, plus vessel, ChdDesc, owner and an end date.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class VesselCostAnalysisPerMonthRequest
    {
        [DataMember]
        public string VesselName { get; set; }
        [DataMember]
        public string AccId { get; set; }
        [DataMember]
        public string ChdDesc { get; set; }
        [DataMember]
        public decimal Accrual { get; set; }
        [DataMember]
        public decimal Actual { get; set; }
        [DataMember]
        public decimal Budget { get; set; }
        [DataMember]
        public decimal Total { get; set; }
        [DataMember]
        public decimal Variance { get; set; }
        /// <summary>
        /// DateTo is non-nullable, so a value that is left out becomes DateTime.MinValue rather
        /// than null.
        /// </summary>
        [DataMember]
        public DateTime DateTo { get; set; }
        [DataMember]
        public string OwnerId { get; set; }
    }

}
