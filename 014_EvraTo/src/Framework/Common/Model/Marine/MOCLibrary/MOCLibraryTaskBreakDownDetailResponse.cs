/*
 * Represents one task step of a MOC library record. ChildDetail holds further instances of the
 * same type, so steps can nest to any depth. Each task also carries its own permits, document
 * checklist and attributes, crew or third-party staff names, completion details and status. The
 * class holds data only, and its nested lists are null until a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.MOCLibrary
{
    public class MOCLibraryTaskBreakDownDetailResponse
    {

        public string MtdId { get; set; }
        public string ModId { get; set; }
        public string CrewId { get; set; }
        public string CrewForeName { get; set; }
        public string CrewLastName { get; set; }
        public string RankId { get; set; }
        public string Rank { get; set; }
        public string StepDescription { get; set; }
        public string TaskDescription { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// A plain string field; nothing here checks it against where the object actually sits
        /// within a ChildDetail list.
        /// </summary>
        public string MtdIdParent { get; set; }
        public string TaskSequenceNumber { get; set; }
        /// <summary>
        /// Nullable decimal kept beside the string TaskSequenceNumber; a value such as 1.5 fits
        /// between 1 and 2, which an int could not hold.
        /// </summary>
        public decimal? TaskOrderSequence { get; set; }
        public string StaffTypeId { get; set; }
        public string StaffType { get; set; }
        public string TempCrewId { get; set; }
        public string Forename { get; set; }
        public string Surname { get; set; }
        public string CompanyName { get; set; }
        public string ThirdPartyRankDescription { get; set; }
        public string Comment { get; set; }
        public List<MOCLibraryTaskBreakDownDetailResponse> ChildDetail { get; set; }
        public string VrtId { get; set; }
        public string VrtDescription { get; set; }
        public Guid? RowIdentifier { get; set; }
        public List<MOCLibraryTaskPermitResponse> TaskPermits { get; set; }
        public int AttachmentCount { get; set; }
        public string UserIdResponsibility { get; set; }
        public List<MOCLibraryTaskDocumentChecklistResponse> TaskDocumentChecklist { get; set; }
        public List<MOCLibraryAttributeDetailResponse> TaskAttributes { get; set; }
        public bool PermitsAvailable { get; set; }
        public bool ActionsAvailable { get; set; }
        public string StatusId { get; set; }
        public string Status { get; set; }
        public DateTime? CompletedOn { get; set; }
        public string CompletionDescription { get; set; }
        public string CompletedBy { get; set; }
        public string EtdId { get; set; }
        public string MedId { get; set; }
        /// <summary>
        /// Plain flag that defaults to false; nothing in this class computes it from TaskPermits.
        /// </summary>
        public bool IsTaskWithExpiredPermit { get; set; }
    }
}
