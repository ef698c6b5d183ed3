/*
 * Holds the travel, recruitment-status and slot-validation parts of a crew-list row view model
 * that wraps a CrewListDetail entity. Most properties wrap a backing field and raise change
 * notifications through Set, while a few are computed from other properties each time they are
 * read. SetTravelFlagsToShowStatus turns flight details, provider and status into one of three
 * display flags for each of the onboard and reliever sides, and clears airport descriptions
 * through UpdateOnboardTravelDetails and UpdateRelieverTravelDetails. SetCrewDocumentDetails and
 * SetRecruitmentStatus turn entity strings and a color list into display text. Commands are
 * created lazily and cached, and the three-argument constructor subscribes to messenger updates
 * that patch CrewContractDetailId.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Common;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model;

using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Resource;
using System.Windows;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using Telerik.Windows.Documents.Spreadsheet.Formatting;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public partial class CrewListDetailViewModel: BaseEntityWrapper<CrewListDetail>, IDragData
    {
        #region Public properties

        /// <summary>
        /// Display flag for the reliever side, set by SetTravelFlagsToShowStatus so that exactly
        /// one of the confirmed, status and cancelled reliever flags is true.
        /// </summary>
        public bool CanShowRelieverTravelConfirmed
        {
            get { return _canShowRelieverTravelConfirmed; }
            // Set stores the value and raises PropertyChanged only when it differs from the
            // current one; the other wrapper properties below work the same way.
            set { Set(() => this.CanShowRelieverTravelConfirmed, ref _canShowRelieverTravelConfirmed, value); }
        }

        /// <summary>
        /// True only when the reliever travel is neither confirmed nor has a travel provider value
        /// of 30; see SetTravelFlagsToShowStatus.
        /// </summary>
        public bool CanShowRelieverTravelCancelled
        {
            get { return _canShowRelieverTravelCancelled; }
            set { Set(() => this.CanShowRelieverTravelCancelled, ref _canShowRelieverTravelCancelled, value); }
        }
        /// <summary>
        /// Renders OnboardTravelTime as hours:minutes. The hours come from TotalHours, so they do
        /// not wrap at a day, and the 0# format pads single digits. For example, 90 minutes gives
        /// 01:30 and 1500 minutes gives 25:00. Returns null when no time is set.
        /// </summary>
        public string OnboardTravelTimeFormatted
        {
            get
            {
                return OnboardTravelTime.HasValue ? $"{(int)OnboardTravelTime.Value.TotalHours:0#}:{OnboardTravelTime.Value.Minutes:0#}" : null;
            }
        }

        /// <summary>
        /// Uses the same formatting as OnboardTravelTimeFormatted, applied to RelieverTravelTime;
        /// for example, 150 minutes gives 02:30.
        /// </summary>
        public string RelieverTravelTimeFormatted
        {
            get
            {
                return RelieverTravelTime.HasValue ? $"{(int)RelieverTravelTime.Value.TotalHours:0#}:{RelieverTravelTime.Value.Minutes:0#}" : null;
            }
        }

        /// <summary>
        /// Onboard Flight Hour
        /// </summary>
        public TimeSpan? OnboardTravelTime
        {
            get { return _onboardTravelTime; }
            set
            {
                // Set returns true only when the stored value actually changes. The computed
                // formatted text is announced again only then; otherwise a binding to the
                // formatted text would keep showing the old time.
                if (Set(() => this.OnboardTravelTime, ref _onboardTravelTime, value))
                {
                    RaisePropertyChanged(() => OnboardTravelTimeFormatted);
                }
            }
        }

        /// <summary>
        /// Reliever Flight Hour
        /// </summary>
        public TimeSpan? RelieverTravelTime
        {
            get { return _relieverTravelTime; }
            set
            {
                // Same pattern as OnboardTravelTime: RelieverTravelTimeFormatted has no backing
                // field and depends on this change notification to refresh.
                if (Set(() => this.RelieverTravelTime, ref _relieverTravelTime, value))
                {
                    RaisePropertyChanged(() => RelieverTravelTimeFormatted);
                }
            }
        }

        /// <summary>
        /// Gets or sets Onboard Airport codes
        /// </summary>
        public string OnboardAirportCodes
        {
            get { return _onboardAirportCodes; }
            set { Set(() => this.OnboardAirportCodes, ref _onboardAirportCodes, value); }
        }

        /// <summary>
        /// Gets or sets Onboard Airport codes description
        /// </summary>
        public string OnboardAirportCodesDesc
        {
            get { return _onboardAirportCodesDesc; }
            set { Set(() => this.OnboardAirportCodesDesc, ref _onboardAirportCodesDesc, value); }
        }

        /// <summary>
        /// Gets or sets Reliever Airport codes
        /// </summary>
        public string RelieverAirportCodes
        {
            get { return _relieverAirportCodes; }
            set { Set(() => this.RelieverAirportCodes, ref _relieverAirportCodes, value); }
        }

        /// <summary>
        /// Gets or sets Reliever Airport codes description
        /// </summary>
        public string RelieverAirportCodesDesc
        {
            get { return _relieverAirportCodesDesc; }
            set { Set(() => this.RelieverAirportCodesDesc, ref _relieverAirportCodesDesc, value); }
        }

        /// <summary>
        /// Gets or sets api flight code for onbaord
        /// </summary>
        public string OnboardFlightDetailsByAPI
        {
            get { return _onboardFlightDetailsByAPI; }
            set { Set(() => this.OnboardFlightDetailsByAPI, ref _onboardFlightDetailsByAPI, value); }
        }

        /// <summary>
        /// Gets or sets api flight code for reliever
        /// </summary>
        public string RelieverFlightDetailsByAPI
        {
            get { return _relieverFlightDetailsByAPI; }
            set { Set(() => this.RelieverFlightDetailsByAPI, ref _relieverFlightDetailsByAPI, value); }
        }

        /// <summary>
        /// Gets or sets the employement icon for onboard crew.
        /// </summary>
        public string OnboardCrewEmploymentIcon
        {
            get { return _onboardCrewEmployementIcon; }
            set { Set(() => this.OnboardCrewEmploymentIcon, ref _onboardCrewEmployementIcon, value); }
        }

        /// <summary>
        /// Gets or sets the employement icon for reliever crew.
        /// </summary>
        public string RelieverEmploymentIcon
        {
            get { return _relieverEmployementIcon; }
            set { Set(() => this.RelieverEmploymentIcon, ref _relieverEmployementIcon, value); }
        }

        /// <summary>
        /// Gets or sets the employement icon color for onboard crew.
        /// </summary>
        public KPI OnboardCrewEmploymentIconColor
        {
            get { return _onboardCrewEmploymentIconColor; }
            set { Set(() => this.OnboardCrewEmploymentIconColor, ref _onboardCrewEmploymentIconColor, value); }
        }

        /// <summary>
        /// Gets or sets the employement icon color for reliever crew.
        /// </summary>
        public KPI RelieverEmploymentIconColor
        {
            get { return _relieverEmploymentIconColor; }
            set { Set(() => this.RelieverEmploymentIconColor, ref _relieverEmploymentIconColor, value); }
        }

        /// <summary>
        /// Gets or sets the employement icon description for onboard crew.
        /// </summary>
        public string OnboardCrewEmploymentIconDescription
        {
            get { return _onboardCrewEmployementIconDescription; }
            set { Set(() => this.OnboardCrewEmploymentIconDescription, ref _onboardCrewEmployementIconDescription, value); }
        }

        /// <summary>
        /// Gets or sets the employement icon description for reliever crew.
        /// </summary>
        public string RelieverEmploymentIconDescription
        {
            get { return _relieverEmployementIconDescription; }
            set { Set(() => this.RelieverEmploymentIconDescription, ref _relieverEmployementIconDescription, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the crew is vaccinated.
        /// </summary>
        public bool IsCrewVaccinated
        {
            get { return _isCrewVaccinated; }
            set { Set(() => this.IsCrewVaccinated, ref _isCrewVaccinated, value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the crew is partially vaccinated.
        /// </summary>
        public bool IsCrewPartiallyVaccinated
        {
            get { return _isCrewPartiallyVaccinated; }
            set { Set(() => this.IsCrewPartiallyVaccinated, ref _isCrewPartiallyVaccinated, value); }
        }
        /// <summary>
        /// Plain auto-property: unlike its neighbours, it raises no change notification when set.
        /// </summary>
        public TravelType? CrewTravelType { get; set; }

        /// <summary>
        /// Gets or sets the status of NTBA icon status
        /// </summary>
        public string NotToBeReEmployedIcon
        {
            get { return _notToBeReEmployedIcon; }
            set { Set(() => this.NotToBeReEmployedIcon, ref _notToBeReEmployedIcon, value); }
        }
               
        /// <summary>
        /// Gets or sets the IsRelieverNotRequiredVisible.
        /// </summary>
        public bool IsRelieverNotRequiredVisible
        {
            get { return _isRelieverNotRequiredVisible; }
            set { Set(() => this.IsRelieverNotRequiredVisible, ref _isRelieverNotRequiredVisible, value); }
        }

        /// <summary>
        /// Gets the IsExternalRecruitmentVisible.
        /// </summary>
        public bool IsExternalRecruitmentVisible
        {
            // Computed on each read, with no backing field. True only when the row is an external
            // recruitment and no reliever is shown by any other route: the not-required marker is
            // off, no reliever name is visible, no TBA slot name is set and no reliever employment
            // icon is assigned.
            get { return IsExternalRecruitement && !IsRelieverNotRequiredVisible && !IsRelieverNameVisible && string.IsNullOrWhiteSpace(TBASlotName) && string.IsNullOrWhiteSpace(RelieverEmploymentIcon); }
        }

        /// <summary>
        /// Gets or sets the IsOnboardBudgetVarianceVisible.
        /// </summary>
        public bool IsOnboardBudgetVarianceVisible
        {
            get { return _isOnboardBudgetVarianceVisible; }
            set { Set(() => this.IsOnboardBudgetVarianceVisible, ref _isOnboardBudgetVarianceVisible, value); }
        }

        /// <summary>
        /// Gets or sets the IsRelieverBudgetVarianceVisible.
        /// </summary>
        public bool IsRelieverBudgetVarianceVisible
        {
            get { return _isRelieverBudgetVarianceVisible; }
            set { Set(() => this.IsRelieverBudgetVarianceVisible, ref _isRelieverBudgetVarianceVisible, value); }
        }


        /// <summary>
        /// Gets or sets the OnboardBudgetedWageKPI.
        /// </summary>
        public KPI OnboardBudgetedWageKPI
        {
            get { return _onboardBudgetedWageKPI; }
            set { Set(() => this.OnboardBudgetedWageKPI, ref _onboardBudgetedWageKPI, value); }
        }
        /// <summary>
        /// Gets or sets the RelieverBudgetedWageKPI.
        /// </summary>
        public KPI RelieverBudgetedWageKPI
        {
            get { return _relieverBudgetedWageKPI; }
            set { Set(() => this.RelieverBudgetedWageKPI, ref _relieverBudgetedWageKPI, value); }
        }


        /// <summary>
        /// Gets or sets the OnboardBudgetedWageToolTip.
        /// </summary>
        public string OnboardBudgetedWageToolTip
        {
            get { return _onboardBudgetedWageToolTip; }
            set { Set(() => this.OnboardBudgetedWageToolTip, ref _onboardBudgetedWageToolTip, value); }
        }

        /// <summary>
        /// Gets or sets the RelieverBudgetedWageToolTip.
        /// </summary>
        public string RelieverBudgetedWageToolTip
        {
            get { return _relieverBudgetedWageToolTip; }
            set { Set(() => this.RelieverBudgetedWageToolTip, ref _relieverBudgetedWageToolTip, value); }
        }


        public bool IsRelieverWageIconVisible
        {
            // Computed on read: requires both the contract-view right from
            // CrewRoleRightsBasedAction and an assigned reliever wage scale.
            get { return CrewRoleRightsBasedAction.ContractView && IsRelieverWageScaleAssigned; }
        }

        #endregion Public properties

        #region Public Commands
        public RelayCommand<CrewListDetailViewModel> OpenLOIStatusCommand
        {
            get
            {
                // Each command is created on first read and cached in its backing field, so later
                // reads return the same instance with its CanExecute wiring. This one passes the
                // selected row as its parameter and is enabled through CanOpenLOIStatusDialog.
                return _openLOIStatusCommand ?? (_openLOIStatusCommand = new RelayCommand<CrewListDetailViewModel>(OpenLOIStatusDialog, CanOpenLOIStatusDialog));
            }
        }

        public RelayCommand<string> ShowPlannedRecordsCommand
        {
            get
            {
                return _showPlannedRecordsCommand ?? (_showPlannedRecordsCommand = new RelayCommand<string>(ShowPlannedRecords));
            }
        }

        public RelayCommand<string> ShowCrewRequirementDetails
        {
            get
            {
                return _showCrewRequirementDetails ?? (_showCrewRequirementDetails = new RelayCommand<string>(ShowCrewRequirementData));
            }
        }

        public RelayCommand NavigateToContractCommand
        {
            get { return _navigateToContractCommand ?? (_navigateToContractCommand = new RelayCommand(NavigateToContract)); }
        }

        /// <summary>
        /// The bool parameter reaches both GetCrewTasksList and CanShowCrewTasksList, so enablement
        /// can differ per parameter value.
        /// </summary>
        public RelayCommand<bool> ShowCrewTasksCommand => _showCrewTasksCommand ?? (_showCrewTasksCommand = new RelayCommand<bool>(GetCrewTasksList, CanShowCrewTasksList));

        public RelayCommand CreateWagesContractCommand
        {
            get { return _createWagesContractCommand ?? (_createWagesContractCommand = new RelayCommand(CreateWagesContract)); }
        }

        public RelayCommand ClosePlanningDetailCommand
        {
            get { return _closePlanningDetailCommand ?? (_closePlanningDetailCommand = new RelayCommand(ClosePlanningDetail)); }
        }
        public RelayCommand CloseEndorsedDetailsCommand
        {
            get { return _closeEndorsedDetailsCommand ?? (_closeEndorsedDetailsCommand = new RelayCommand(CloseEndorsedDetails)); }
        }

        public RelayCommand PlanRelieverCommand
        {
            get { return _planRelieverCommand ?? (_planRelieverCommand = new RelayCommand(PlanReliever)); }
        }

        public RelayCommand<string> GetPlanningStatusCommand
        {
            get { return _getPlanningStatusCommand ?? (_getPlanningStatusCommand = new RelayCommand<string>(GetPlanningStatus)); }
        }

        /// <summary>
        /// Enabled only while CanShowApproverDetails returns true; RelayCommand asks it again
        /// whenever the UI re-evaluates CanExecute.
        /// </summary>
        public RelayCommand ShowApproverDetailsCommand => _showTorvalixApproverDetailsCommand ?? (_showTorvalixApproverDetailsCommand = new RelayCommand(ShowApproverDetails, CanShowApproverDetails));

        /// <summary>
        /// The reliever and onboard travel-status commands each have their own CanExecute method;
        /// these methods are separate from the CanShow display flags set in
        /// SetTravelFlagsToShowStatus.
        /// </summary>
        public RelayCommand ShowRelieverTravelStatusCommand => _showRelieverTravelStatusCommand ?? (_showRelieverTravelStatusCommand = new RelayCommand(ShowRelieverTravelStatus, CanShowRelieverTravelStatusCmd));

        public RelayCommand ShowOnboardTravelStatusCommand => _showOnboardTravelStatusCommand ?? (_showOnboardTravelStatusCommand = new RelayCommand(ShowOnboardTravelStatus, CanShowOnboardTravelStatusCmd));

        public RelayCommand NavigateToLineupTabCommand => _navigateToLineupTabCommand ?? (_navigateToLineupTabCommand = new RelayCommand(NavigateToLineupTab));

        public RelayCommand NavigateOffsignerToLineupTabCommand => _navigateOffsignerToLineupTabCommand ?? (_navigateOffsignerToLineupTabCommand = new RelayCommand(NavigateOffsignerToLineupTab));


        /// <summary>
        /// Saving is gated by CanSaveReliverNotes, while EditRelieverNotesCommand below has no
        /// CanExecute guard and is always enabled.
        /// </summary>
        public RelayCommand SaveRelieverNotesCommand => _saveRelieverNotesCommand ?? (_saveRelieverNotesCommand = new RelayCommand(SaveRelieverNotes, CanSaveReliverNotes));

        public RelayCommand EditRelieverNotesCommand => _editRelieverNotesCommand ?? (_editRelieverNotesCommand = new RelayCommand(EditRelieverNotes));
        
        #endregion Public Commands

        /// <summary>
        /// Chains to the two-argument constructor first, so the setup there runs before the
        /// selection callback is stored and the messenger subscription is made.
        /// </summary>
        public CrewListDetailViewModel(CrewListDetail entity, EvraTo.Framework.Common.Services.INavigationContext navigationContext, Action onIsCrewSelectedChanged) : this(entity, navigationContext)
        {
            _onIsCrewSelectedChanged = onIsCrewSelectedChanged;
            // Receives only CrewContractDetailMain messages sent with this exact token; messages
            // with no token or another token do not reach OnLineUpCrewContractDetailsUpdated. The
            // row instance is the recipient, and that instance is the key used when unregistering
            // it.
            Messenger.Default.Register<CrewContractDetailMain>(this, "LineupCrewContractDetailsRefeshToken", OnLineUpCrewContractDetailsUpdated);

        }

        /// <summary>
        /// Sets Crew Document and Onboard Crew Document Details
        /// </summary>
        private void SetCrewDocumentDetails()
        {
            // Skipped when there is no entity or the code string is blank, so the previous onboard
            // document values stay as they were.
            if (Entity != null && !string.IsNullOrWhiteSpace(Entity.OnboardCrewDocumentShortCodes))
            {
                // { FIRST ShortCode, SECOND DESCRIPTION }{ THIRD ShortCode, FOURTH DESCRIPTION }
                var items = Entity.OnboardCrewDocumentShortCodes.Split('£').Select(x => { var i = x.Split('¦'); return new { ShortCode = i[0], Description = i[1] }; });
                // The query is deferred, so the splitting runs again for each of the two joins.
                OnboardCrewDocumentShortCodes = string.Join(",", items.Select(entry => entry.ShortCode));
                OnboardCrewDocumentTooltip = string.Join(System.Environment.NewLine, items.Select(x => $"{x.ShortCode} - {x.Description}"));
            }
            if (Entity != null && !string.IsNullOrWhiteSpace(Entity.RelieverCrewDocumentShortCodes))
            {
                // { FIRST ShortCode, SECOND DESCRIPTION }{ THIRD ShortCode, FOURTH DESCRIPTION }
                var itemsReliver = Entity.RelieverCrewDocumentShortCodes.Split('£').Select(x => { var i = x.Split('¦'); return new { ShortCode = i[0], Description = i[1] }; });
                RelieverCrewDocumentShortCodes = string.Join(",", itemsReliver.Select(entry => entry.ShortCode));
                RelieverCrewDocumentTooltip = string.Join(System.Environment.NewLine, itemsReliver.Select(x => $"{x.ShortCode} - {x.Description}"));
            }

        }

        /// <summary>
        /// Sets onboard and reliver travel flag on the basis of flight add  and panding any..
        /// </summary>
        private void SetTravelFlagsToShowStatus()
        {
            // Confirmed when the onboard crew has a flight detail, or when both the provider and
            // the travel status equal 30. Example: no flight detail, provider 30 and status 20
            // give confirmed false, status true and cancelled false.
            CanShowOnboardTravelConfirmed = (IsOnboardCrewHasFlightDetail == true || (OnboardTravelProvider.HasValue
                    && OnboardTravelProvider == 30
                    && OnboardTravelStatusId.HasValue
                    && OnboardTravelStatusId == 30)
                );

            // The status flag is shown only for provider 30, and only when travel is not already
            // confirmed.
            CanShowOnboardTravelStatus = (!CanShowOnboardTravelConfirmed && (OnboardTravelProvider.HasValue && OnboardTravelProvider == 30));

            // Cancelled covers every remaining case, including a null provider, so exactly one of
            // the three onboard flags is true.
            CanShowOnboardTravelCancelled = (!CanShowOnboardTravelConfirmed && !CanShowOnboardTravelStatus);

            // Reliever flags follow the same three-way rule, using the reliever flight detail,
            // provider and status.
            CanShowRelieverTravelConfirmed = (IsRelieverCrewHasFlightDetail == true || (RelieverTravelProvider.HasValue
                    && RelieverTravelProvider == 30
                    && RelieverTravelStatusId.HasValue
                    && RelieverTravelStatusId == 30)
                );

            CanShowRelieverTravelStatus = (!CanShowRelieverTravelConfirmed && (RelieverTravelProvider.HasValue && RelieverTravelProvider == 30));

            CanShowRelieverTravelCancelled = (!CanShowRelieverTravelConfirmed && !CanShowRelieverTravelStatus);

            //Clear travel details if not having API details...
            if (OnboardTravelProvider != 30)
            {
                // The comparison is lifted, so a null provider also counts as not 30 and clears
                // details. Passing three nulls leaves the travel time unchanged, because the
                // update methods set it only when a value is given. The airport description
                // becomes null, while the reliever call falls back to RelieverAirportCodes.
                UpdateOnboardTravelDetails(null, null, null);
            }
            if (RelieverTravelProvider != 30)
            {
                UpdateRelieverTravelDetails(null, null, null);
            }
        }
        /// <summary>
        /// Updates onboard travel details...
        /// </summary>
        /// <param name="travelTime"></param>
        /// <param name="fromAirportDesc"></param>
        /// <param name="toAirportDesc"></param>
        public void UpdateOnboardTravelDetails(int? travelTime, string fromAirportDesc, string toAirportDesc)
        {
            if (travelTime.HasValue)
            {
                // travelTime is in minutes; 90 becomes a span of one hour thirty, shown as 01:30.
                // A null leaves the previous time in place.
                OnboardTravelTime = TimeSpan.FromMinutes(travelTime.Value);
            }
            // When both ends are non-blank, the result is "From - To". Otherwise the
            // null-coalescing operator picks fromAirportDesc whenever it is non-null, even if
            // blank, and picks toAirportDesc only when from is null. Two nulls give null.
            if (!string.IsNullOrWhiteSpace(fromAirportDesc) && !string.IsNullOrWhiteSpace(toAirportDesc))
            {
                OnboardAirportCodesDesc = fromAirportDesc + " - " + toAirportDesc;
            }
            else
            {
                OnboardAirportCodesDesc = fromAirportDesc ?? toAirportDesc;
            }
        }
        /// <summary>
        /// Updates reliver travel details...
        /// </summary>
        /// <param name="travelTime"></param>
        /// <param name="fromAirportDesc"></param>
        /// <param name="toAirportDesc"></param>
        public void UpdateRelieverTravelDetails(int? travelTime, string fromAirportDesc, string toAirportDesc)
        {
            if (travelTime.HasValue)
            {
                RelieverTravelTime = TimeSpan.FromMinutes(travelTime.Value);
            }
            if (!string.IsNullOrWhiteSpace(fromAirportDesc) && !string.IsNullOrWhiteSpace(toAirportDesc))
            {
                RelieverAirportCodesDesc = fromAirportDesc + " - " + toAirportDesc;
            }
            else
            {
                RelieverAirportCodesDesc = fromAirportDesc ?? toAirportDesc;
            }
            // Reliever-only fallback: when no usable description results, the raw
            // RelieverAirportCodes are shown instead. Clearing with three nulls therefore still
            // leaves the codes visible.
            if (string.IsNullOrWhiteSpace(RelieverAirportCodesDesc))
            {
                RelieverAirportCodesDesc = RelieverAirportCodes;
            }
        }
        #region Commands

        private bool CanOpenLOIStatusDialog(CrewListDetailViewModel selectedCrew)
        {
            // The parameter is ignored; enablement depends only on this row's
            // AssignmentNotificationId being non-blank.
            return !string.IsNullOrWhiteSpace(AssignmentNotificationId);
        }

        private void OpenLOIStatusDialog(CrewListDetailViewModel selectedCrew)
        {
            // Invokes the OpenLOIStatus callback only when one is assigned; otherwise executing
            // the command does nothing.
            OpenLOIStatus?.Invoke(selectedCrew);
        }

        #endregion

        #region Private methods

        #region MessengerTokens

        ///Handles LineUp Crew Contract Details Update External Changes
        private void OnLineUpCrewContractDetailsUpdated(CrewContractDetailMain crewContractDetails)
        {
            // Applies the update only when the service id and the crew id are non-blank on both
            // sides and match exactly under ordinal, case-sensitive comparison. Every other
            // message, including messages for other rows, is ignored.
            if (crewContractDetails != null && !string.IsNullOrWhiteSpace(crewContractDetails.ServiceId) && !string.IsNullOrWhiteSpace(CrewServiceId) && string.Equals(CrewServiceId, crewContractDetails.ServiceId)
                && !string.IsNullOrWhiteSpace(crewContractDetails.CrewId) && !string.IsNullOrWhiteSpace(CrewId) && string.Equals(CrewId, crewContractDetails.CrewId))
            {
                this.CrewContractDetailId = crewContractDetails.ContractDetailId;
                // Raised explicitly by name so that bindings on CrewContractDetailId refresh after
                // the assignment.
                this.RaisePropertyChanged(nameof(CrewContractDetailId));
            }
        }

        #endregion MessengerTokens

        /// <summary>
        /// Decides colors for recruitment status..
        /// </summary>
        private void SetRecruitmentStatus()
        {
            //Setting up colors..
            if (CrewRequirementStatus.HasValue && RecruitmentStatusColorCodeList != null && RecruitmentStatusColorCodeList.Any())
            {
                // Runs only when a requirement status is set and the color list has entries. A
                // status that matches none of the four keys, or a key with no color entry, leaves
                // the three display properties unchanged.
                CrewStatusColorDetail detail = null;
                // The nullable status is compared through its string form against each
                // RecruitmentStatus member's cached key. The first color entry whose ColorCodeType
                // has that same key supplies the short code, description and background color.
                if (CrewRequirementStatus.ToString() == RecruitmentStatus.None.GetCachedKey())
                {
                    detail = RecruitmentStatusColorCodeList.Where(x => x.ColorCodeType == RecruitmentStatus.None.GetCachedKey()).FirstOrDefault();
                    if (detail != null)
                    {
                        RequirementStatusShortCode = detail.ColorCodeMatchId;
                        RequirementStatus = detail.ColorCodeDescription;
                        RecruitmentStatusColor = detail.BackgroundColor;
                    }
                }
                else if (CrewRequirementStatus.ToString() == RecruitmentStatus.Possibility.GetCachedKey())
                {
                    detail = RecruitmentStatusColorCodeList.Where(x => x.ColorCodeType == RecruitmentStatus.Possibility.GetCachedKey()).FirstOrDefault();
                    if (detail != null)
                    {
                        RequirementStatusShortCode = detail.ColorCodeMatchId;
                        RequirementStatus = detail.ColorCodeDescription;
                        RecruitmentStatusColor = detail.BackgroundColor;
                    }
                }
                else if (CrewRequirementStatus.ToString() == RecruitmentStatus.Successful.GetCachedKey())
                {
                    detail = RecruitmentStatusColorCodeList.Where(x => x.ColorCodeType == RecruitmentStatus.Successful.GetCachedKey()).FirstOrDefault();
                    if (detail != null)
                    {
                        RequirementStatusShortCode = detail.ColorCodeMatchId;
                        RequirementStatus = detail.ColorCodeDescription;
                        RecruitmentStatusColor = detail.BackgroundColor;
                    }
                }
                else if (CrewRequirementStatus.ToString() == RecruitmentStatus.InProgress.GetCachedKey())
                {
                    detail = RecruitmentStatusColorCodeList.Where(x => x.ColorCodeType == RecruitmentStatus.InProgress.GetCachedKey()).FirstOrDefault();
                    if (detail != null)
                    {
                        RequirementStatusShortCode = detail.ColorCodeMatchId;
                        RequirementStatus = detail.ColorCodeDescription;
                        RecruitmentStatusColor = detail.BackgroundColor;
                    }
                }
            }
        }
        #endregion Private methods

        #region Public methods

        #region ResetAndAddValidation

        public void ResetAndAddValidationForConfigureSlotLOC()
        {
            // Runs before the two rules are added, so each call starts from a reset validation
            // state.
            ResetValidation();
            // Each rule returns an error message, or null when the value is valid. Example: a
            // sign-on on day 10 and a due relief on day 5 make this rule and the due-relief rule
            // both return their ordering messages. A missing sign-on returns the blank message
            // whatever the end date is.
            AddPropertyValidation(() => CrewSignOn, () =>
            {
                if (!CrewSignOn.HasValue)
                {
                    return "Slot start date cannot be blank";
                }
                else if (CrewDueRelief.HasValue && CrewSignOn.HasValue && CrewSignOn.GetValueOrDefault() > CrewDueRelief.GetValueOrDefault())
                {
                    return "Slot start date cannot be greater than or equal to Slot end date.";
                }

                return null;
            });

            // Mirrors the sign-on rule from the end-date side, so both fields show an error when
            // the dates are out of order.
            AddPropertyValidation(() => CrewDueRelief, () =>
            {
                if (!CrewDueRelief.HasValue)
                {
                    return "Slot end date cannot be blank";
                }
                else if (CrewSignOn.HasValue && CrewDueRelief.HasValue && CrewDueRelief.GetValueOrDefault() < CrewSignOn.GetValueOrDefault())
                {
                    return "Slot end date cannot be less than or equal to Slot start date.";
                }

                return null;
            });
        }
        #endregion

        #endregion

    }
}
