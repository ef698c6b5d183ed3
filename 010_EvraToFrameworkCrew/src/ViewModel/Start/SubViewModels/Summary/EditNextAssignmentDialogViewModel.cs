/*
 * Runs a dialog for updating the mobilisation of one crew assignment. It loads the crew
 * coordinator choices, the service detail and the other planned services on the same berth, and
 * lets the user change coordinator, estimated readiness and service dates. RefreshAsync must run
 * first. It copies the passed entity into a plan view model, fetches pool members and service
 * detail in parallel, then loads the vessel's same-day planning setting, then the planned list.
 * Edits to the service detail recompute overlap flags on the planned rows, and those flags feed
 * the save check. Save validates, refuses approved overlaps beyond the grace period, checks record
 * locks and incompatibility, sends one request, then either passes the entity to a supplied
 * callback or broadcasts an update message before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;
using CrewListDetail = EvraTo.Framework.Common.Model.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary
{
    public class EditNextAssignmentDialogViewModel : BaseNavigationViewModel
    {
        #region Field(s)

        /// <summary>
        /// Callback taken from the "Action" entry of the refresh parameter. When it is set, a
        /// successful save passes the updated entity to it instead of broadcasting an
        /// EntityChangedMessage.
        /// </summary>
        private Action<CrewPlanningPreview> saveHistoricalChecklistAction;
        /// <summary>
        /// Loaded from the vessel planning configuration by SetAllowSameDayPlanningFlag. It stays
        /// false when the service detail has no vessel or the lookup returns nothing, so overlap
        /// checks then use the inclusive date comparison.
        /// </summary>
        private bool _isAllowSameDayPlanningForReliever;
        #endregion

        #region ViewModelProperties

        /// <summary>
        /// Coordinator choices for the plan's mobilisation cell. After a successful save, the
        /// coordinator's display name is looked up here by matching LongDescription against the
        /// selected coordinator id.
        /// </summary>
        private List<Lookup> _crewPoolMemberList;
        /// <summary>
        /// This property provide crewPoolMemberList dropdown collection
        /// </summary>
        public List<Lookup> CrewPoolMemberList
        {
            get
            {
                return _crewPoolMemberList;
            }
            set
            {
                Set(() => CrewPoolMemberList, ref _crewPoolMemberList, value);
            }
        }

        /// <summary>
        /// This Property hold crewServicePlan
        /// </summary>
        private CrewPlanningPreviewViewModel _selectedCrewServicePlan;
        /// <summary>
        /// Built in RefreshAsync from the passed entity. Any property change on it re-evaluates
        /// whether SaveCommand can run.
        /// </summary>
        public CrewPlanningPreviewViewModel SelectedCrewServicePlan
        {
            get
            {
                return _selectedCrewServicePlan;
            }

            set
            {
                Set(() => SelectedCrewServicePlan, ref _selectedCrewServicePlan, value);
            }
        }

        /// <summary>
        /// This Property hold crew service LOC Detail
        /// </summary>
        private CrewServiceLOCDetailViewModel _serviceLOCDetail;
        /// <summary>
        /// Service detail loaded by service id. Its property changes copy dates into the matching
        /// planned row and recompute every overlap flag.
        /// </summary>
        public CrewServiceLOCDetailViewModel ServiceLOCDetail
        {
            get
            {
                return _serviceLOCDetail;
            }

            set
            {
                Set(() => ServiceLOCDetail, ref _serviceLOCDetail, value);
            }
        }

        /// <summary>
        /// This property provide selected crew coordinator
        /// </summary>
        private string _selectedCrewCoordinator;
        public string SelectedCrewCoordinator
        {
            get
            {
                return _selectedCrewCoordinator;
            }
            set
            {
                // Set returns true only when the value actually changes, so the plan is written
                // only on a real change and only once the plan exists.
                if (Set(() => SelectedCrewCoordinator, ref _selectedCrewCoordinator, value) && SelectedCrewServicePlan != null)
                {
                    SelectedCrewServicePlan.CrewCoordinatorId = SelectedCrewCoordinator;
                }
            }
        }

        private DateTime? _estimatedReadiness;
        public DateTime? EstimatedReadiness
        {
            get
            {
                return _estimatedReadiness;
            }
            set
            {
                // Mirrors readiness into the plan, because the EstimatedReadiness validation rule
                // reads the plan's value rather than this property.
                if (Set(() => EstimatedReadiness, ref _estimatedReadiness, value) && SelectedCrewServicePlan != null)
                {
                    SelectedCrewServicePlan.EstimatedReadiness = EstimatedReadiness;
                }
            }
        }
        /// <summary>
        /// Filled by GetContractLengthUnits from the ContractLengthUnit enum, with Identifier
        /// holding the enum key value and Description its description.
        /// </summary>
        private List<Lookup> _contractLengthUnits;
        /// <summary>
        /// This property is to hold list of contract length units
        /// </summary>
        public List<Lookup> ContractLengthUnits
        {
            get
            {
                return _contractLengthUnits;
            }
            set
            {
                Set(() => ContractLengthUnits, ref _contractLengthUnits, value);
            }
        }

        /// <summary>
        /// Rows of the services planned on the same berth, reloaded in place by
        /// ExecuteGetPlanningDetails. A plain List raises no change events, so
        /// SetAllOverlapPlanningFlag raises command changes itself after updating rows.
        /// </summary>
        private List<CrewServicePlannedDetailViewModel> _plannedCrewList;
        /// <summary>
        /// This property is to hold list of planned services
        /// </summary>
        public List<CrewServicePlannedDetailViewModel> PlannedCrewList
        {
            get
            {
                return _plannedCrewList;
            }
            set
            {
                Set(() => PlannedCrewList, ref _plannedCrewList, value);
                // Runs even when Set reports no change, so assigning the list always re-queries
                // CanSave.
                RaiseCommandChanges();
            }
        }
        #endregion

        #region GridProperty
        /// <summary>
        /// Allowed overlap in days, read from the global settings on every access. It feeds both
        /// the grace-period test and the overlap error text.
        /// </summary>
        public int CrewOverlapGracePeriod
        {
            get
            {
                return VMService.ModuleService.GlobalSettings.CrewOverlapGracePeriod;
            }
        }
        #endregion

        #region ViewModelCommands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access. Cleanup clears the field, so any later access builds a
                // fresh command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(() => Save(), () => CanSave()));
            }
        }
        #endregion

        #region Constructors

        public EditNextAssignmentDialogViewModel()
            : base("Update Mobilisation", "Update Mobilisation", null)
        {

        }

        #endregion

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; holding both "Entity" and "Action" keys. A
        /// missing key makes the indexer throw KeyNotFoundException, and a non-dictionary parameter
        /// leaves pairs null.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // Runs before the entity check, so the unit dropdown is filled even when no entity is
            // passed.
            GetContractLengthUnits();

            Dictionary<string, object> pairs = parameter as Dictionary<string, object>;
            // The as-cast yields null for an entity of another type, and then the rest of the
            // refresh is skipped. An action of another type leaves the callback null, so save
            // falls back to the broadcast message.
            var parameters = pairs["Entity"] as CrewPlanningPreview;
            saveHistoricalChecklistAction = pairs["Action"] as Action<CrewPlanningPreview>;
            if (parameters != null)
            {
                // Only the fields below are copied from the entity; every other plan field keeps
                // its default.
                SelectedCrewServicePlan = new CrewPlanningPreviewViewModel(NavigationContext, false);
                SelectedCrewServicePlan.CrewCoordinatorId = parameters.CrewCoordinatorId;
                SelectedCrewServicePlan.EstimatedReadiness = parameters.EstimatedReadiness;
                SelectedCrewServicePlan.MobilisationCellId = parameters.MobilisationCellId;
                SelectedCrewServicePlan.ServiceExtensionId = parameters.ServiceExtensionId;
                SelectedCrewServicePlan.ServiceId = parameters.ServiceId;
                SelectedCrewServicePlan.StartDate = parameters.StartDate;
                CancellationToken token = GetCurrentCancellationToken();
                // Pool members and service detail do not depend on each other, so they load in
                // parallel. Both must finish before ServiceLOCDetail is read below, because the
                // vessel id and SvlId come from it.
                await Task.WhenAll(GetCrewPoolMembersByPoolID(SelectedCrewServicePlan.MobilisationCellId, token), GetServiceLOCDetail(SelectedCrewServicePlan.ServiceId, token));
                // Assigning through the properties raises change notifications for the bound
                // controls. Since the values equal the plan's, the setters' write-back leaves the
                // plan unchanged.
                SelectedCrewCoordinator = SelectedCrewServicePlan.CrewCoordinatorId;
                EstimatedReadiness = SelectedCrewServicePlan.EstimatedReadiness;
                SelectedCrewServicePlan.SetStartMarkDirty();
                // Attached only after the initial values are copied in, so the setup itself does
                // not trigger command re-evaluation through this handler.
                SelectedCrewServicePlan.PropertyChanged += SelectedCrewPlan_PropertyChanged;
                // The same-day setting is loaded before the planned list, so every later overlap
                // calculation uses the vessel's rule.
                await SetAllowSameDayPlanningFlag(token);
                if (ServiceLOCDetail != null)
                {
                    // Skipped when the service detail failed to load. PlannedCrewList then stays
                    // null, and CheckCanSaveServiceDetails refuses to save.
                    await ExecuteGetPlanningDetails(ServiceLOCDetail.SvlId, token);
                }
            }
        }

        /// <summary>
        /// Makes bound controls re-query CanSave. It is called after planned-list assignment, after
        /// any plan or service-detail property change, and after overlap recalculation.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        private async Task SetAllowSameDayPlanningFlag(CancellationToken token)
        {
            // Without a vessel id there is nothing to look up, and the flag keeps its current
            // value.
            if (ServiceLOCDetail != null && !string.IsNullOrWhiteSpace(ServiceLOCDetail.VesselId))
            {
                VesselPlanningConfiguration selectedVesselDetail = null;
                // The busy counter is raised before the call and lowered in finally, so it stays
                // balanced when the call is cancelled or throws.
                AddIsBusy();
                try
                {
                    selectedVesselDetail = await VMService.DataService.CrewingDataserviceAPI.GetVesselPlanningConfiguration(ServiceLOCDetail.VesselId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled call leaves selectedVesselDetail null, so the flag is left as it
                // was.
                if (selectedVesselDetail != null)
                {
                    _isAllowSameDayPlanningForReliever = selectedVesselDetail.IsAllowSameDayPlanningForReliever;
                }
            }
        }

        private async Task ExecuteGetPlanningDetails(string svlId, CancellationToken token)
        {
            // The list is created once and then reused. Clear empties the rows of an earlier load
            // before new ones are added, and no setter runs for that.
            if (PlannedCrewList == null)
            {
                PlannedCrewList = new List<CrewServicePlannedDetailViewModel>();
            }

            if (PlannedCrewList != null)
            {
                PlannedCrewList.Clear();
            }

            // Starts as an empty list, so a cancelled call adds no rows and leaves the list
            // cleared.
            List<CrewServicePlannedDetail> data = new List<CrewServicePlannedDetail>();
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewServicePlannedDetails(svlId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (data != null && data.Any() && PlannedCrewList != null)
            {
                // Rows are only wrapped here. Their overlap flags are first computed when the
                // service detail raises a property change.
                PlannedCrewList.AddRange(data.Select(x => new CrewServicePlannedDetailViewModel(x, NavigationContext)).ToList());
            }
        }

        private async Task GetServiceLOCDetail(string serviceId, CancellationToken token)
        {
            // A blank service id skips the lookup, leaving ServiceLOCDetail null and skipping the
            // later vessel and planned-list loads.
            if (!string.IsNullOrWhiteSpace(serviceId))
            {
                CrewServiceLOCDetail response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.SSCrewingAPI.GetCrewServiceLOCDetail(serviceId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A null response, including one after cancellation, leaves ServiceLOCDetail as it
                // was and attaches no handler.
                if (response != null)
                {
                    ServiceLOCDetail = new CrewServiceLOCDetailViewModel(response, NavigationContext);
                    ServiceLOCDetail.PropertyChanged += OnServiceLOCDetailPropertyChanged;
                }
            }
        }

        private async Task GetCrewPoolMembersByPoolID(string crewPoolId, CancellationToken token)
        {
            // Unlike the other loads, this one does not touch the busy counter. A blank pool id
            // skips it entirely.
            if (!string.IsNullOrWhiteSpace(crewPoolId))
            {
                List<Lookup> crewPoolMembers = null;
                try
                {
                    crewPoolMembers = await VMService.DataService.CrewingDataserviceAPI.GetCrewPoolMembersByPoolID(crewPoolId, token);
                }
                catch (OperationCanceledException)
                {
                }

                // An empty or failed lookup keeps the previous list, which is null on first load.
                if (crewPoolMembers != null && crewPoolMembers.Any())
                {
                    CrewPoolMemberList = crewPoolMembers.ToList();
                }
            }
        }

        /// <summary>
        /// To check whether to save except service details or not
        /// </summary>
        /// <returns>bool</returns>
        private async Task<bool> CheckCanSaveServiceDetails()
        {
            // Without the planned list no overlap check is possible, so saving is refused without
            // a message.
            if (PlannedCrewList == null)
            {
                return false;
            }

            // IsApprovedOverlap is set by SetOverlapPlanningFlag. Any row carrying it blocks the
            // save, and the grace period appears in the text; with a period of 3 the message ends
            // "of 3 days".
            List<CrewServicePlannedDetailViewModel> approvedOverlapList = PlannedCrewList.Where(x => x.IsApprovedOverlap).ToList();
            bool isapprovedOverlapListEmpty = !(approvedOverlapList != null && approvedOverlapList.Any());
            if (!isapprovedOverlapListEmpty)
            {
                string crewAprproveReadyOverlapMessage = string.Format("You cannot approve/ready current assignment because its overlap with another assignment on this berth is exceeding allowed overlap period of {0} days.Please amend joining date of assignment.", CrewOverlapGracePeriod);
                VMService.DialogService.AlertOnUI(MessageType.Error, crewAprproveReadyOverlapMessage);
                return false;
            }

            // Lock and incompatibility checks run only after the overlap check passes, so the user
            // is never asked to confirm an incompatibility for a save that would be refused
            // anyway.
            bool canProceed = await ValidateUpdateCrewServiceRecordAsync();
            if (!canProceed)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps the edited service detail into the save request. With no detail it returns an empty
        /// CrewListDetail. ContractDays receives ContractLength whatever its unit.
        /// </summary>
        private CrewListDetail GetCrewServiceDetailsToSave()
        {
            CrewListDetail request = new CrewListDetail();
            if (ServiceLOCDetail != null)
            {
                request.CrewId = ServiceLOCDetail.CrewId;
                request.CrewServiceId = ServiceLOCDetail.ServiceId;
                request.CrewSignOn = ServiceLOCDetail.ServiceStartDate;
                request.CrewDueRelief = ServiceLOCDetail.ServiceEndDate;
                request.ContractDays = ServiceLOCDetail.ContractLength;
                request.ContractLengthUnits = ServiceLOCDetail.ContractLengthUnits;
                request.SvlId = ServiceLOCDetail.SvlId;
                request.RankId = ServiceLOCDetail.RankId;
                request.PlanningStatusId = ServiceLOCDetail.PlanningStatusId;
            }
            return request;
        }

        /// <summary>
        /// This method defines whether this instance can execute.
        /// </summary>
        /// <returns>Returns true if this object can be saved.</returns>
        private bool CanSave()
        {
            // Save is enabled only while the navigation context is dirty. Nothing here changes
            // that state, so the button updates only when RaiseCommandChanges is called.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// This method is performed on clicking of save command.
        /// </summary>
        private void Save()
        {
            // Starts the save without awaiting it, so the command returns at once while the save
            // runs on.
            var save = SaveCrewServiceAndExtensionDetails();
        }

        private async Task SaveCrewServiceAndExtensionDetails()
        {
            // Called on every save, but the ContainsKey guards keep a single rule per field.
            AddValidations();

            bool isViewModelValid = false;
            // When the service detail was edited, both this view model's rules and the detail's
            // own rules must pass. Both Validate calls run before combining, so both report their
            // errors.
            if (ServiceLOCDetail != null && ServiceLOCDetail.IsDirty)
            {
                var isServiceExtensionValid = Validate();
                var isServiceDetailsValid = ServiceLOCDetail.Validate();
                isViewModelValid = isServiceExtensionValid && isServiceDetailsValid;
            }
            else
            {
                isViewModelValid = Validate();
            }

            if (isViewModelValid)
            {
                // Always exactly one acceptance entry, built from the plan's ids and the dialog's
                // coordinator and readiness.
                List<SaveMobilisationAcceptanceRequest> serviceDetail = new List<SaveMobilisationAcceptanceRequest>();
                serviceDetail.Add(new SaveMobilisationAcceptanceRequest()
                {
                    ServiceId = SelectedCrewServicePlan.ServiceId,
                    MobilisedById = SelectedCrewCoordinator,
                    CrewReadyOn = EstimatedReadiness,
                    ExtId = SelectedCrewServicePlan.ServiceExtensionId
                });

                // Stays null when the service detail is unchanged, so only the mobilisation
                // acceptance is sent.
                CrewListDetail serviceLOCDetail = null;
                if (ServiceLOCDetail != null && ServiceLOCDetail.IsDirty)
                {
                    // A refused check ends the save here with the dialog still open. Any message
                    // was shown inside the check.
                    bool canProceed = await CheckCanSaveServiceDetails();
                    if (!canProceed)
                    {
                        return;
                    }

                    if (canProceed)
                    {
                        // Compares dates without the time part and only warns; the save continues.
                        // For example, a joining date of the 10th with availability from the 12th
                        // shows the warning.
                        if (ServiceLOCDetail.AvailableFrom.HasValue && ServiceLOCDetail.ServiceStartDate.HasValue && ServiceLOCDetail.ServiceStartDate.Value.Date < ServiceLOCDetail.AvailableFrom.Value.Date)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Crew Availability does not match with Planned Joining Date.");
                        }
                        serviceLOCDetail = GetCrewServiceDetailsToSave();
                    }
                }

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Stays false when the call is cancelled, so no success message appears and the
                // dialog stays open.
                bool result = false;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.SaveMOAcceptanceDetails(new SaveMOAcceptanceDetailsRequest() { ListSaveMobilisationAcceptanceRequest = serviceDetail, ServiceLOCDetail = serviceLOCDetail }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Service detail saved successfully.");
                    if (saveHistoricalChecklistAction != null)
                    {
                        // Resolves the coordinator's display name before the entity is handed
                        // over, so the callback sees it. The name is null when the pool list is
                        // null or has no match.
                        SelectedCrewServicePlan.CrewCoordinatorName = CrewPoolMemberList?.FirstOrDefault(x => x.LongDescription == SelectedCrewCoordinator)?.Description;
                        saveHistoricalChecklistAction(SelectedCrewServicePlan.Entity);
                    }
                    else
                    {
                        // Broadcasts a view update with no entity, addressed by the parent
                        // navigation context's ID, or by an empty string when there is no parent.
                        Messenger.Default.Send(new EntityChangedMessage<SaveMobilisationAcceptanceRequest>(null, ChangeTypes.UpdateView, NavigationContext != null && NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : string.Empty));
                    }
                    // Reached only after a successful save.
                    CloseAfterSave();
                }
            }
        }

        private void AddValidations()
        {
            // Rule keys come from the FieldForValidation enum through EnumsHelper, so they must
            // match the keys the validation base looks up.
            if (!ValidationRules.ContainsKey(EnumsHelper.GetKeyValue(FieldForValidation.SelectedCrewCoordinator)))
            {
                ValidationRules.Add(EnumsHelper.GetKeyValue(FieldForValidation.SelectedCrewCoordinator), () =>
                {
                    string errorMessage = null;
                    // A blank or whitespace-only coordinator id fails.
                    if (string.IsNullOrWhiteSpace(SelectedCrewCoordinator))
                    {
                        errorMessage = "Please select a crew coordinator.";
                    }
                    return errorMessage;
                });
            }

            if (!ValidationRules.ContainsKey(EnumsHelper.GetKeyValue(FieldForValidation.EstimatedReadiness)))
            {
                ValidationRules.Add(EnumsHelper.GetKeyValue(FieldForValidation.EstimatedReadiness), () =>
                {
                    string errorMessage = null;
                    // Reads the plan rather than the dialog property. With no plan there is no
                    // error.
                    if (SelectedCrewServicePlan != null && !SelectedCrewServicePlan.EstimatedReadiness.HasValue)
                    {
                        errorMessage = "Please select Est. Readiness.";
                    }
                    return errorMessage;
                });
            }
        }

        private void SelectedCrewPlan_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any plan property, whatever its name, re-queries CanSave.
            RaiseCommandChanges();
        }

        /// <summary>
        /// This method is performed when a property of the service detail changes.
        /// </summary>
        private void OnServiceLOCDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The order matters. The edited dates must be copied into the matching planned row
            // before overlap flags are recomputed over the whole list, and the command is
            // refreshed last so CanSave sees the result.
            UpdateSelectedServiceOverlapDetails();
            SetAllOverlapPlanningFlag();
            RaiseCommandChanges();
        }

        public void UpdateEndDate()
        {
            // Needs a plan, a start date and a unit key. Otherwise the end date is left as it is.
            if (SelectedCrewServicePlan != null && SelectedCrewServicePlan.StartDate != null && !string.IsNullOrWhiteSpace(SelectedCrewServicePlan.ContractLengthUnits))
            {
                // First throws InvalidOperationException when no ContractLengthUnit key matches
                // the plan's unit string.
                var length = EnumsHelper.GetValues<ContractLengthUnit>().Where(x => EnumsHelper.GetKeyValue(x).Equals(SelectedCrewServicePlan.ContractLengthUnits)).First();
                int days = (int)length;
                if (length.Equals(ContractLengthUnit.Months))
                {
                    // Months are added by calendar, so a start of 1 January with a length of 3
                    // ends on 1 April.
                    SelectedCrewServicePlan.ServiceEndDate = SelectedCrewServicePlan.StartDate.AddMonths(SelectedCrewServicePlan.ContractLength);
                }
                else
                {
                    // For other units the numeric enum value is used as a day multiplier, and one
                    // day is taken off so the end is inclusive. A unit whose value is 7 with a
                    // length of 2 gives the start plus 13 days.
                    SelectedCrewServicePlan.ServiceEndDate = SelectedCrewServicePlan.StartDate.AddDays(Convert.ToDouble(SelectedCrewServicePlan.ContractLength) * days - 1);
                }
            }
        }

        /// <summary>
        /// Get list of contractlength units
        /// </summary>
        private void GetContractLengthUnits()
        {
            // Entries follow the order returned by EnumsHelper.GetValues. The property is first
            // reset to an empty list and then replaced by the built one.
            var result = new List<Lookup>();
            this.ContractLengthUnits = new List<Lookup>();
            foreach (ContractLengthUnit val in EnumsHelper.GetValues<ContractLengthUnit>())
            {
                result.Add(new Lookup() { Identifier = EnumsHelper.GetKeyValue(val), Description = EnumsHelper.GetDescription(val) });
            }
            this.ContractLengthUnits = result;
        }

        public void SetOverlapPlanningFlag(CrewServicePlannedDetailViewModel plannedDetail)
        {
            // Copied into a local so the filter lambda reads a single value for the whole pass.
            bool temp_isAllowSameDayPlanningForReliever = _isAllowSameDayPlanningForReliever;
            if (plannedDetail != null && plannedDetail.StartDate.HasValue)
            {
                List<CrewServicePlannedDetailViewModel> overlappingPlans = null;
                // With an empty list nothing overlaps, but IsOverlap can still become true from
                // the approval status below.
                if (PlannedCrewList != null && PlannedCrewList.Any())
                {
                    // When same-day planning is allowed, strict comparisons are used, so a row
                    // ending on the 10th does not overlap a detail starting on the 10th. Otherwise
                    // the bounds are inclusive and it does. A row with the same ServiceId is
                    // excluded, and only Approved, Ready, Planned, Rejected and Pending rows
                    // count.
                    overlappingPlans = PlannedCrewList.Where(x => ((temp_isAllowSameDayPlanningForReliever == true && x.StartDate.HasValue && plannedDetail.EndDate.HasValue && x.StartDate.Value.Date < plannedDetail.EndDate.Value.Date && plannedDetail.StartDate.HasValue && x.EndDate.HasValue && plannedDetail.StartDate.Value.Date < x.EndDate.Value.Date)
                    || (temp_isAllowSameDayPlanningForReliever == false && x.StartDate.HasValue && plannedDetail.EndDate.HasValue && x.StartDate.Value.Date <= plannedDetail.EndDate.Value.Date && plannedDetail.StartDate.HasValue && x.EndDate.HasValue && plannedDetail.StartDate.Value.Date <= x.EndDate.Value.Date))
                    && !x.ServiceId.Equals(plannedDetail.ServiceId) && (x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Approved)
                    || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Ready)
                    || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Planned)
                    || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Rejected)
                    || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Pending))).ToList();
                }

                // A row counts as within grace when the detail starts on or before it. Otherwise
                // the days between the detail's start and the row's end are compared with the
                // grace period; with a grace of 3, a row ending the 12th and a detail starting the
                // 10th give 2, which is within grace. IsApprovedReady also becomes true when the
                // detail's approval status is 2.
                var record = overlappingPlans?.Select(x => new
                {
                    overlappingRecord = x,
                    IsRecordInGracePeriod = (plannedDetail.StartDate <= x.StartDate) ? true : ((Math.Abs((plannedDetail.StartDate.Value.Date - x.EndDate.Value.Date).Days)) <= CrewOverlapGracePeriod),
                    IsApprovedReady = x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Approved)
                    || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Ready) || plannedDetail.OverlapingCrewApprovalStatus == 2
                }).ToList();

                // The detail is an overlap when any row overlaps it or its own overlapping-crew
                // approval status is above zero.
                plannedDetail.IsOverlap = ((overlappingPlans != null && overlappingPlans.Any()) || plannedDetail.OverlapingCrewApprovalStatus > 0);
                if (plannedDetail.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Approved) || plannedDetail.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Ready))
                {
                    // Only an Approved or Ready detail can be blocked, and only by an approved or
                    // ready row outside the grace period. This line only ever sets the flag true,
                    // so callers must reset it first.
                    if (record != null && record.Any(x => !x.IsRecordInGracePeriod && x.IsApprovedReady))
                    {
                        plannedDetail.IsApprovedOverlap = true;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the edited service's planned row in step with the service detail, so overlap
        /// checks use the new dates.
        /// </summary>
        private void UpdateSelectedServiceOverlapDetails()
        {
            if (ServiceLOCDetail != null && PlannedCrewList != null && PlannedCrewList != null)
            {
                var selectedServiceRecord = PlannedCrewList.Where(x => x.ServiceId == ServiceLOCDetail.ServiceId).FirstOrDefault();
                if (selectedServiceRecord == null)
                {
                    // If the edited service is not in the planned list, nothing is copied and the
                    // overlap pass uses the old rows.
                    return;
                }
                selectedServiceRecord.StartDate = ServiceLOCDetail.ServiceStartDate;
                selectedServiceRecord.EndDate = ServiceLOCDetail.ServiceEndDate;
                // A missing contract length becomes 1.
                selectedServiceRecord.ContractLength = ServiceLOCDetail.ContractLength.GetValueOrDefault(1);
                selectedServiceRecord.ContractLengthUnit = ServiceLOCDetail.ContractLengthUnits;
            }
        }

        public void SetAllOverlapPlanningFlag()
        {
            if (PlannedCrewList != null && PlannedCrewList.Any())
            {
                // Each row is reset and then compared with the whole list, so the work grows with
                // the square of the row count. The loop runs over a copy made by ToList.
                PlannedCrewList.ToList().ForEach(x => { ResetOverlapFlag(x); SetOverlapPlanningFlag(x); });
                RaiseCommandChanges();
            }
        }

        private void ResetOverlapFlag(CrewServicePlannedDetailViewModel plannedCrew)
        {
            if (plannedCrew != null)
            {
                plannedCrew.IsOverlap = false;
                plannedCrew.IsApprovedOverlap = false;
            }
        }

        /// <summary>
        /// Returns false when there is no service detail or the record is locked. Otherwise it
        /// sends one incompatibility request; with no error message the save proceeds, and with one
        /// the user's confirmation decides.
        /// </summary>
        public async Task<bool> ValidateUpdateCrewServiceRecordAsync()
        {
            bool canProceed = false;
            if (ServiceLOCDetail != null)
            {
                canProceed = !(await CheckRecordIsLockedAsync(ServiceLOCDetail.SvlId, ServiceLOCDetail.CrewId, ServiceLOCDetail.ServiceId));
                if (canProceed)
                {
                    //Request
                    List<CrewInCompatibilityDetailRequest> incompatibilityRequestList = new List<CrewInCompatibilityDetailRequest>();
                    CrewInCompatibilityDetailRequest incompatibilityRequest = new CrewInCompatibilityDetailRequest()
                    {
                        StartDate = ServiceLOCDetail.ServiceStartDate,
                        EndDate = ServiceLOCDetail.ServiceEndDate,
                        VesselId = ServiceLOCDetail.VesselId,
                        CrewId = ServiceLOCDetail.CrewId,
                        ServiceDetailId = ServiceLOCDetail.ServiceId,
                    };

                    incompatibilityRequestList.Add(incompatibilityRequest);

                    //Call
                    CrewInCompatibilityDetailsResponse response = null;
                    try
                    {
                        // A new CancellationToken cannot be cancelled, so this call cannot be
                        // cancelled through the token. A null response simply lets the save
                        // proceed.
                        response = await VMService.DataService.SSCrewingAPI.ValidateCrewInCompatibility(incompatibilityRequestList, new CancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                    }

                    // response mean error message
                    if (response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage))
                    {
                        canProceed = await NavigationHelper.GetConfirmationFromUserAsync(response.ErrorMessage);
                    }
                }
            }
            return canProceed;
        }

        /// <summary>
        /// Builds a lock request from only the ids that are not blank. Any non-null response counts
        /// as locked: it shows an alert and returns true. A null response, including one after
        /// cancellation, returns false.
        /// </summary>
        public async Task<bool> CheckRecordIsLockedAsync(string berthId, string crewId, string crewServiceId)
        {
            //Request
            OptimisedRecordLockRequest lockRequest = new OptimisedRecordLockRequest();
            if (!string.IsNullOrWhiteSpace(berthId))
            {
                lockRequest.BerthIds = new List<string>() { berthId };
            }
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                lockRequest.CrewIds = new List<string>() { crewId };
            }
            if (!string.IsNullOrWhiteSpace(crewServiceId))
            {
                lockRequest.SlotIds = new List<string>() { crewServiceId };
            }

            //Call Api
            OptimisedRecordLockResponse response = null;
            try
            {
                response = await VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(lockRequest, new CancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            if (response != null)
            {
                // A review request names the planning cell and manager, with wording chosen by
                // record type. Any other status gets the generic busy-engine message.
                if (response.RecordLockStatus == OptimiserLockingStatus.ReviewRequest)
                {
                    //If optimiser has requested review
                    string displayAlertMessage = null;
                    if (response.RecordType == OptimiserLockObjectType.Crew)
                    {
                        displayAlertMessage = string.Format("Seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", response.PlanningCell, response.PlanningCellManager);
                    }
                    else if (response.RecordType == OptimiserLockObjectType.Berth)
                    {
                        displayAlertMessage = string.Format("Berth is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", response.PlanningCell, response.PlanningCellManager);
                    }
                    else if (response.RecordType == OptimiserLockObjectType.CrewService)
                    {
                        displayAlertMessage = string.Format("Slot is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", response.PlanningCell, response.PlanningCellManager);
                    }
                    VMService.DialogService.Alert(displayAlertMessage);
                }
                else
                {
                    //If optimiser is running
                    VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                }
            }
            return response != null;
        }

        /// <summary>
        /// Cleaning up memory by removing all event links
        /// </summary>
        public override void Cleanup()
        {
            // The lists are cleared and then nulled so their contents are dropped even if
            // something else still holds the list instance.
            if (CrewPoolMemberList != null)
            {
                CrewPoolMemberList.Clear();
                CrewPoolMemberList = null;
            }
            if (SelectedCrewServicePlan != null)
            {
                // Handlers are removed before the children clean up, so changes raised during
                // their cleanup do not reach this view model.
                SelectedCrewServicePlan.PropertyChanged -= SelectedCrewPlan_PropertyChanged;
                SelectedCrewServicePlan.Cleanup();
                SelectedCrewServicePlan = null;
            }
            if (ServiceLOCDetail != null)
            {
                ServiceLOCDetail.PropertyChanged -= OnServiceLOCDetailPropertyChanged;
                ServiceLOCDetail.Cleanup();
                ServiceLOCDetail = null;
            }
            if (ContractLengthUnits != null)
            {
                ContractLengthUnits.Clear();
                ContractLengthUnits = null;
            }
            if (PlannedCrewList != null)
            {
                // Each planned row is cleaned up before the list itself is released.
                PlannedCrewList.ForEach(x => x.Cleanup());
                PlannedCrewList.Clear();
                PlannedCrewList = null;
            }
            // Done after the list is nulled, because the PlannedCrewList setter calls
            // RaiseCommandChanges, which reads SaveCommand and recreates it.
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
