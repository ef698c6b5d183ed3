/*
 * Data contract for one logged run of a service import. It records when the run happened, the
 * imported data as text, a success flag, remarks and a service type string, and each of these is a
 * serialized data member.
 */
using System;
using System.Runtime.Serialization;
using System.Web;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetSFServiceLogDetails
    {
        [DataMember]
        public string LogId { set; get; }
        [DataMember]
        public DateTime? ImportDate { set; get; }
        [DataMember]
        public string Remarks { set; get; }
        [DataMember]
        public string ImportedData { set; get; }
        [DataMember]
        public bool IsSuccess { get; set; }
        [DataMember]
        public string ServiceType { get; set; }
        public BudgetSFServiceLogDetails() { }
    }
}
