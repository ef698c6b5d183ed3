/*
 * Data contract returning one reported test detail: ids and title, conducted date, PtrId and name,
 * a result and a responsibility each given as id plus description, a remark and a deleted flag.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EngineLogbook
{
    [DataContract]
    public class ELBReportedTestDetailResponse
    {
        [DataMember]
        public string EctId { get; set; }
        [DataMember]
        public string ElbId { get; set; }
        [DataMember]
        public string VesId { get; set; }
        [DataMember]
        public string EctTitle { get; set; }
        /// <summary>
        /// Nullable, so a test without a conducted date serializes as null.
        /// </summary>
        [DataMember]
        public DateTime? EctConductedOn { get; set; }
        [DataMember]
        public string PtrId { get; set; }
        [DataMember]
        public string PtrName { get; set; }
        [DataMember]
        public string ResultId { get; set; }
        [DataMember]
        public string ResultDescription { get; set; }
        [DataMember]
        public string ResponsibilityId { get; set; }
        [DataMember]
        public string ResponsibilityShortCode { get; set; }
        [DataMember]
        public string ResponsibilityDescription { get; set; }
        [DataMember]
        public string EctRemark { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted value reads as false.
        /// </summary>
        [DataMember]
        public bool IsDeleted { get; set; }
    }
}
