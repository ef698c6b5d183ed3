/*
 * Carries the values one inspection screen hands to the next: identifiers for vessel, inspection,
 * section, finding and documents, date ranges, file details, mode flags and lists of related
 * records. The class has no logic and raises no change notifications. The sender sets what the
 * target screen needs, and the target reads it back. Besides data, it holds callback delegates, so
 * the receiving screen can report reopen, caption changes, deletion, saves and export choices back
 * to the code that built the parameter.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.DocumentAPI;

namespace EvraTo.Framework.Common.ModuleNavigation.Inspection
{
    public class InspectionNavigationParameter
    {
        public string ParentId
        {
            get; set;
        }

        public string FleetId
        {
            get; set;
        }

        public string MenuType
        {
            get; set;
        }

        public string UserId
        {
            get; set;
        }

        /// <summary>
        /// Non-nullable, so FromDate and EndDate read as DateTime.MinValue when left unset; nothing
        /// here checks that FromDate comes before EndDate.
        /// </summary>
        public DateTime FromDate
        {
            get; set;
        }

        public DateTime EndDate
        {
            get; set;
        }

        public string VesselId
        {
            get; set;
        }

        public string InspectionId
        {
            get; set;
        }
        public string RatingId
        {
            get; set;
        }

        public string SectionId
        {
            get; set;
        }

        public string Title
        {
            get; set;
        }

        public string EttId
        {
            get; set;
        }

        public string DatId
        {
            get; set;
        }

        /// <summary>
        /// Defaults to 0 when not assigned; this class only carries the value and applies no limit
        /// itself.
        /// </summary>
        public int DocumentMaxSize
        {
            get; set;
        }

        public bool IsViewMode
        {
            get; set;
        }

        public string FilePath
        {
            get; set;
        }

        public string FileName
        {
            get; set;
        }

        public string CloudFileName
        {
            get; set;
        }

        public bool IsNewImage
        {
            get; set;
        }

        public string DctId
        {
            get; set;
        }

        public string SubModuleId
        {
            get; set;
        }

        public string SourceId
        {
            get; set;
        }

        public string SectionName
        {
            get; set;
        }

        public string ImageType
        {
            get; set;
        }

        public string ImageName
        {
            get; set;
        }

        public string TplId
        {
            get; set;
        }

        public string PtrId
        {
            get; set;
        }

        public string PreviousInspectionId
        {
            get; set;
        }

        /// <summary>
        /// Nullable, unlike FromDate, so a missing start date can be told apart from a real one.
        /// </summary>
        public DateTime? InspectionStartDate
        {
            get; set;
        }

        public string InspectionTypeId
        {
            get; set;
        }

        public string InspectionType
        {
            get; set;
        }

        public List<HistoricalInspectionReportResponse> HistoricalRatingDetails
        {
            get; set;
        }

        public string Comment
        {
            get; set;
        }

        public bool IsFinalSave { get; set; }
        public string CommentSource { get; set; }

        public string ParentViewId { get; set; }

        public DateTime? InspectionClosedDate { get; set; }

        public string FindingId { get; set; }

        public string VesselName { get; set; }

        public DateTime? FindingClearedDate { get; set; }

        public bool IsSendToOffice { get; set; }

        /// <summary>
        /// Three states: null means undecided, which is distinct from an explicit true or false.
        /// The initializer only restates the default for bool?.
        /// </summary>
        public bool? AreAccessible { get; set; }= null;

        /// <summary>
        /// Typed as object, like InspectionDetail and SectionHierarchy, so the receiver must cast
        /// it to the type the sender stored; a wrong cast throws InvalidCastException.
        /// </summary>
        public object SharedObject { get; set; }

        /// <summary>
        /// These are public delegate fields, not events or properties. Any that are left unassigned
        /// are null, so invoking one without a null check throws NullReferenceException. Assigning
        /// with = replaces an earlier handler instead of adding to it.
        /// </summary>
        public Action<string> OnReopenComplete;
        public Action<string> OnCaptionChanged;
        public Action<string> OnInspectionDeleted;

        /// <summary>
        /// OnSaveChanged and OnSaveContinueChanged pass an object payload whose type sender and
        /// receiver must agree on; OnSaveAction passes nothing.
        /// </summary>
        public Action<object> OnSaveChanged;		
		public Action<object> OnSaveContinueChanged;
        public Action OnSaveAction;

        public object InspectionDetail { get; set; }

        public List<InspectionRatingFindingDetail> FindingDetails { get; set; }

        public bool ShowQuestions { get; set; }
        public bool IsTemplateGradingScaleApplicable { get; set; }

        public bool IsCoverImage { get; set; }

        public ModuleNavigation.Common.AttachmentParameters AttachmentParameters { get; set; }

        public bool RequiredToSync { get; set; }

        /// <summary>
        /// Unlike the Action fields above, this callback is a property, and it takes a single
        /// ReportExportTypes value.
        /// </summary>
        public Action<ReportExportTypes> ActionToBePerformed { get; set; }

        public List<ReportExportTypes> ReportTypeList { get; set; }

        public bool IsInspectionDeleted { get; set; }

        /// <summary>
        /// Declared as a field, not a property, so reflection through GetProperties or
        /// property-based binding will not see it.
        /// </summary>
        public string InspectionReportStatusId;

        public object SectionHierarchy { get; set; }

        public bool CreateSubSectionFolder { get; set; }

        public List<InspectionSectionRatingDocument> Photographs { get; set; }

        public string Caption { get; set; }
        public bool IsSectionRiskRatingApplicable { get; set; }

        public List<OnboardSeniorOfficer> SeniorCrewList { get; set; }
        public bool IsSection { get; set; }

        public bool IsSelectPhotosTab { get; set; }
        public bool IsSelectFindingsTab { get; set; }

        public List<CloudEntityExtensionDetail> CloudEntityExtensionDetails { get; set; }

        public List<string> VesselIds{ get; set; }

        public bool IsEditMode
        {
            get; set;
        }
        public bool IsSaveContinue { get; set; }

        public Model.Marine.InspectionManager.InspectionFindingDetail Detail { get; set; }

        /// <summary>
        /// Nullable, so null means no version number was supplied, as distinct from version 0.
        /// </summary>
        public int? VstVersionNo { get; set; }

        public string SystemAreaId { get; set; }

        public bool IsRootAndDirectCauseMandatory { get; set; }
        public string ScreeningId { get; set; }
        public string CompanyId { get; set; }
        public string TemplateName { get; set; }
    }
}
