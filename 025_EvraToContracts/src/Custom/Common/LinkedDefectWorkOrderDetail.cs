/*
 * Summarises one defect work order linked to another record as a WCF data contract: number, title,
 * status, category, due and completion dates, ids, and counts of linked requisitions and
 * reschedules.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class LinkedDefectWorkOrderDetail
    {
        [DataMember]
        public string DefectNo { get; set; }
        
        [DataMember]
        public string DefectTitle { get; set; }
        
        /// <summary>
        /// Both dates are nullable, so a defect with no due or completion date carries null rather
        /// than a default date.
        /// </summary>
        [DataMember]
        public DateTime? CurrentDueDate { get; set; }
        
        [DataMember]
        public DateTime? DateCompleted { get; set; }
        
        [DataMember]
        public string DefectStatus { get; set; }
        
        [DataMember]
        public string DefectId { get; set; }
        
        [DataMember]
        public string VmaId { get; set; }
        
        [DataMember]
        public string PlannedFor { get; set; }
        
        /// <summary>
        /// Nullable, so null (no count supplied) stays distinct from zero.
        /// </summary>
        [DataMember]
        public int? LinkedRequisitionCount { get; set; }
        
        [DataMember]
        public string DefectCategory { get; set; }
        
        [DataMember]
        public string DwcId { get; set; }
        
        [DataMember]
        public string DalIdCocStatus { get; set; }

        [DataMember]
        public string SourceId { get; set; }

        [DataMember]
        public int? RescheduleCount { get; set; }
    }
}
