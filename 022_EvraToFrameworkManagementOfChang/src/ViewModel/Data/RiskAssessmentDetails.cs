/*
 * Holds the details of one risk assessment for display beside a change, mixing plain
 * auto-properties with three properties that notify through Set.
 */
using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class RiskAssessmentDetails : BaseViewModel
    {
        /// <summary>
        /// The auto-properties from here to ApprovalPosition send no change notice, so a bound view
        /// is not told when they are assigned after binding.
        /// </summary>
        public string MaxResidualRisk { get; set; }
        public string ActivityDescription { get; set; }
        public int? Interval { get; set; }
        public DateTime? LastAssessment { get; set; }
        public DateTime? NextAssessment { get; set; }
        public string Originator { get; set; }
        public int? RefNo { get; set; }
        public string ReviewTeam { get; set; }
        public string SystemAreaDescription { get; set; }
        public string Comments { get; set; }
        public string CreatedBy { get; set; }
        public string ApprovedBy { get; set; }
        public string CreatedByPosition { get; set; }
        public string ApprovalPosition { get; set; }
        /// <summary>
        /// Only the creation and approval times and IsApproved notify on assignment, so these are
        /// the fields a view can watch update live.
        /// </summary>
        public DateTime? CreationDateTime
        {
            get { return _creationDateTime; }
            set { Set(() => CreationDateTime, ref _creationDateTime, value); }
        }
        private DateTime? _creationDateTime;
        public DateTime? ApprovalDateTime
        {
            get { return _approvalDateTime; }
            set { Set(() => ApprovalDateTime, ref _approvalDateTime, value); }
        }
        private DateTime? _approvalDateTime;
        public bool IsApproved
        {
            get { return _isApproved; }
            set { Set(() => IsApproved, ref _isApproved, value); }
        }
        private bool _isApproved;


        /// <summary>
        /// Passes the navigation context straight to the base view model. No field is set here, so
        /// every property starts at its default: null for the strings and nullable values, and
        /// false for IsApproved.
        /// </summary>
        public RiskAssessmentDetails(INavigationContext context) : base(context)
        {

        }
    }



}
