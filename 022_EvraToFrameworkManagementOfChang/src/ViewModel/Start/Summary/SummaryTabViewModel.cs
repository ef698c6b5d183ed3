/*
 * Backs the SUMMARY tab of a management-of-change record. Refresh stores values from the response
 * view model and starts a background reload. The reload fetches the record detail and the current
 * user in parallel, then works out stakeholder, link and approval rights, then builds the ordered
 * list of section view models. InitializeSectionsList reads the fields that
 * SetStakeholderVisibility computes, so the two must run in that order on every refresh. A
 * messenger registration keyed by this tab's ID lets a bool message trigger a reload, the status
 * tracker calls back into NavigateToSection to move the selection, and Cleanup unregisters and
 * releases the owned child view models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using MOCTaskBreakDownDetail = EvraTo.Contracts.Custom.ManagementOfChange.MOCTaskBreakDownDetail;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary
{
    /// <summary>
    /// Class SummaryTabViewModel.
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.Module.Patterns.Tabs.TabItemViewModel" />
    public class SummaryTabViewModel : TabItemViewModel<ManagementOfChangeDetailResponseViewModel>
    {
        /// <summary>
        /// User returned by the session service during the last refresh. It is set to null at the
        /// start of each refresh and stays null if that call is cancelled, which turns off the
        /// per-user pending-review check.
        /// </summary>
        private DataServices.Shared.Contracts.Common.User _loginUserDetail;

        /// <summary>
        /// Display text of the selected vessel, taken from the refresh parameter. It is copied onto
        /// the loaded detail and passed to the links section.
        /// </summary>
        private string _vesName;
        /// <summary>
        /// True when the refresh parameter reports a linked reschedule of a work order. Together
        /// with a non-empty job list, it decides whether the associated jobs section is built.
        /// </summary>
        private bool _isPostponeWorkOrderViaMoc;

        /// <summary>
        /// Vessel identifier from the refresh parameter, handed to the stakeholder and links
        /// sections.
        /// </summary>
        private string _vesId;

        /// <summary>
        /// True when some external stakeholder entry is still pending. It is only meaningful while
        /// the user may review, and is reset to false otherwise.
        /// </summary>
        private bool _isExternalStakeholderReviewPending;
        /// <summary>
        /// The _third party approval section
        /// </summary>
        private MOCSummaryTabThirdPartyApprovalSectionViewModel _thirdPartyApprovalSection;
        
        /// <summary>
        /// Edit permission plus an initialised or returned status plus the submit-for-review right.
        /// Passed to the stakeholder section.
        /// </summary>
        private bool _canAddInitialStakeholder;
        
        /// <summary>
        /// False for completed, deleted, disapproved-and-closed and returned-by-approver records.
        /// Passed to the links section as the add flag.
        /// </summary>
        private bool _canAddLinks;
        
        /// <summary>
        /// Like the add flag, but it also requires the status to be no later than
        /// approved-and-active, comparing the enum values by order.
        /// </summary>
        private bool _canUnlinkLinks;
        
        /// <summary>
        /// Computed before the sections are built and handed to the third-party approval section as
        /// its button visibility.
        /// </summary>
        private bool _isApproveRejectButtonVisible;
        /// <summary>
        /// Flattened list of task breakdown entries for the links section. It is null when the
        /// detail has no task breakdown, and is kept from the previous load when the detail call
        /// returns nothing.
        /// </summary>
        private List<MOCLinksDetail> _taskIds;

        /// <summary>
        /// The _refresh parameter
        /// </summary>
        private ManagementOfChangeDetailResponseViewModel _refreshParameter;

        /// <summary>
        /// The _management of change detail
        /// </summary>
        private ManagementOfChangeDetailViewModel _managementOfChangeDetail;

        /// <summary>
        /// The _create moc status tracker details
        /// </summary>
        private MOCStatusTrackerDetailsViewModel _mocStatusTrackerDetails;
        
        /// <summary>
        /// Starts as a coarse permission check in SetStakeholderVisibility and may then be narrowed
        /// to whether a review is actually pending.
        /// </summary>
        private bool _canReviewInitialStakeholder;
        
        private bool _showReviewBar;

        /// <summary>
        /// The _summary is initial stakeholder is visible
        /// </summary>
        private bool _isInitialStakeholderVisible;
        /// <summary>
        /// True when an internal stakeholder entry assigned to the logged-in user has no comments
        /// yet.
        /// </summary>
        private bool _isInternalStakeholderReviewPending;

        /// <summary>
        /// Gets or sets the management of change detail.
        /// </summary>
        /// <value>The management of change detail.</value>
        public ManagementOfChangeDetailViewModel ManagementOfChangeDetail
        {
            get { return _managementOfChangeDetail; }
            set { Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value); }
        }

        /// <summary>
        /// Gets or sets the MOC status tracker details.
        /// </summary>
        /// <value>The MOC status tracker details.</value>
        public MOCStatusTrackerDetailsViewModel MocStatusTrackerDetails
        {
            get { return _mocStatusTrackerDetails; }
            set { Set(() => MocStatusTrackerDetails, ref _mocStatusTrackerDetails, value); }
        }
        
        /// <summary>
        /// Bound flag that is also copied into the stakeholder section when that section is built.
        /// </summary>
        public bool CanReviewInitialStakeholder
        {
            get { return this._canReviewInitialStakeholder; }
            set { this.Set(() => CanReviewInitialStakeholder, ref this._canReviewInitialStakeholder, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is internal review pending
        /// </summary>
        /// <value><c>true</c> if this instance is internal review pending; otherwise, <c>false</c>.</value>
        public bool IsInternalStakeholderReviewPending
        {
            get { return _isInternalStakeholderReviewPending; }
            set { this.Set(() => IsInternalStakeholderReviewPending, ref _isInternalStakeholderReviewPending, value); }
        }

        /// <summary>
        /// Gets or sets the summary sections list.
        /// </summary>
        /// <value>The summary sections list.</value>
        public SpecialisedObservableCollection<MOCSummaryTabSectionViewModel> SummarySectionsList
        {
            get { return this._summarySectionsList; }
            set { this.Set(() => SummarySectionsList, ref this._summarySectionsList, value); }
        }

        /// <summary>
        /// The _selected section
        /// </summary>
        private MOCSummaryTabSectionViewModel _selectedSection;

        /// <summary>
        /// The _stakeholder section
        /// </summary>
        private MOCSummaryTabStakeholderAcknowledgementSectionViewModel _stakeholderSection;

        /// <summary>
        /// The _summary sections list
        /// </summary>
        private SpecialisedObservableCollection<MOCSummaryTabSectionViewModel> _summarySectionsList;

        /// <summary>
        /// Gets or sets the selected section.
        /// </summary>
        /// <value>The selected section.</value>
        public MOCSummaryTabSectionViewModel SelectedSection
        {
            get { return _selectedSection; }
            set { Set(() => SelectedSection, ref _selectedSection, value); }
        }

        /// <summary>
        /// Gets or sets the stakeholder section.
        /// </summary>
        /// <value>The stakeholder section.</value>
        public MOCSummaryTabStakeholderAcknowledgementSectionViewModel StakeholderSection
        {
            get { return _stakeholderSection; }
            set { Set(() => StakeholderSection, ref _stakeholderSection, value); }
        }

        /// <summary>
        /// Only forwarded to the links section. No code in this class sets it apart from the
        /// setter.
        /// </summary>
        public bool IsVesselConfigEPermitChecked
        {
            get { return _isVesselConfigEPermitChecked; }
            set { Set(() => IsVesselConfigEPermitChecked, ref _isVesselConfigEPermitChecked, value); }
        }

        /// <summary>
        /// The _is vessel configuration ePermit checked
        /// </summary>
        private bool _isVesselConfigEPermitChecked;
        /// <summary>
        /// Jobs supplied by the refresh parameter. The entry whose PorId equals its PorRequestId is
        /// shown as the primary work order.
        /// </summary>
        private SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> _associatedJobsToReschedule;

        /// <summary>
        /// Gets or sets the associated jobs to reschedule.
        /// </summary>
        /// <value>The associated jobs to reschedule.</value>
        public SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> AssociatedJobsToReschedule
        {
            get { return this._associatedJobsToReschedule; }
            set { this.Set(() => AssociatedJobsToReschedule, ref this._associatedJobsToReschedule, value); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryTabViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public SummaryTabViewModel(INavigationContext context)
            : base(context, "SUMMARY", true, true)
        {
            // Any bool message sent with this tab's ID as the token reaches RefreshAfterSave, and
            // Cleanup removes this registration.
            Messenger.Default.Register<bool>(this, this.ID, this.RefreshAfterSave);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryTabViewModel" /> class.
        /// </summary>
        public SummaryTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "SUMMARY", true)
        {
            // Sample data is created only when a designer hosts the view. At run time this
            // constructor leaves the detail null and registers for no messages.
            if (this.IsInDesignMode)
            {
                // For Designer
                this.ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(new ManagementOfChangeDetail()
                {
                    VesselName = "ARIADNE",
                    InitiatedBy = "Vessel",
                    RequestDate = new DateTime(2017, 1, 17),
                    ProposedStartDate = new DateTime(2017, 1, 29),
                    EstimatedEndDate = new DateTime(2017, 2, 5),
                    IsTemporary = true,
                    DetailsOfChange = "Plug on the gas oil return pipe to gas oil service tank from AE removed and fitted with a pipe and a valve.",
                    ObjectOfChange = "",
                    ReasonForChange = "Pipe and valve fitted to facilitate drawing the sample of gas oil return from AEs to check the condition of oil in order to find the HSFO ingress to gas oil in case 3 way valves on the AE fuel oil system leaks."
                }, this.NavigationContext);
            }
        }

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(ManagementOfChangeDetailResponseViewModel parameter)
        {
            // A null parameter is ignored, and the tab keeps showing whatever it loaded before.
            if (parameter != null)
            {
                this._refreshParameter = parameter;
                this._vesId = parameter.VesselId;
                // SelectedVessel is read without a null check, so the parameter must carry a
                // selected vessel.
                this._vesName = parameter.SelectedVessel.DisplayText;
                this._isPostponeWorkOrderViaMoc = parameter.HasRescheduleWorkOrderViaMocLinked;
                this.AssociatedJobsToReschedule = parameter.AssociatedJobsToReschedule;
                // The task is not awaited, so Refresh returns at once while the load continues in
                // the background.
                var t = RefreshAsync();
            }
        }

        /// <summary>
        /// Refreshes the asynchronous.
        /// </summary>
        private async Task RefreshAsync()
        {
            // The busy indicator is raised for the whole sequence and lowered in the finally
            // block, even when the run is cancelled.
            AddIsBusy();
            try
            {
                // The previous token is released and a new one is created for this run. Each step
                // below receives the new token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Both calls run together because they are independent. The stakeholder step below
                // needs both results: the detail for its stakeholder list and the user for
                // matching internal reviewers.
                await Task.WhenAll(GetMocDetails(_refreshParameter.ModId, token), GetCurrentUser(token));
                // Sets the permission and visibility fields before the sections are created,
                // because InitializeSectionsList passes those values into the section
                // constructors.
                await SetStakeholderVisibility(token);
                InitializeSectionsList();
                // Runs after the sections exist, so newly built stakeholder and third-party
                // sections re-evaluate their commands.
                this.RaiseCommandChanges();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // A cancellation thrown from the detail load lands in the empty catch above, so
                // the section list is not rebuilt for that run.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the moc details.
        /// </summary>
        /// <param name="modId">The mod identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>Task.</returns>
        private async Task GetMocDetails(string modId,CancellationToken token)
        {
            // Replaces ManagementOfChangeDetail before the tracker and the selection message below
            // read it.
            await GetMocDetailsAsync(modId, token);
            // The status tracker is created once and kept across refreshes. Its callback routes
            // tracker clicks to the stakeholder or third-party section.
            if (MocStatusTrackerDetails == null)
            {
                this.MocStatusTrackerDetails = new MOCStatusTrackerDetailsViewModel(this.NavigationContext, true)
                {
                    NavigateToSummarySectionAction = this.NavigateToSection
                };
            }

            // The message goes out only for a detail built from a service response with an entity.
            // It carries this navigation context's ID so that only listeners of the same context
            // react.
            if (this.ManagementOfChangeDetail != null && this.ManagementOfChangeDetail.Entity != null)
            {
                Messenger.Default.Send<SelectionMessage<ManagementOfChangeDetailViewModel>>
                    (new SelectionMessage<ManagementOfChangeDetailViewModel>(this.ManagementOfChangeDetail, this.NavigationContext?.ID));
            }
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Either section may be absent because it is built only under certain conditions,
            // hence the null checks.
            if (this._stakeholderSection != null)
            {
                this._stakeholderSection.RaiseCommandChanges();
            }

            if (this._thirdPartyApprovalSection != null)
            {
                this._thirdPartyApprovalSection.RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Sets the stakeholder visibility and the related rights.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>Task.</returns>
        private async Task SetStakeholderVisibility(CancellationToken token)
        {
            // Get All Moc Rights 
            List<string> availableActionRights = null;
            // Both results stay null when a call is cancelled. Every rule below then treats the
            // missing rights as not granted instead of failing.
            ApproverStakeholderEnabilityResponse isEnableReviewOrApprove = null;

            try
            {
                availableActionRights = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMOCControlRights(_refreshParameter.ModId, WorkFlowFunctionalityEnum.WorkflowSubmit, token);

                isEnableReviewOrApprove = await this.VMService.DataService.SSMarineAPI.GetApproverStakeholderEnability(_refreshParameter.ModId, token);

            }
            catch (OperationCanceledException)
            {
            }
            // This relies on MOCStatus values being ordered, so >= means the record has reached
            // the initialised stage or any later one.
            this._isInitialStakeholderVisible = this._refreshParameter.MocStatusEnum >= MOCStatus.MOCInitialised && this._refreshParameter.MocStatusEnum != MOCStatus.MOCReturnedByApprover;

            // Example: with edit permission and status MOCReturned, the flag is still false unless
            // the rights list contains the key of MOCSubmittedForReview. A cancelled rights call
            // also leaves it false.
            this._canAddInitialStakeholder = ((this.VMService.ModuleService.GetSecurityKey(Common.Enumerations.SecurityConstants.ManagementOfChangeCardCode, Common.Enumerations.SecurityConstants.ManagementOfChangeEditKey)).Permission && (this._refreshParameter.MocStatusEnum == MOCStatus.MOCInitialised || this._refreshParameter.MocStatusEnum == MOCStatus.MOCReturned) && availableActionRights != null && availableActionRights.Any(x => x == EnumsHelper.GetKeyValue(MOCStatus.MOCSubmittedForReview)));
            this._canAddLinks = this._refreshParameter.MocStatusEnum != MOCStatus.MOCCompleted && this._refreshParameter.MocStatusEnum != MOCStatus.MOCDeleted && this._refreshParameter.MocStatusEnum != MOCStatus.MOCDisapprovedAndClosed && this._refreshParameter.MocStatusEnum != MOCStatus.MOCReturnedByApprover;
            this._canUnlinkLinks = this._refreshParameter.MocStatusEnum != MOCStatus.MOCCompleted && this._refreshParameter.MocStatusEnum != MOCStatus.MOCDisapprovedAndClosed && this._refreshParameter.MocStatusEnum != MOCStatus.MOCReturnedByApprover && this._refreshParameter.MocStatusEnum <= MOCStatus.MOCApprovedAndActive;
            // Review is allowed either by the review security key, or, only while the record is
            // initialised, by the stakeholder rights flag from the service. Both ways also need
            // the stakeholder section to be visible and the record to be neither completed nor
            // deleted.
            this.CanReviewInitialStakeholder = this._isInitialStakeholderVisible && this._refreshParameter.MocStatusEnum != MOCStatus.MOCCompleted && this._refreshParameter.MocStatusEnum != MOCStatus.MOCDeleted && (this.VMService.ModuleService.GetSecurityKey(Common.Enumerations.SecurityConstants.ManagementOfChangeCardCode, ManagementOfChangeProfileConstants.ManagementOfChangeReviewKey).Permission || (this._refreshParameter != null && this._refreshParameter.MocStatusEnum == MOCStatus.MOCInitialised && isEnableReviewOrApprove != null && isEnableReviewOrApprove.HasStakeholderRights));
            // ApprovalRequiredList is read here before any null check on it, and this value
            // becomes the approve/reject button visibility of the third-party section.
            this._isApproveRejectButtonVisible = (this.VMService.ModuleService.GetSecurityKey(Common.Enumerations.SecurityConstants.ManagementOfChangeCardCode, Common.Enumerations.SecurityConstants.ManagementOfChangeEditKey)).Permission && this._refreshParameter.MocStatusEnum != MOCStatus.MOCCompleted && this._refreshParameter.MocStatusEnum != MOCStatus.MOCReturnedByApprover && this._refreshParameter.MocStatusEnum != MOCStatus.MOCDeleted && this.ManagementOfChangeDetail.ApprovalRequiredList.Any(x => x.StatusName == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(MOCApprovalRequiredStatus.NotLinked));

            // This narrows the review flag only when it is already true and both the user and the
            // detail are loaded. If it is true but either one is missing, the flag and both
            // pending values are left unchanged.
            if (this._loginUserDetail != null && this.ManagementOfChangeDetail != null && this.CanReviewInitialStakeholder)
            {
                if (this.ManagementOfChangeDetail.StakeholderList != null && this.ManagementOfChangeDetail.StakeholderList.Any())
                {
                    // Example: user "U1" with an internal entry whose TextValue is "U1" and whose
                    // Comments are blank gives true. Once that entry has comments, it no longer
                    // counts.
                    this.IsInternalStakeholderReviewPending = this.ManagementOfChangeDetail.StakeholderList.Any(
                        x =>
                            x.MoaId.Equals(
                                EnumsHelper.GetKeyValue(MOCApproverType.Internal)) &&
                            string.IsNullOrWhiteSpace(x.Comments) &&
                            !string.IsNullOrWhiteSpace(x.TextValue) && x.TextValue.Equals(this._loginUserDetail.UserId));

                    this._isExternalStakeholderReviewPending = this.ManagementOfChangeDetail.StakeholderList.Any(x => x.MoaId.Equals(EnumsHelper.GetKeyValue(MOCApproverType.External)) && x.IsPending);
                    // After this line, review is offered only if this user has an internal
                    // acknowledgement outstanding or some external entry is pending.
                    this.CanReviewInitialStakeholder = IsInternalStakeholderReviewPending || this._isExternalStakeholderReviewPending;
                }
                else
                {
                    // An empty or missing stakeholder list means nothing can be reviewed, so the
                    // chained assignment clears all three flags.
                    this.CanReviewInitialStakeholder = this._isExternalStakeholderReviewPending = this.IsInternalStakeholderReviewPending = false;
                }
            }
            else if (!this.CanReviewInitialStakeholder)
            {
                // This keeps the pending flags from an earlier refresh from surviving once review
                // is no longer allowed.
                this._isExternalStakeholderReviewPending = this.IsInternalStakeholderReviewPending = false;
            }

        }

        /// <summary>
        /// Gets the current user.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task.</returns>
        private async Task GetCurrentUser(CancellationToken cancellationToken)
        {
            // Cleared first so that a cancelled call leaves null instead of a user from an earlier
            // refresh.
            this._loginUserDetail = null;
            try
            {
                this._loginUserDetail = await this.VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Initializes the sections list.
        /// </summary>
        private void InitializeSectionsList()
        {
            // Nothing is rebuilt without a detail. GetMocDetailsAsync always assigns one unless
            // the load was cancelled.
            if (this.ManagementOfChangeDetail != null)
            {
                // A new collection is created on each refresh, so the sections are rebuilt from
                // scratch in a fixed order: details, associated jobs, third-party approval,
                // stakeholders, links.
                this.SummarySectionsList = new SpecialisedObservableCollection<MOCSummaryTabSectionViewModel>();
                var mocDetailsSection = new MOCSummaryTabMOCDetailsSectionViewModel(this.NavigationContext, this.ManagementOfChangeDetail, null) { IsPostponeWorkOrderViaMoc = this._isPostponeWorkOrderViaMoc };
                SummarySectionsList.Add(mocDetailsSection);
                // The associated jobs section appears only when the record postpones a work order
                // through this change and at least one job was supplied.
                if (this._isPostponeWorkOrderViaMoc &&
                    this.AssociatedJobsToReschedule != null && this.AssociatedJobsToReschedule.Any())
                {
                    var associatedJobsSection = new MOCSummaryAssociatedJobsSectionViewModel(this.NavigationContext,
                       this.ManagementOfChangeDetail, this.AssociatedJobsToReschedule.ToList());
                    mocDetailsSection.PrimaryWorkOrderDetails = this.AssociatedJobsToReschedule.FirstOrDefault(x => x.PorId == x.PorRequestId);
                    // The lambda captures this particular section instance, so the details section
                    // can jump to it without searching the list.
                    mocDetailsSection.NavigateToAssociatedJobsAction = () => this.SelectedSection = associatedJobsSection;
                    SummarySectionsList.Add(associatedJobsSection);
                }

                // When this condition is false, _thirdPartyApprovalSection is not reassigned and
                // keeps any instance from an earlier refresh.
                if (this.ManagementOfChangeDetail.ShowApprovalRequired)
                {
                    this._thirdPartyApprovalSection = new MOCSummaryTabThirdPartyApprovalSectionViewModel(this.NavigationContext, this.ManagementOfChangeDetail, this.SetThirdPartySectionStatus(), ID, _isApproveRejectButtonVisible);
                    SummarySectionsList.Add(this._thirdPartyApprovalSection);
                }

                if (this._isInitialStakeholderVisible)
                {
                    // The constructor gets the review flag and the two pending flags computed by
                    // SetStakeholderVisibility. The initializer then sets the add and review flags
                    // again as properties.
                    this.StakeholderSection = new MOCSummaryTabStakeholderAcknowledgementSectionViewModel(this.NavigationContext, this.ManagementOfChangeDetail, this.SetStakeholderSectionStatus(), this.CanReviewInitialStakeholder, this._isExternalStakeholderReviewPending, this._isInternalStakeholderReviewPending, this._vesId, this._loginUserDetail?.UserId, this.ID) { CanAddInitialStakeholder = _canAddInitialStakeholder, CanReviewInitialStakeholder = this.CanReviewInitialStakeholder };
                    SummarySectionsList.Add(StakeholderSection);
                }

                // The links section is always added, and it receives the flattened task list plus
                // the add and unlink rights.
                var linkedSection = new MOCSummaryTabLinksSectionViewModel(this.NavigationContext, this.ManagementOfChangeDetail, this._vesId, this._vesName, this._taskIds, this._canUnlinkLinks, this._canAddLinks, this._isVesselConfigEPermitChecked);
                SummarySectionsList.Add(linkedSection);
                // Selects the details section, because it is always added first.
                this.SelectedSection = this.SummarySectionsList.FirstOrDefault();
            }
        }
        /// <summary>
        /// Sets the third party section status.
        /// </summary>
        /// <returns>System.String.</returns>
        private string SetThirdPartySectionStatus()
        {
            // Example: items with statuses Available and NotLinked give the NotLinked description,
            // items that are all Available give Available, and a null or empty list gives null.
            if (this.ManagementOfChangeDetail.ApprovalRequiredList != null &&
                this.ManagementOfChangeDetail.ApprovalRequiredList.Any())
            {
                // Items are compared by their display description, not by an enum value.
                if (this.ManagementOfChangeDetail.ApprovalRequiredList.Any(x => x.StatusName == EnumsHelper.GetDescription(MOCApprovalRequiredStatus.NotLinked)))
                {
                    return EnumsHelper.GetDescription(MOCApprovalRequiredStatus.NotLinked);
                }
                else
                {
                    return EnumsHelper.GetDescription(MOCApprovalRequiredStatus.Available);
                }
            }
            return null;
        }

        /// <summary>
        /// Sets the stakeholder section status.
        /// </summary>
        /// <returns>System.String.</returns>
        private string SetStakeholderSectionStatus()
        {
            // Pending wins over Acknowledged as soon as any stakeholder status matches the Pending
            // key. An empty or missing list yields the fixed text "No Stakeholder".
            if (this.ManagementOfChangeDetail.StakeholderList != null && this.ManagementOfChangeDetail.StakeholderList.Any())
            {
                if (this.ManagementOfChangeDetail.StakeholderList.Any(x => x.MoaIdStatus == EnumsHelper.GetKeyValue(StakeholderStatus.Pending)))
                {
                    return EnumsHelper.GetDescription(StakeholderStatus.Pending);
                }
                else
                {
                    return EnumsHelper.GetDescription(StakeholderStatus.Acknowledged);
                }
            }
            return "No Stakeholder";
        }

        /// <summary>
        /// Gets the moc details.
        /// </summary>
        /// <param name="modId">The mod identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>Task.</returns>
        private async Task GetMocDetailsAsync(string modId, CancellationToken token)
        {
            // The response stays null when the call is cancelled, and then the method stops
            // without touching the current detail.
            ManagementOfChangeDetail response = null;
            // The busy indicator is raised a second time inside the outer refresh and released in
            // finally, so the count stays balanced even on cancellation.
            AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMocDetail(modId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancellation swallowed above is rethrown here. It passes through GetMocDetails and
            // Task.WhenAll to the catch in RefreshAsync, so the later steps of that run are
            // skipped.
            token.ThrowIfCancellationRequested();

            if (response != null)
            {
                // The detail view model is rebuilt from the response, and the task ids are
                // recomputed from its breakdown tree.
                this.ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(response, this.NavigationContext, false);
                if (this.ManagementOfChangeDetail.TaskBreakdownList != null &&
                    this.ManagementOfChangeDetail.TaskBreakdownList.Any())
                {
                    this._taskIds = this.GetTaskIds(this.ManagementOfChangeDetail.TaskBreakdownList.ToList());
                }
                else
                {
                    this._taskIds = null;
                }
            }
            else
            {
                // With no response, an empty detail view model is used, so later steps still have
                // a non-null detail to read.
                this.ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(this.NavigationContext, false);
            }

            // The vessel name from the refresh parameter overrides whatever the detail carries,
            // and this is done before SetStartMarkDirty is called.
            this.ManagementOfChangeDetail.VesselName = this._vesName;
            this.ManagementOfChangeDetail.SetStartMarkDirty();
        }

        /// <summary>
        /// Gets the task ids.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <returns>List&lt;MOCLinksDetail&gt;.</returns>
        public List<MOCLinksDetail> GetTaskIds(List<MOCTaskBreakDownDetail> list)
        {

            // Flattens the task breakdown tree into link entries. Each entry holds a task's MtdId
            // as SourceId and its TaskSequenceNumber as SourceName.
            List<MOCLinksDetail> taskidList = new List<MOCLinksDetail>();

            if (list != null && list.Any())
            {
                // Entries on the current level are added before any descendants, all in list
                // order.
                taskidList.AddRange(list.Select(x => new MOCLinksDetail { SourceId = x.MtdId, SourceName = x.TaskSequenceNumber }).ToList());
            }

            // The loop reads list without the null check used above, so callers pass a non-null
            // list.
            foreach (var obj in list)
            {
                if (obj.ChildDetail != null && obj.ChildDetail.Any())
                {
                    // Example: A with children B and C, where B has child D. The nested call
                    // returns B, C, D, so the final order is A, B, C, D.
                    taskidList.AddRange(this.GetTaskIds(obj.ChildDetail.ToList()));
                }
            }

            // Duplicates are removed using MOCLinksDetail's equality, keeping the first
            // occurrence.
            var distinctItems = taskidList.Distinct().ToList();

            return distinctItems;
        }
        /// <summary>
        /// A false message does nothing. A true message reloads using the tab's current Parameter,
        /// which passes through the same null check in Refresh.
        /// </summary>
        private void RefreshAfterSave(bool shouldRefresh)
        {
            if (shouldRefresh)
            {
                this.Refresh(this.Parameter);
            }
        }

        /// <summary>
        /// Does nothing when no stakeholder section has been built, which happens when the
        /// stakeholder section was not visible.
        /// </summary>
        public void SelectStakeholderSection()
        {
            if (this._stakeholderSection != null)
            {
                this.SelectedSection = this._stakeholderSection;
            }
        }

        /// <summary>
        /// This is the tracker's callback: true selects the stakeholder section, false selects the
        /// third-party approval section if one exists.
        /// </summary>
        private void NavigateToSection(bool isStakeholderClicked)
        {
            if (isStakeholderClicked)
            {
                this.SelectStakeholderSection();
            }
            else
            {
                if (this._thirdPartyApprovalSection != null)
                {
                    this.SelectedSection = this._thirdPartyApprovalSection;
                }
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Unregistering first means a save message sent during teardown can no longer start a
            // refresh on a half-released instance.
            Messenger.Default.Unregister<bool>(this, this.ID, this.RefreshAfterSave);

            // Each owned child is cleaned up and then its field is nulled, so repeated Cleanup
            // calls skip what has already been released.
            if (this.ManagementOfChangeDetail != null)
            {
                this.ManagementOfChangeDetail.Cleanup();
                this.ManagementOfChangeDetail = null;
            }

            if (this._refreshParameter != null)
            {
                this._refreshParameter.Cleanup();
                this._refreshParameter = null;
            }

            if (this._mocStatusTrackerDetails != null)
            {
                this._mocStatusTrackerDetails.Cleanup();
                this._mocStatusTrackerDetails = null;
            }

            // The collection's Cleanup runs before the selected section and the two section fields
            // are released separately below.
            if (this.SummarySectionsList != null)
            {
                this.SummarySectionsList.Cleanup();
                this.SummarySectionsList = null;
            }

            if (this.SelectedSection != null)
            {
                this.SelectedSection.Cleanup();
                this.SelectedSection = null;
            }

            if (this._thirdPartyApprovalSection != null)
            {
                this._thirdPartyApprovalSection.Cleanup();
                this._thirdPartyApprovalSection = null;
            }

            if (this._stakeholderSection != null)
            {
                this._stakeholderSection.Cleanup();
                this._stakeholderSection = null;
            }
            if (this.AssociatedJobsToReschedule != null)
            {
                this.AssociatedJobsToReschedule.Cleanup();
                this.AssociatedJobsToReschedule = null;
            }
            // The base class cleanup runs last, after every child owned here has been released.
            base.Cleanup();

        }
    }

}
