/*
 * Describes one management arrangement for a vessel: owner references, actual and estimated
 * management dates, purchase dates, and lists of office and responsibility services from the
 * nested namespace. Only VesselManagementDetailId and VesselManagementOfficeTypeId are required,
 * and VesselId is optional here. Each date is a separate nullable value, and no attribute relates
 * one date to another.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.Contracts.DtoClasses.VesselTypes.VesselManagementDetailTypes;

namespace EvraTo.Contracts.DtoClasses.VesselTypes
{
    [Serializable]
    [DataContract]
    public class VesselManagementDetail
    {
        
        [StringLength(12)]
        [DataMember(Name = "BeneficiaryOwner", Order = 6)]
        public string BeneficiaryOwner { get; set; }
        
        
        /// <summary>
        /// Date Orders differ from declaration order: ManagementStartDate is 4, PurchaseEndDate 10,
        /// PurchaseStartDate 11, ManagementEndDate 12, ManagementEstimatedEndDate 13 and
        /// ManagementEstimatedStartDate 14.
        /// </summary>
        [DataMember(Name = "ManagementEndDate", Order = 12)]
        public Nullable<DateTime> ManagementEndDate { get; set; }
        
        
        [DataMember(Name = "ManagementEstimatedEndDate", Order = 13)]
        public Nullable<DateTime> ManagementEstimatedEndDate { get; set; }
        
        
        [DataMember(Name = "ManagementEstimatedStartDate", Order = 14)]
        public Nullable<DateTime> ManagementEstimatedStartDate { get; set; }
        
        
        [DataMember(Name = "ManagementStartDate", Order = 4)]
        public Nullable<DateTime> ManagementStartDate { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "Owner", Order = 5)]
        public string Owner { get; set; }
        
        
        [DataMember(Name = "PurchaseEndDate", Order = 10)]
        public Nullable<DateTime> PurchaseEndDate { get; set; }
        
        
        [DataMember(Name = "PurchaseStartDate", Order = 11)]
        public Nullable<DateTime> PurchaseStartDate { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "RegisteredOwner", Order = 7)]
        public string RegisteredOwner { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "VesselId", Order = 2)]
        public string VesselId { get; set; }
        
        
        /// <summary>
        /// VesselManagementDetailId has Order 1, so it is written first, ahead of VesselId at Order
        /// 2.
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Name = "VesselManagementDetailId", Order = 1)]
        public string VesselManagementDetailId { get; set; }
        
        
        [StringLength(12)]
        [Required]
        [DataMember(Name = "VesselManagementOfficeTypeId", Order = 3)]
        public string VesselManagementOfficeTypeId { get; set; }
        
        
        /// <summary>
        /// The two service lists are null until assigned, because the constructor does not create
        /// them.
        /// </summary>
        [DataMember(Name = "VesselOfficeServices", Order = 8)]
        public List<VesselOfficeService> VesselOfficeServices { get; set; }
        
        
        [DataMember(Name = "VesselResponsibilityServices", Order = 9)]
        public List<VesselResponsibilityService> VesselResponsibilityServices { get; set; }


        #region Construction

        public VesselManagementDetail()
        {}

        #endregion
    }
}
