/*
 * Holds one defect's COC flags, expiry dates, status ids, comment, counts and linked entries.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Contracts.Custom.DefectManager
{
    public class UpdateDefectCOCDetailsResponse
    {
        /// <summary>
        /// Every flag is bool?, so null stands apart from false and means no answer was set.
        /// </summary>
        public bool? IsFlagApprovalRequired { get; set; }
        public bool? HasInformedVesselFlag { get; set; }
        public bool? IsCOEIssued { get; set; }
        public bool? IsClassApprovalRequired { get; set; }
        public bool? HasInformedClassSociety { get; set; }
        public bool? IsCOCIssued { get; set; }
        public bool? IsRelevantClassStatusChanged { get; set; }
        public DateTime? COCExpiryDate { get; set; }
        public string Comment { get; set; }
        public string DwoId { get; set; }
        public string VesId { get; set; }
        public string DWC_ID { get; set; }
        /// <summary>
        /// The three counts are plain ints that default to 0. LinkFindingCount is stored separately
        /// from LinkDetailList, with no check that the two agree.
        /// </summary>
        public int LinkFindingCount { get; set; }
        public int LinkCertificateCount { get; set; }
        public int AttachmentCount { get; set; }
        public string COCStatusId { get; set; }
        /// <summary>
        /// Null until assigned, since no list is created here.
        /// </summary>
        public List<VesModuleAssociationDetail> LinkDetailList { get; set; }
        public bool? IsFlagDispensationRequired { get; set; }
        public DateTime? FlagExpiryDate { get; set; }
        public string FlagStatusId { get; set; }
        public bool? IsConditionOfClassRequired { get; set; }
    }
}
