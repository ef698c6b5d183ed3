using EvraTo.Framework.Common.ViewModel;
using System;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// One crew appraisal row. Each setter goes through Set, so bound views are notified of the
    /// change.
    /// </summary>
    public class LinkServiceCrewAppraisalViewModel : BaseViewModel
    {
        #region Changable notification field

        /// <summary>
        /// Not nullable, so an appraisal with no assigned report date holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _appraisalReportDate;
        /// <summary>
        /// The <see cref="AppraisalReportDate" /> property's name.
        /// </summary>
        public DateTime AppraisalReportDate { get { return _appraisalReportDate; } set { Set(() => AppraisalReportDate, ref _appraisalReportDate, value); } }

        private string _appraisalType;
        /// <summary>
        /// The <see cref="AppraisalType" /> property's name.
        /// </summary>
        public string AppraisalType { get { return _appraisalType; } set { Set(() => AppraisalType, ref _appraisalType, value); } }

        
        private string _crewPromotedDescription;
        /// <summary>
        /// The <see cref="CrewPromotedDescription" /> property's name.
        /// </summary>
        public string CrewPromotedDescription { get { return _crewPromotedDescription; } set { Set(() => CrewPromotedDescription, ref _crewPromotedDescription, value); } }
        
        /// <summary>
        /// Nullable, so a missing version stays null instead of becoming 0.
        /// </summary>
        private int? _appraisalVersion;
        /// <summary>
        /// The <see cref="AppraisalVersion" /> property's name.
        /// </summary>
        public int? AppraisalVersion { get { return _appraisalVersion; } set { Set(() => AppraisalVersion, ref _appraisalVersion, value); } }
        
        private string _comments;
        /// <summary>
        /// The <see cref="Comments" /> property's name.
        /// </summary>
        public string Comments { get { return _comments; } set { Set(() => Comments, ref _comments, value); } }
        
        /// <summary>
        /// Nullable, unlike AppraisalReportDate. It stays null until a review date is assigned.
        /// </summary>
        private DateTime? _reviewedOnDate;
        /// <summary>
        /// The <see cref="ReviewedOnDate" /> property's name.
        /// </summary>
        public DateTime? ReviewedOnDate { get { return _reviewedOnDate; } set { Set(() => ReviewedOnDate, ref _reviewedOnDate, value); } }
        
        private string _reviewedBy;
        /// <summary>
        /// The <see cref="ReviewedBy" /> property's name.
        /// </summary>
        public string ReviewedBy { get { return _reviewedBy; } set { Set(() => ReviewedBy, ref _reviewedBy, value); } }
        
        /// <summary>
        /// Kept as free text. No set of allowed values is enforced here.
        /// </summary>
        private string _appraisalStatus;
        /// <summary>
        /// The <see cref="AppraisalStatus" /> property's name.
        /// </summary>
        public string AppraisalStatus { get { return _appraisalStatus; } set { Set(() => AppraisalStatus, ref _appraisalStatus, value); } }
        
        private string _source;
        /// <summary>
        /// The <see cref="Source" /> property's name.
        /// </summary>
        public string Source { get { return _source; } set { Set(() => Source, ref _source, value); } }
        #endregion

    }
}
