/*
 * Carries one engine log book entry: header ids and date, plus lists of details, remarks, and
 * linked event, drill and reported-test details from other contract namespaces. The three lists
 * declared last have no Order, so they are serialized first, alphabetically: LinkedDrillDetail,
 * LinkedEventDetail, ReportedTestDetail. Then come LogId (1) through ElbLogBookRemarks (8).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.EngineLogbook;
using EvraTo.Contracts.DtoClasses.EngineLogBookMainTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
    public class EngineLogBookMain
    {
        /// <summary>
        /// No list here has an initializer, so each is null on a new object and stays null after
        /// deserialization when its element is absent. Consumers must check for null before
        /// iterating.
        /// </summary>
        [DataMember(Order = 7)]
        public List<ElbLogBookDetail> ElbLogBookDetails { get; set; }

        [DataMember(Order = 8)]
        public List<ElbLogBookRemark> ElbLogBookRemarks { get; set; }

        [DataMember(Order = 5)]
        [StringLength(12)]
        public string EngineRoomConditionId { get; set; }

        [DataMember(Order = 2)]
        public DateTime? LogDate { get; set; }

        [DataMember(Order = 1)]
        [Key]
        [StringLength(12)]
        public string LogId { get; set; }

        [DataMember(Order = 3)]
        [StringLength(12)]
        public string TimeSlotId { get; set; }

        [DataMember(Order = 6)]
        [StringLength(12)]
        public string VesselConditionId { get; set; }

        [DataMember(Order = 4)]
        [StringLength(12)]
        public string VesselId { get; set; }
        [DataMember]
        public List<VesModuleAssociationDetail> LinkedEventDetail { get; set; }
        [DataMember]
        public List<VesModuleAssociationDetail> LinkedDrillDetail { get; set; }
        [DataMember]
        public List<ELBReportedTestDetailResponse> ReportedTestDetail { get; set; }
    }
}
