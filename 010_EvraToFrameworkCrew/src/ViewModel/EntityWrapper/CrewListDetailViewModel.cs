/*
 * Wraps a crew list detail model entity so a crew list view can bind to it, exposing names, KPI
 * colours, visibility flags, planning and recruitment data, and command and callback hooks. Most
 * properties keep their own backing field and raise change notification through Set. A few
 * properties (RelieverMiddleName, IsRelieverStatusReady, IsForwardPlanning, PortOn, PortOff) read
 * and write straight through Entity and mark the wrapper dirty when the stored value changes.
 * Derived values such as DaysLeft, DaysForegroundColor, CrewFirstNameByLastName, DragTitle,
 * IsRelieverInfoVisible and the sort key are recomputed on every read from other members. Owners
 * plug in behaviour by assigning Action and Func members and by subscribing to
 * IsCrewLineupAttachmentPopupOpenChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public partial class CrewListDetailViewModel : BaseEntityWrapper<Common.Model.Crew.CrewListDetail>, IDragData
    {

        private bool _isInEditMode;
        private string _relieverNotes;

        /// <summary>
        /// Short first-name form shown next to the last name; it is recomputed on each read and
        /// raises no notification of its own.
        /// </summary>
        public string CrewFirstNameByLastName
        {
            get
            {

                // With a non-blank last name of two or more characters, only the first letter of
                // the first name is returned, or an empty string if the first name is blank;
                // otherwise the first name is returned unchanged, which may be null. Example: last
                // "Smith", first "John" gives "J"; last "X", first "John" gives "John".
                return !string.IsNullOrWhiteSpace(CrewLastName) && CrewLastName.Length >= 2 ? (string.IsNullOrWhiteSpace(this.CrewFirstName) ? string.Empty : this.CrewFirstName.Substring(0, 1)) : this.CrewFirstName;
            }
        }

        /// <summary>
        /// Read-only to outside callers; the backing field below has no setter here, so only code
        /// inside the class assigns it.
        /// </summary>
        public string RelieverIdForNanStatus { get { return this._relieverIdForNanStatus; } }
       
        private string _relieverIdForNanStatus;
        private string _contractDuration;
        /// <summary>
        /// Kept as display text in its own field; it is not computed from any dates in this class.
        /// </summary>
        public string ContractDuration
        {
            get { return _contractDuration; }
            set { Set(() => this.ContractDuration, ref _contractDuration, value); }
        }

        /// <summary>
        /// KPI value used as the colour of the PCN text.
        /// </summary>
        private KPI _pcnForegroundColor;
        public KPI PcnForegroundColor
        {
            get { return _pcnForegroundColor; }
            set { Set(() => this.PcnForegroundColor, ref _pcnForegroundColor, value); }
        }

        private string _rankDeacription;
        public string RankDeacription
        {
            get { return _rankDeacription; }
            set { Set(() => this.RankDeacription, ref _rankDeacription, value); }
        }

        private string _crewFullName;
        public string CrewFullName
        {
            get { return _crewFullName; }
            set { Set(() => this.CrewFullName, ref _crewFullName, value); }
        }
        
        /// <summary>
        /// Title used by IDragData when a row is dragged; requires Entity to be set, since it is
        /// read without a null check.
        /// </summary>
        public string DragTitle
        {
            get
            {
                // Produces "Last, First"; a null part concatenates as empty, so a missing first
                // name gives "Doe, ".
                return (Entity.CrewLastName + ", " + Entity.CrewFirstName);
            }
        }
        
        private int _serialNumber;
        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => this.SerialNumber, ref _serialNumber, value); }
        }

        /// <summary>
        /// Plain auto-property with no change notification, so assigning it does not refresh
        /// bindings.
        /// </summary>
        public int? OldBerthCount { get; set; }

        /// <summary>
        /// Remaining whole days until the crew member is due for relief.
        /// </summary>
        public int DaysLeft
        {
            get
            {
                // Both sides are taken at midnight, so time of day is ignored. Example: due relief
                // 10 days after today gives 10, due yesterday gives -1, and no due date gives 0.
                return this.CrewDueRelief.HasValue ? (this.CrewDueRelief.Value.Date - DateTime.Today.Date).Days : 0;
            }
        }

        /// <summary>
        /// Colour for the days-left figure.
        /// </summary>
        public KPI DaysForegroundColor
        {
            get
            {
                // Only a negative count is Critical; zero (due today or no date) and any positive
                // count are Fine.
                return this.DaysLeft < 0 ? KPI.Critical : KPI.Fine;
            }
        }

        /// <summary>
        /// Selection flag whose change is reported to the callback held in
        /// _onIsCrewSelectedChanged.
        /// </summary>
        private bool _isCrewSelected;
        public bool IsCrewSelected
        {
            get
            {
                return this._isCrewSelected;
            }
            set
            {

                // Set returns true only when the value actually changed, so assigning the same
                // value again neither raises PropertyChanged nor runs the callback.
                if (this.Set(() => this.IsCrewSelected, ref _isCrewSelected, value))
                {
                    // The callback is optional; when none is assigned, selection changes only
                    // raise PropertyChanged.
                    if (this._onIsCrewSelectedChanged != null)
                        this._onIsCrewSelectedChanged();
                }
            }
        }


        private string _planningStatusShortCode;
        public string PlanningStatusShortCode
        {
            get { return _planningStatusShortCode; }
            set { Set(() => this.PlanningStatusShortCode, ref _planningStatusShortCode, value); }
        }

        private string _planningStatusDescription;
        public string PlanningStatusDescription
        {
            get { return _planningStatusDescription; }
            // Besides storing the text, keeps IsSubStatusRequired in step with it.
            set
            {
                Set(() => this.PlanningStatusDescription, ref _planningStatusDescription, value);
                // Runs on every assignment, even an unchanged one. The comparison is an ordinal,
                // case-sensitive match against the name of the Cancelled member, so "Cancelled"
                // sets the flag and "cancelled" clears it. The value must be non-null, because
                // Equals is called on it.
                this.IsSubStatusRequired = this.PlanningStatusDescription.Equals(CrewPlanningStatus.Cancelled.ToString());
            }
        }

        private bool _isOnsigner;
        public bool IsOnsigner
        {
            get { return _isOnsigner; }
            set { Set(() => this.IsOnsigner, ref _isOnsigner, value); }
        }

        private bool _isOffsigner;
        public bool IsOffsigner
        {
            get { return _isOffsigner; }
            set { Set(() => this.IsOffsigner, ref _isOffsigner, value); }
        }

        private int? _berthCount;
        public int? BerthCount
        {
            get { return _berthCount; }
            set { Set(() => this.BerthCount, ref _berthCount, value); }
        }

        /// <summary>
        /// Replacing the collection raises notification; changes to its items are reported by the
        /// collection itself.
        /// </summary>
        private SpecialisedObservableCollection<CrewPlanningPreviewViewModel> _crewPlanningDetailList;
        public SpecialisedObservableCollection<CrewPlanningPreviewViewModel> CrewPlanningDetailList
        {
            get { return _crewPlanningDetailList; }
            set { Set(() => this.CrewPlanningDetailList, ref _crewPlanningDetailList, value); }
        }

        /// <summary>
        /// Menu items for the planning context menu; only assigning a new list notifies, while
        /// adding to the existing list does not.
        /// </summary>
        List<MenuItem> _contenxtMenuOfPlanning;
        public List<MenuItem> ContextMenuOfPlanning
        {
            get { return _contenxtMenuOfPlanning; }
            set { Set(() => this.ContextMenuOfPlanning, ref _contenxtMenuOfPlanning, value); }
        }

        SpecialisedObservableCollection<CrewRecruitmentDetailsViewModel> _crewRequirementList;
        public SpecialisedObservableCollection<CrewRecruitmentDetailsViewModel> CrewRequirementList
        {
            get { return _crewRequirementList; }
            set { Set(() => this.CrewRequirementList, ref _crewRequirementList, value); }
        }

        private int _overlapDays;
        public int OverlapDays
        {
            get { return _overlapDays; }
            set { Set(() => this.OverlapDays, ref _overlapDays, value); }
        }

        private string _responseStatusDescription;
        public string ResponseStatusDescription
        {
            get { return _responseStatusDescription; }
            set { Set(() => this.ResponseStatusDescription, ref _responseStatusDescription, value); }
        }

        private string _relieverFullName;
        public string RelieverFullName
        {
            get { return _relieverFullName; }
            set { Set(() => this.RelieverFullName, ref _relieverFullName, value); }
        }

        /// <summary>
        /// Plain List, so bindings see new tasks only when a new list instance is assigned.
        /// </summary>
        private List<UserTaskDetailsViewModel> _crewTasksList;
        public List<UserTaskDetailsViewModel> CrewTasksList
        {
            get { return _crewTasksList; }
            set { Set(() => this.CrewTasksList, ref _crewTasksList, value); }
        }

        private string _requirementStatus;
        public string RequirementStatus
        {
            get { return _requirementStatus; }
            set { Set(() => this.RequirementStatus, ref _requirementStatus, value); }
        }
        private string _requirementStatusShortCode;
        public string RequirementStatusShortCode
        {
            get { return _requirementStatusShortCode; }
            set { Set(() => this.RequirementStatusShortCode, ref _requirementStatusShortCode, value); }
        }

        /// <summary>
        /// KPI colour drawn behind the planning search type short code.
        /// </summary>
        private KPI _planningSearchTypeBackground;
        public KPI PlanningSearchTypeBackground
        {
            get { return this._planningSearchTypeBackground; }
            set { Set(() => this.PlanningSearchTypeBackground, ref this._planningSearchTypeBackground, value); }
        }

        private string _planningSearchTypeShortCode;
        public string PlanningSearchTypeShortCode
        {
            get { return _planningSearchTypeShortCode; }
            set { Set(() => this.PlanningSearchTypeShortCode, ref _planningSearchTypeShortCode, value); }
        }

        private string _planningSearchTypeDescription;
        public string PlanningSearchTypeDescription
        {
            get { return _planningSearchTypeDescription; }
            set { Set(() => this.PlanningSearchTypeDescription, ref _planningSearchTypeDescription, value); }
        }

        /// <summary>
        /// Normally driven by PlanningStatusDescription, but it can also be set directly and is
        /// then overwritten by the next description assignment.
        /// </summary>
        private bool _isSubStatusRequired;
        public bool IsSubStatusRequired
        {
            get { return _isSubStatusRequired; }
            set { Set(() => this.IsSubStatusRequired, ref _isSubStatusRequired, value); }
        }

        private Lookup _crewContractStatus;
        public Lookup CrewContractStatus
        {
            get { return _crewContractStatus; }
            set { Set(() => this.CrewContractStatus, ref _crewContractStatus, value); }
        }

        private KPI _crewMobileDetailsIconForegroundColor;
        public KPI CrewMobileDetailsIconForegroundColor
        {
            get { return _crewMobileDetailsIconForegroundColor; }
            set { Set(() => this.CrewMobileDetailsIconForegroundColor, ref _crewMobileDetailsIconForegroundColor, value); }
        }

        private CrewMobileDetailViewModel _crewMobileDetails;
        public CrewMobileDetailViewModel CrewMobileDetails
        {
            get { return this._crewMobileDetails; }
            set { Set(() => this.CrewMobileDetails, ref this._crewMobileDetails, value); }
        }

        private string _nationaityTypeBudgeted;
        public string NationaityTypeBudgeted
        {
            get { return _nationaityTypeBudgeted; }
            set { Set(() => this.NationaityTypeBudgeted, ref _nationaityTypeBudgeted, value); }
        }

        private string _nationalitySubTypeBudgeted;
        public string NationalitySubTypeBudgeted
        {
            get { return _nationalitySubTypeBudgeted; }
            set { Set(() => this.NationalitySubTypeBudgeted, ref _nationalitySubTypeBudgeted, value); }
        }

        /// <summary>
        /// Get-only visibility flag; its backing field is assigned inside the class, and this
        /// property raises no notification by itself.
        /// </summary>
        private bool _isPlanningDetailsVisible;
        public bool IsPlanningDetialsVisible
        {
            get { return _isPlanningDetailsVisible; }
        }

        private bool _isPlanningStatusShortCodeVisible;
        public bool IsPlanningStatusShortCodeVisible
        {
            get { return _isPlanningStatusShortCodeVisible; }
            set { Set(() => this.IsPlanningStatusShortCodeVisible, ref _isPlanningStatusShortCodeVisible, value); }
        }

        private bool _isPlanningSearchTypeShortCodeVisible;
        public bool IsPlanningSearchTypeShortCodeVisible
        {
            get { return _isPlanningSearchTypeShortCodeVisible; }
            set { Set(() => this.IsPlanningSearchTypeShortCodeVisible, ref _isPlanningSearchTypeShortCodeVisible, value); }
        }

        /// <summary>
        /// Like the other get-only visibility flags below, it only reflects whatever the class has
        /// written to the backing field.
        /// </summary>
        private bool _isOverlapStatusVisible;
        public bool IsOverlapStatusVisible
        {
            get { return _isOverlapStatusVisible; }
        }

        private bool _isRecruitmentStatusVisible;
        public bool IsRecruitmentStatusVisible
        {
            get { return _isRecruitmentStatusVisible; }
        }

        /// <summary>
        /// Also one of the inputs of IsRelieverInfoVisible.
        /// </summary>
        private bool _isRelieverNameVisible;
        public bool IsRelieverNameVisible
        {
            get { return _isRelieverNameVisible; }
        }

        private bool _isRelieverSeperatorVisible;
        public bool IsRelieverSeperatorVisible
        {
            get { return _isRelieverSeperatorVisible; }
        }

        public bool IsCrewOnboardLockVisible
        {
            get { return _isCrewOnboardLockVisible; }
            set { Set(() => this.IsCrewOnboardLockVisible, ref _isCrewOnboardLockVisible, value); }
        }
        public bool IsCrewRelieverLockVisible
        {
            get { return _isCrewRelieverLockVisible; }
            set { Set(() => this.IsCrewRelieverLockVisible, ref _isCrewRelieverLockVisible, value); }
        }


        private bool _isEndorsedRecruitmentStatusVisible;
        public bool IsEndorsedRecruitmentStatusVisible
        {
            get { return _isEndorsedRecruitmentStatusVisible; }
            set { Set(() => this.IsEndorsedRecruitmentStatusVisible, ref _isEndorsedRecruitmentStatusVisible, value); }
        }

        /// <summary>
        /// Each entry pairs two nullable dates with an integer. PreviouslyOnboardCount is a
        /// separate property and is not derived from this list here.
        /// </summary>
        private List<Tuple<DateTime?, DateTime?, int>> _previouslyOnboardDates;
        public List<Tuple<DateTime?, DateTime?, int>> PreviouslyOnboardDates
        {
            get { return _previouslyOnboardDates; }
            set { Set(() => this.PreviouslyOnboardDates, ref _previouslyOnboardDates, value); }
        }

        private int _previouslyOnboardCount;
        public int PreviouslyOnboardCount
        {
            get { return _previouslyOnboardCount; }
            set { Set(() => this.PreviouslyOnboardCount, ref _previouslyOnboardCount, value); }
        }

        private bool _isShowSuggestedRecruitment;
        public bool IsShowSuggestedRecruitment
        {
            get { return _isShowSuggestedRecruitment; }
            set { Set(() => this.IsShowSuggestedRecruitment, ref _isShowSuggestedRecruitment, value); }
        }

        private string _office;
        public string Office
        {
            get { return _office; }
            set { Set(() => this.Office, ref _office, value); }
        }

        /// <summary>
        /// IsRelieverInfoVisible depends on this value. It is false only when a reliever is
        /// required, this slot name is blank and the reliever name is hidden, and it is true
        /// whenever IsExternalRecruitement is true. Example: reliever required, slot name "", name
        /// hidden, not external gives false; setting the slot name to "Slot A" gives true.
        /// </summary>
        private string _tbaSlotName;
        public string TBASlotName
        {
            get { return this._tbaSlotName; }
            set
            {
                // IsRelieverInfoVisible is computed and has no setter, so its change is raised
                // here, and only when the slot name really changed.
                if (this.Set(() => this.TBASlotName, ref this._tbaSlotName, value))
                    this.RaisePropertyChanged(() => this.IsRelieverInfoVisible);
            }
        }

        private bool _isAllPolicySigned;
        public bool IsAllPolicySigned
        {
            get { return this._isAllPolicySigned; }
            set { Set(() => this.IsAllPolicySigned, ref this._isAllPolicySigned, value); }
        }

        /// <summary>
        /// Bound open state of the planning details panel; Set skips notification when the value is
        /// unchanged.
        /// </summary>
        private bool _isOpenPlanningDetails;
        public bool IsOpenPlanningDetails
        {
            get
            {
                return this._isOpenPlanningDetails;
            }
            set
            {
                this.Set(() => this.IsOpenPlanningDetails, ref this._isOpenPlanningDetails, value);
            }
        }

        private bool _isOpenEndorsedCandidates;
        public bool IsOpenEndorsedCandidates
        {
            get
            {
                return this._isOpenEndorsedCandidates;
            }
            set
            {
                this.Set(() => this.IsOpenEndorsedCandidates, ref this._isOpenEndorsedCandidates, value);
            }
        }

        /// <summary>
        /// Colour text for the recruitment status; it is stored as assigned and not looked up from
        /// RecruitmentStatusColorCodeList here.
        /// </summary>
        private string _recruitmentStatusColor;
        public string RecruitmentStatusColor
        {
            get { return this._recruitmentStatusColor; }
            set { Set(() => this.RecruitmentStatusColor, ref this._recruitmentStatusColor, value); }
        }

        /// <summary>
        /// Indicates whether the reliever information will be visible.
        /// </summary>
        public bool IsRelieverInfoVisible => !(!this.IsRelieverNotRequired && string.IsNullOrWhiteSpace(this.TBASlotName) && !this.IsRelieverNameVisible) || this.IsExternalRecruitement;

        /// <summary>
        /// Indicates the recruitment status color code
        /// </summary>
        public static List<CrewStatusColorDetail> RecruitmentStatusColorCodeList { get; set; }

        /// <summary>
        /// Onboard and reliever TPA members come in parallel pairs (icon flag and name) so each
        /// side can be shown on its own.
        /// </summary>
        private bool _showOnboadCrewTPAIcon;
        public bool ShowOnboardCrewTPAIcon
        {
            get { return _showOnboadCrewTPAIcon; }
            set { Set(() => this.ShowOnboardCrewTPAIcon, ref this._showOnboadCrewTPAIcon, value); }
        }

        private bool _showRelieverCrewTPAIcon;
        public bool ShowRelieverCrewTPAIcon
        {
            get { return this._showRelieverCrewTPAIcon; }
            set { Set(() => this.ShowRelieverCrewTPAIcon, ref this._showRelieverCrewTPAIcon, value); }
        }

        private string _onboardCrewTPAName;
        public string OnboardCrewTPAName
        {
            get { return _onboardCrewTPAName; }
            set { Set(() => this.OnboardCrewTPAName, ref _onboardCrewTPAName, value); }
        }

        private string _relieverCrewTPAName;
        public string RelieverCrewTPAName
        {
            get { return _relieverCrewTPAName; }
            set { Set(() => this.RelieverCrewTPAName, ref _relieverCrewTPAName, value); }
        }

        private string _tpaIcon;
        public string TpaIcon
        {
            get { return _tpaIcon; }
            set { Set(() => this.TpaIcon, ref _tpaIcon, value); }
        }

        /// <summary>
        /// Export variants of the names are stored separately from CrewFullName and
        /// RelieverFullName and are not derived from them here.
        /// </summary>
        private string _crewFullNameForExport;
        public string CrewFullNameForExport
        {
            get { return _crewFullNameForExport; }
            set { Set(() => this.CrewFullNameForExport, ref _crewFullNameForExport, value); }
        }

        private string _relieverFullNameForExport;
        public string RelieverFullNameForExport
        {
            get { return _relieverFullNameForExport; }
            set { Set(() => this.RelieverFullNameForExport, ref _relieverFullNameForExport, value); }
        }



        /// <summary>
        /// Replacing the list notifies; mutating it in place does not.
        /// </summary>
        List<CrewCloudDocumentForLineupDetailViewModel> _crewCloudDocumentForLineupDetails;
        public List<CrewCloudDocumentForLineupDetailViewModel> CrewCloudDocumentForLineupDetails
        {
            get { return _crewCloudDocumentForLineupDetails; }
            set { Set(() => this.CrewCloudDocumentForLineupDetails, ref _crewCloudDocumentForLineupDetails, value); }
        }

        /// <summary>
        /// Opening or closing the attachment popup also affects whether the row can be dragged.
        /// </summary>
        private bool _isCrewLineupAttachmentPopupOpen;
        public bool IsCrewLineupAttachmentPopupOpen
        {
            get { return _isCrewLineupAttachmentPopupOpen; }
            set
            {
                // The follow-up steps run only on a real change, so repeating the current value
                // does nothing.
                if (Set(() => this.IsCrewLineupAttachmentPopupOpen, ref _isCrewLineupAttachmentPopupOpen, value))
                {
                    // Dragging is turned off on both opening and closing, and this happens before
                    // the event, so handlers already see CanDragRow as false.
                    CanDragRow = false;
                    // The new open state is passed to subscribers; the null-conditional call skips
                    // the event when nobody subscribed.
                    IsCrewLineupAttachmentPopupOpenChanged?.Invoke(this, value);
                }
            }
        }

        public bool CanDragRow
        {
            get { return this._canDragRow; }
            set { Set(() => this.CanDragRow, ref this._canDragRow, value); }
        }

        /// <summary>
        /// Raised with this wrapper and the new popup state; see IsCrewLineupAttachmentPopupOpen.
        /// </summary>
        public event Action<CrewListDetailViewModel, bool> IsCrewLineupAttachmentPopupOpenChanged;

        private bool _isPreviouslyOnboardVisible;
        public bool IsPreviouslyOnboardVisible
        {
            get { return _isPreviouslyOnboardVisible; }
            set { Set(() => this.IsPreviouslyOnboardVisible, ref _isPreviouslyOnboardVisible, value); }
        }

        private SpecialisedObservableCollection<CrewPlanningPreviewViewModel> _crewPlanningPreviewList;
        public SpecialisedObservableCollection<CrewPlanningPreviewViewModel> CrewPlanningPreviewList
        {
            get { return _crewPlanningPreviewList; }
            set { Set(() => this.CrewPlanningPreviewList, ref _crewPlanningPreviewList, value); }
        }

        /// <summary>
        /// Sort key that puts officers before non-officers and then orders by rank sequence.
        /// </summary>
        public string SortByIsOfficeAndRankSequenceNumber
        {
            // The first character is "0" for officers and "1" otherwise, followed by the
            // zero-padded rank sequence, so plain string ordering matches numeric ordering.
            // Example: officer rank 7 gives "0" + "0000000000007"; non-officer rank 42 gives "1" +
            // "0000000000042", which sorts after it.
            get { return String.Format("{0}{1:000000000000#}", this.IsOfficer ? 0 : 1, this.RankSequenceNumber); }
        }

        private List<TorvalixJobApproverDetailsViewModel> _torvalixJobApprovers;

        public List<TorvalixJobApproverDetailsViewModel> TorvalixJobApprovers
        {
            get { return _torvalixJobApprovers; }
            // Uses the Set overload that takes the property name from the calling member, so it
            // raises for TorvalixJobApprovers.
            set { Set(ref _torvalixJobApprovers, value); }
        }

        /// <summary>
        /// Travel-status flags come as status, confirmed and cancelled variants for the onboard
        /// crew and again for the reliever.
        /// </summary>
        private bool _canShowOnboardTravelStatus;
        public bool CanShowOnboardTravelStatus
        {
            get { return _canShowOnboardTravelStatus; }
            set { Set(() => this.CanShowOnboardTravelStatus, ref _canShowOnboardTravelStatus, value); }
        }

        private bool _canShowOnboardTravelConfirmed;
        public bool CanShowOnboardTravelConfirmed
        {
            get { return _canShowOnboardTravelConfirmed; }
            set { Set(() => this.CanShowOnboardTravelConfirmed, ref _canShowOnboardTravelConfirmed, value); }
        }

        private bool _canShowOnboardTravelCancelled;
        public bool CanShowOnboardTravelCancelled
        {
            get { return _canShowOnboardTravelCancelled; }
            set { Set(() => this.CanShowOnboardTravelCancelled, ref _canShowOnboardTravelCancelled, value); }
        }

        private bool _canShowRelieverTravelStatus;
        public bool CanShowRelieverTravelStatus
        {
            get { return _canShowRelieverTravelStatus; }
            set { Set(() => this.CanShowRelieverTravelStatus, ref _canShowRelieverTravelStatus, value); }
        }

        private bool _canShowRelieverTravelConfirmed;

        private bool _canShowRelieverTravelCancelled;

        /// <summary>
        /// Travel times are nullable, so an unassigned time stays null rather than zero.
        /// </summary>
        private TimeSpan? _onboardTravelTime;

        private TimeSpan? _relieverTravelTime;

        private string _onboardAirportCodes;

        private string _onboardAirportCodesDesc;

        private string _relieverAirportCodes;

        private string _relieverAirportCodesDesc;

        private string _onboardFlightDetailsByAPI;

        private string _relieverFlightDetailsByAPI;

        private string _onboardCrewEmployementIcon;

        private string _relieverEmployementIcon;


        /// <summary>
        /// Employment icon colours use the same KPI scale as the other colour properties, with
        /// separate onboard and reliever values.
        /// </summary>
        private KPI _onboardCrewEmploymentIconColor;

        private KPI _relieverEmploymentIconColor;

        private string _onboardCrewEmployementIconDescription;
        private string _relieverEmployementIconDescription;
        private bool _isCrewPartiallyVaccinated;

        private string _notToBeReEmployedIcon;

        private bool _isRelieverNotRequiredVisible;
        private bool _isOnboardBudgetVarianceVisible;
        private bool _isRelieverBudgetVarianceVisible;

        private KPI _onboardBudgetedWageKPI;


        private KPI _relieverBudgetedWageKPI;
        /// <summary>
        /// Declared as a public field rather than a property, so writing it raises no change
        /// notification.
        /// </summary>
        public string _onboardBudgetedWageToolTip;

        private string _relieverBudgetedWageToolTip;

        private RelayCommand<CrewListDetailViewModel> _openLOIStatusCommand;
        /// <summary>
        /// Callback supplied by the owner; it receives this wrapper. It is a plain auto-property,
        /// so it stays null until assigned.
        /// </summary>
        public Action<CrewListDetailViewModel> OpenLOIStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Owner-supplied callback taking two strings; it is null until assigned.
        /// </summary>
        public Action<string, string> OnSaveRelieverNotesRequested
        {
            get;
            set;
        }


        /// <summary>
        /// Stores the concatinated short codes of the certificates attached to the onboard crew
        /// </summary>
        public string OnboardCrewDocumentShortCodes { get; set; }

        /// <summary>
        /// Stores the list of tooltip for the certificates attached to the onboard crew
        /// </summary>
        public string OnboardCrewDocumentTooltip { get; set; }

        /// <summary>
        /// Stores the concatinated short codes of the certificates attached to the reliever crew
        /// </summary>
        public string RelieverCrewDocumentShortCodes { get; set; }

        /// <summary>
        /// Stores the list of tooltip for the certificates attached to the reliever crew
        /// </summary>
        public string RelieverCrewDocumentTooltip { get; set; }

        /// <summary>
        /// Message texts and the forward-planning flag are filled in by the owner and raise no
        /// change notification.
        /// </summary>
        public string CannotPlanRelieverNotRequiredErrorMessage { get; set; }
        public string PlanRelieverCannotProceedAsBerthDeletedMessage { get; set; }
        public string NoPermissionToEditMessage { get; set; }
        public bool IsFowardPlanningApplicable { get; set; }

        /// <summary>
        /// Creates a clone of the viewmodel
        /// </summary>
        public Func<Common.Model.Crew.CrewListDetail, EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail> GetClone { get; set; }

        /// <summary>
        /// Public Action field that is null unless the owner assigns it.
        /// </summary>
        public Action ExternalChanges;
        #region Commands


        /// <summary>
        /// Command backing fields; each stays null until the class assigns a RelayCommand to it.
        /// </summary>
        private RelayCommand<string> _showPlannedRecordsCommand;
        private RelayCommand<string> _showCrewRequirementDetails;
        private RelayCommand _navigateToContractCommand;
        private RelayCommand<bool> _showCrewTasksCommand;
        private RelayCommand _createWagesContractCommand;
        private RelayCommand _closePlanningDetailCommand;
        private RelayCommand _closeEndorsedDetailsCommand;
        private RelayCommand _planRelieverCommand;
        private RelayCommand<string> _getPlanningStatusCommand;
        private RelayCommand _showTorvalixApproverDetailsCommand;
        private RelayCommand _showRelieverTravelStatusCommand;
        private RelayCommand _showOnboardTravelStatusCommand;
        private RelayCommand _navigateToLineupTabCommand;
        private RelayCommand _navigateOffsignerToLineupTabCommand;
        private RelayCommand _saveRelieverNotesCommand;
        private RelayCommand _editRelieverNotesCommand;
        #endregion
        #region Action
        /// <summary>
        /// Callback run by the IsCrewSelected setter after a real change.
        /// </summary>
        private Action _onIsCrewSelectedChanged;

        /// <summary>
        /// Bit flags for button visibility. Each member is a distinct power of two so they can be
        /// combined with bitwise OR. Example: PlanReliever | Lock is 8 + 16 = 24, and testing with
        /// &amp; 8 still finds PlanReliever.
        /// </summary>
        [Flags]
        public enum CrewListDetailsViewModelButtonsVisibility
        {
            None = 0,
            ResolveCrewOverlaps = 1,
            PrintReliefReport = 2,
            OpenWages = 4,
            PlanReliever = 8,
            Lock = 16,
            EditReliever = 32,
            QPRTChange = 64,
            RequestRating = 128,
            SetSisterVessel = 256,
            ShowPoolCrew = 512


        };
        #endregion

        /// <summary>
        /// Free-text reason, kept only on this wrapper and not written to Entity here.
        /// </summary>
        private string _reason;
        /// <summary>
        /// The reason the user gives for the planning status change.
        /// </summary>
        public string Reason
        {
            get { return _reason; }
            set { Set(() => this.Reason, ref _reason, value); }
        }

        /// <summary>
        /// Pass-through to Entity. With no Entity, reads return null and writes are dropped
        /// silently with no notification.
        /// </summary>
        public string RelieverMiddleName
        {
            get { return Entity?.RelieverMiddleName; }
            set
            {
                if (Entity != null)
                {
                    // object.Equals treats two nulls as equal, so writing null over null, or "B"
                    // over "B", does not mark the wrapper dirty.
                    if (!Equals(Entity.RelieverMiddleName, value))
                    {
                        Entity.RelieverMiddleName = value;
                        AddConditionalIsDirty();
                    }
                    // Raised even when the value was unchanged, so bindings refresh after every
                    // write while an Entity exists.
                    RaisePropertyChanged(() => RelieverMiddleName);
                }
            }
        }

        /// <summary>
        /// Three-state flag. Null and false are different values here, so changing null to false
        /// marks the wrapper dirty.
        /// </summary>
        public bool? IsRelieverStatusReady
        {
            get { return Entity?.IsRelieverStatusReady; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsRelieverStatusReady, value))
                    {
                        Entity.IsRelieverStatusReady = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsRelieverStatusReady);
                }
            }
        }

        /// <summary>
        /// Follows the same Entity pass-through and dirty-marking pattern as IsRelieverStatusReady.
        /// </summary>
        public bool? IsForwardPlanning
        {
            get { return Entity?.IsForwardPlanning; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsForwardPlanning, value))
                    {
                        Entity.IsForwardPlanning = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsForwardPlanning);
                }
            }
        }

        /// <summary>
        /// Same Entity pass-through pattern as RelieverMiddleName. A change is marked dirty only
        /// when the stored port text actually differs.
        /// </summary>
        public string PortOn
        {
            get { return Entity?.PortOn; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.PortOn, value))
                    {
                        Entity.PortOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PortOn);
                }
            }
        }

        /// <summary>
        /// Mirror of PortOn for the port where the crew member signs off.
        /// </summary>
        public string PortOff
        {
            get { return Entity?.PortOff; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.PortOff, value))
                    {
                        Entity.PortOff = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PortOff);
                }
            }
        }
    }
}
