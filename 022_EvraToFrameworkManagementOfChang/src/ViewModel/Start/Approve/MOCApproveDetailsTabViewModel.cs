using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Approve
{
    public class MOCApproveDetailsTabViewModel : TabItemViewModel<ManagementOfChangeDetailViewModel>
	{
		#region Variables
		public Action RaiseCommandAction;
		private string _componentId;
		private string _systemAreaId;
		private string _vesName;
		private string _vesId;
		private string _workOrderId;
		private List<string> _selectedWorkOrderIds;
		private string _parentComponentId;
		private User _currentUser;
		private ApproveChangeRequestViewModel _approveChangeRequest;
		private bool _approveStatus;
		private bool _rejectStatus;
		private string _approverComment;
		private Lookup _selectedType;
		private bool _isApproverCommentRequired;
		private bool _isStakeholderAdded;
		private bool _isStakeholderReviewPending;
		private string _vesselCurrency;
		private string _clientName;
		private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _affectedAreaList;
		private bool _isPostponeWorkOrderViaMoc;
		private SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> _associatedJobsToReschedule;
		private DateTime? _nextDueDate;
		private bool _isSelectAll;
		private ComponentSearchResponseViewModel _componentDetails;
		private List<ComponentHierarchyResponseViewModel> _componentHierarchy;
		private RelayCommand _navigateComponentDetailCommand;
		#endregion Variables

		#region Properties
		/// <summary>
		/// Gets or sets the <see cref="User"/>.
		/// </summary>
		public User CurrentUser
		{
			get
			{
				return _currentUser;
			}

			set
			{
				Set(() => CurrentUser, ref _currentUser, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="ApproveChangeRequestViewModel"/>.
		/// </summary>
		public ApproveChangeRequestViewModel ApproveChangeRequest
		{
			get
			{
				return _approveChangeRequest;
			}

			set
			{
				Set(() => ApproveChangeRequest, ref _approveChangeRequest, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of approve status.
		/// </summary>
		public bool ApproveStatus
		{
			get
			{
				return _approveStatus;
			}

			set
			{
				
				// Side effects run only on an actual change; setting the same value again does
				// nothing.
				if (Set(() => ApproveStatus, ref _approveStatus, value))
				{
					if (Parameter != null)
					{
						// Budget must be in place only when approving; the flag is cleared again
						// when approval is switched off.
						Parameter.SetBudgetInPlaceRequired(value);
					}

					// The status id is written only when a flag becomes true; clearing a flag
					// leaves the last status id in place.
					if (_approveStatus && ApproveChangeRequest != null)
					{
						ApproveChangeRequest.StatusId = EnumsHelper.GetKeyValue(MOCStatus.Approved);
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of reject status.
		/// </summary>
		public bool RejectStatus
		{
			get
			{
				return _rejectStatus;
			}

			set
			{
				if (Set(() => RejectStatus, ref _rejectStatus, value))
				{
					if (_rejectStatus && ApproveChangeRequest != null)
					{
						ApproveChangeRequest.StatusId = EnumsHelper.GetKeyValue(MOCStatus.Rejected);
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the approver comment.
		/// </summary>
		public string ApproverComment
		{
			get
			{
				return _approverComment;
			}

			set
			{
				if (Set(() => ApproverComment, ref _approverComment, value))
				{
					RaiseCommandChanges();
				}
			}
		}

        /// <summary>
        /// Gets or sets the <see cref="Lookup"/> 
        /// </summary>
        public Lookup SelectedType
        {
            get
            {
                return _selectedType;
            }

            set
            {
                Set(() => SelectedType, ref _selectedType, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the value of approver comment determines to be required.
        /// </summary>
        public bool IsApproverCommentRequired
		{
			get
			{
				return _isApproverCommentRequired;
			}

			set
			{
				Set(() => IsApproverCommentRequired, ref _isApproverCommentRequired, value);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the value of stakeholders are selected.
		/// </summary>
		public bool IsStakeholderAdded
		{
			get
			{
				return _isStakeholderAdded;
			}

			set
			{
				Set(() => IsStakeholderAdded, ref _isStakeholderAdded, value);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the value of stakeholders is review pending.
		/// </summary>
		public bool IsStakeholderReviewPending
		{
			get
			{
				return _isStakeholderReviewPending;
			}

			set
			{
				Set(() => IsStakeholderReviewPending, ref _isStakeholderReviewPending, value);
			}
		}

		/// <summary>
		/// Gets or sets vessel currency
		/// </summary>
		public string VesselCurrency
		{
			get
			{
				return _vesselCurrency;
			}

			set
			{
				Set(() => VesselCurrency, ref _vesselCurrency, value);
			}
		}

		/// <summary>
		/// Gets or sets client name
		/// </summary>
		public string ClientName
		{
			get
			{
				return _clientName;
			}

			set
			{
				Set(() => ClientName, ref _clientName, value);
			}
		}

		/// <summary>
		/// Gets or sets affected area list
		/// </summary>
		public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> AffectedAreaList
		{
			get
			{
				return _affectedAreaList;
			}

			set
			{
				Set(() => AffectedAreaList, ref _affectedAreaList, value);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the calander flow should show for moc post pospond flow.
		/// </summary>
		public bool IsPostponeWorkOrderViaMoc
		{
			get
			{
				return _isPostponeWorkOrderViaMoc;
			}

			set
			{
				Set(() => IsPostponeWorkOrderViaMoc, ref _isPostponeWorkOrderViaMoc, value);
			}
		}

		/// <summary>
		/// Gets or sets the associated jobs to reschedule
		/// </summary>
		public SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> AssociatedJobsToReschedule
		{
			get
			{
				return _associatedJobsToReschedule;
			}

			set
			{
				Set(() => AssociatedJobsToReschedule, ref _associatedJobsToReschedule, value);
			}
		}

		/// <summary>
		/// Gets or sets the next due date
		/// </summary>
		public DateTime? NextDueDate
		{
			get
			{
				return _nextDueDate;
			}

			set
			{
				if (Set(() => NextDueDate, ref _nextDueDate, value))
				{
					AddIsDirty();
					// Copies the new date to every ticked job, then raises command changes so
					// validation-bound commands refresh.
					OnNextDueDateChanged();
					RaiseCommandChanges();
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether it is select all.
		/// </summary>
		public bool IsSelectAll
		{
			get
			{
				return _isSelectAll;
			}

			set
			{
				// Select All only affects jobs enabled for selection, so the locked current work
				// order stays ticked.
				if (Set(() => IsSelectAll, ref _isSelectAll, value))
				{
					OnIsSelectAllChanged();
				}
			}
		}

		/// <summary>
		/// Gets or sets the details of the component.
		/// </summary>
		public ComponentSearchResponseViewModel ComponentDetails
		{
			get
			{
				return _componentDetails;
			}

			set
			{
				Set(() => ComponentDetails, ref _componentDetails, value);
			}
		}

		/// <summary>
		/// Gets or sets the hierarchy of components view models.
		/// </summary>
		public List<ComponentHierarchyResponseViewModel> ComponentHierarchy
		{
			get
			{
				return _componentHierarchy; ;
			}

			set
			{
				Set(() => ComponentHierarchy, ref _componentHierarchy, value);
			}
		}

		/// <summary>
		/// Gets the command to navigate to the component detail.
		/// </summary>
		public RelayCommand NavigateComponentDetailCommand
		{
			get
			{
				// Created once and reused on later reads.
				return _navigateComponentDetailCommand = _navigateComponentDetailCommand ?? new RelayCommand(NavigateComponentDetail);
			}
		}
		#endregion Properties

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="MOCApproveDetailsTabViewModel"/> class.
		/// </summary>
		/// <param name="context">The <see cref="INavigationContext"/></param>
		public MOCApproveDetailsTabViewModel(INavigationContext context, string vesId, string vesName, string componentId = null, string systemAreaId = null, string workOrderId = null, List<string> selectedWorkOrderIds = null)
			: base(context, "APPROVE DETAILS", true, true)
		{
			_vesId = vesId;
			_vesName = vesName;
			_componentId = componentId;
			_systemAreaId = systemAreaId;
			_workOrderId = workOrderId;
			_selectedWorkOrderIds = selectedWorkOrderIds;
			CreateValidation();
		}

		#endregion Constructors

		#region Methods
		/// <summary>
		/// Refreshes the current view model.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		public override void Refresh(ManagementOfChangeDetailViewModel parameter)
		{
			ApproveChangeRequest = new ApproveChangeRequestViewModel(NavigationContext);
			// Any change on the request object lets the host re-evaluate its commands.
			ApproveChangeRequest.PropertyChanged += OnSharedObjectPropertyChanged;
            // Approve is the default decision, which also sets the budget-required flag on the
            // parent and the status id on the new request.
            _approveStatus = false;
            ApproveStatus = true;
			// Not awaited, so Refresh returns before the loads finish and
			// SetApproveRejectVisibility runs on the current Parameter straight away.
			var x = RefreshAsync();
			SetApproveRejectVisibility();
		}

		private async Task RefreshAsync()
		{
			var token = GetCurrentCancellationToken();
			// The user load is awaited first, and the postpone branch only starts after it
			// completes.
			await GetLoggedInUserAsync();

			if (_isPostponeWorkOrderViaMoc)
			{
				// These three calls only read ids set in the constructor, so they can run in
				// parallel, but the job lookup must wait for them.
				await Task.WhenAll(GetTopParentComponent(token), GetComponentDetails(token), GetComponentHierarchy(token));
				await GetAssociatedJobsToRescheduleViaMoc(token);
			}
		}

		private async Task GetTopParentComponent(CancellationToken token)
		{
			AddIsBusy();

			try
			{
				_parentComponentId = await VMService.DataService.VesselServiceCoreAPI.GetTopParentComponent(new GetTopParentComponentRequest()
				{
					VesselId = _vesId,
					ComponentId = _componentId
				}, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}

		/// <summary>
		/// Gets associated jobs to reschedule via the moc basket.
		/// </summary>
		/// <param name="token">The <see cref="CancellationToken"/></param>
		/// <returns>Represents the task to get associated jobs to be rescheduled.</returns>
		public async Task GetAssociatedJobsToRescheduleViaMoc(CancellationToken token)
		{
			AddIsBusy();
			RescheduleViaMocAssociatedJobsRequest request = new RescheduleViaMocAssociatedJobsRequest()
			{
				PtrId = _parentComponentId,
				VesselId = _vesId
			};

			var associatedJobs = new List<RescheduleViaMocAssociatedJobsResponse>();

			try
			{
				// The lookup needs the top parent component, so it runs only after
				// GetTopParentComponent has finished; an empty id leaves the job list empty.
				if (request != null && !string.IsNullOrWhiteSpace(request.VesselId) && !string.IsNullOrWhiteSpace(_parentComponentId))
				{
					associatedJobs = await VMService.DataService.SSMarineWorkBasketAPI.GetRescheduleViaMocAssociatedJobs(request, token);
				}
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}

			if (associatedJobs != null && associatedJobs.Any())
			{
				// The new due date starts from the current work order's requested date; if that
				// order is not in the result, NextDueDate becomes null.
				NextDueDate = associatedJobs.FirstOrDefault(x => x.WorkOrderId == _workOrderId)?.RequestedDueDate;

				// Only jobs that allow rescheduling are shown, with the current work order placed
				// first because true sorts ahead of false in a descending order.
				AssociatedJobsToReschedule = new SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel>(
					NavigationContext, associatedJobs.Where(z => z.CanRescheduleWO).OrderByDescending(z => z.WorkOrderId == _workOrderId)
					.Select(x => new RescheduleViaMocAssociatedJobsResponseViewModel(x, this.NavigationContext)
					{
						VesselId = _vesId,
						OnSelectionChanged = RaiseExternalChanges
					})
					.ToList());

				// checked existing
				if (!string.IsNullOrWhiteSpace(_workOrderId))
				{
					var workOrderToSelect = this.AssociatedJobsToReschedule.FirstOrDefault(x => x.WorkOrderId == _workOrderId);
					if (workOrderToSelect != null)
					{
                        workOrderToSelect.SetIsSelected(true);
                        workOrderToSelect.IsEnabledForSelection = false;
					}
				}

				// Preselected ids that match no listed job are ignored.
				if (_selectedWorkOrderIds != null && _selectedWorkOrderIds.Any())
				{
					this.AssociatedJobsToReschedule.Where(y => _selectedWorkOrderIds.Contains(y.WorkOrderId))
						.ForEach(x => x.SetIsSelected(true));
				}
			}
		}

		private async Task GetComponentDetails(CancellationToken cancelToken)
		{
			EvraTo.Contracts.Custom.PlannedMaintenance.ComponentSearchResponse componentDetail = null;

			// getting headers for component details
			try
			{
				if (!string.IsNullOrWhiteSpace(_componentId))
				{
					componentDetail = await VMService.DataService.VesselServiceCoreAPI.GetComponentHeaderDetails(_componentId, cancelToken);
				}
			}
			catch (OperationCanceledException)
			{
				// doing nothing.
			}

			if (componentDetail != null)
			{
				ComponentDetails = new ComponentSearchResponseViewModel(componentDetail, NavigationContext);
			}
		}

		private async Task GetComponentHierarchy(CancellationToken cancelToken)
		{
			List<ComponentHierarchyResponse> componentHierarchy = new List<ComponentHierarchyResponse>();

			// getting component hierarchy
			try
			{
				// SystemAreaId is left null so the service resolves the hierarchy from the
				// component alone.
				if (!string.IsNullOrWhiteSpace(_vesId) && !string.IsNullOrWhiteSpace(_componentId))
				{
					componentHierarchy = await VMService.DataService.VesselServiceCoreAPI.GetComponentHierarchy(new GetComponentHierarchyRequest()
					{
						VesselId = _vesId,
						ComponentId = _componentId,
						SystemAreaId = null         // needs to get the top most parent overriding the id coming from context, which may probably be child component
					
					}, cancelToken);
				}
			}
			catch (OperationCanceledException)
			{
				// doing nothing.
			}

			if (componentHierarchy != null && componentHierarchy.Any())
			{
				ComponentHierarchy = new List<ComponentHierarchyResponseViewModel>(
					componentHierarchy.Select(x => new ComponentHierarchyResponseViewModel(x, NavigationContext)));

				// Sorted by Index from highest to lowest; an empty or failed result clears the
				// hierarchy.
				ComponentHierarchy = ComponentHierarchy.OrderByDescending(x => x.Index).ToList();
			}
			else
			{
				ComponentHierarchy = null;
			}
		}

		private async Task GetLoggedInUserAsync()
		{
			EvraTo.DataServices.Shared.Contracts.Common.User currentUser = null;

			AddIsBusy();

			try
			{
				currentUser = await VMService.UserSessionData.GetCurrentUser();
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}

			// A failed or cancelled user lookup keeps the previous CurrentUser.
			if (currentUser != null)
			{
				CurrentUser = currentUser;
			}
		}

		/// <summary>
		/// Raises internal functionality on property changed.
		/// </summary>
		/// <param name="sender">The <see cref="object"/></param>
		/// <param name="eventArgs">The <see cref="PropertyChangedEventArgs"/></param>
		private void OnSharedObjectPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
		{
			if (RaiseCommandAction != null)
			{
				RaiseCommandAction();
			}
		}

		/// <summary>
		/// Creates the validation.
		/// </summary>
		private void CreateValidation()
		{
			// The comment is required only while IsApproverCommentRequired is true; an empty
			// string means valid.
			AddPropertyValidation(() => ApproverComment, () => IsApproverCommentRequired && string.IsNullOrWhiteSpace(ApproverComment) ? "Reason Cannot be blank" : string.Empty);

			// The due date rule reads the flag each time it runs, so it applies only while the
			// flag is true.
			{
				AddPropertyValidation(() => NextDueDate,
					() =>
					{
						if (!IsPostponeWorkOrderViaMoc)
						{
							return null;
						}

						if (!NextDueDate.HasValue)
						{
							return "Next Due Date cannot be blank.";
						}
						else if (NextDueDate.HasValue && AssociatedJobsToReschedule != null && AssociatedJobsToReschedule.Any()
						&& AssociatedJobsToReschedule.Where(y => y.IsSelected)
							.Any(x => NextDueDate < x.DueDate))
						{
							return "Next Due Date should be more than the Current due date of selected associated jobs.";
						}

						return null;
					});
			}
		}

		/// <summary>
		/// Retrieve the approver comments.
		/// </summary>
		/// <returns>Represents the approver comments.</returns>
		public ApproveChangeRequestViewModel GetApproverDetailsForSave()
		{
			ApproveChangeRequest.Comment = ApproverComment;
			// MsaId stays null when the parent has no approver details.
			ApproveChangeRequest.MsaId = Parameter.ApproverDetails?.MsaId;
			ApproveChangeRequest.ModId = Parameter.ModId;
			ApproveChangeRequest.EstCost = Parameter.EstCost;
			ApproveChangeRequest.EstCostCurr = Parameter.EstCostCurr;

			// Maps the two budget checkboxes to a three-state value: neither ticked gives null,
			// and BudgetIsInPlace wins if both are set.
			if (!Parameter.BudgetIsInPlace && !Parameter.BudgetNotInPlace)
			{
				ApproveChangeRequest.BudgetInPlace = null;
			}
			else if (Parameter.BudgetIsInPlace)
			{
				ApproveChangeRequest.BudgetInPlace = true;
			}
			else if (Parameter.BudgetNotInPlace)
			{
				ApproveChangeRequest.BudgetInPlace = false;
			}

			ApproveChangeRequest.SsmId = EnumsHelper.GetKeyValue(SubModule.ManagementOfChange);
			return ApproveChangeRequest;
		}

		/// <summary>
		/// Sets the value of the check status method.
		/// </summary>
		private void SetApproveRejectVisibility()
		{
			if (Parameter != null && Parameter.StakeholderList != null)
			{
				// Flags are left unchanged when the parent has no stakeholder list, so an empty
				// list and a missing list behave differently.
				IsStakeholderAdded = Parameter.StakeholderList.Any();
				IsStakeholderReviewPending = Parameter.StakeholderList.Any(x => x.IsPending);
                IsApproverCommentRequired = CheckStakeholderCondition();
			}
		}

		/// <summary>
		/// Checks the stakeholder condition.
		/// </summary>
		/// <returns>Represents the boolean value.</returns>
		public bool CheckStakeholderCondition()
		{
			// The comment is currently always required.
			return true;
		}

		private void RaiseCommandChanges()
		{
			if (RaiseCommandAction != null)
			{
				RaiseCommandAction();
			}
		}

		/// <summary>
		/// Invoked on is select all value is changed to enable the selection of the rows.
		/// </summary>
		private void OnIsSelectAllChanged()
		{
			if (AssociatedJobsToReschedule != null && AssociatedJobsToReschedule.Any())
			{
				AssociatedJobsToReschedule.Where(x => x.IsEnabledForSelection)
					.ForEach(i => i.SetIsSelected(_isSelectAll));
			}

			RaiseCommandChanges();
		}

		/// <summary>
		/// Navigates to the detail of the current component.
		/// </summary>
		private void NavigateComponentDetail()
		{
			// Navigation needs both the system area and the component id; otherwise the command
			// does nothing.
			if (!string.IsNullOrWhiteSpace(_systemAreaId) && !string.IsNullOrWhiteSpace(_componentId))
			{
				VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddOrEditComponent(
				ID,
				_systemAreaId,
				_componentId,
				ID,
				new UserMenuItem()
				{
					Identifier = _vesId,
					DisplayText = _vesName
				},
				null,
				true,
				false,
				false,
				null,
				false);
			}
		}

		/// <summary>
		/// Raise internal method once the associated job is checked / unchecked.
		/// </summary>
		/// <param name="selectedWorkOrder">The <see cref="RescheduleViaMocAssociatedJobsResponseViewModel"/></param>
		private void RaiseExternalChanges(RescheduleViaMocAssociatedJobsResponseViewModel selectedWorkOrder)
		{
			if (selectedWorkOrder != null)
			{
				// Ticking a job makes sure its component is linked to the change, adding it at
				// most once per component id.
				if (selectedWorkOrder.IsSelected)
				{
					// new work order add the component
					if (Parameter != null)
					{
						if (Parameter.ComponentList == null)
						{
							Parameter.ComponentList = new SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel>(NavigationContext);
						}

						if (!Parameter.ComponentList.Any(x => x.PtrId == selectedWorkOrder.ComponentId))
						{
							Parameter.ComponentList.Add(new HierarchyExplorerMappingDetailViewModel(
									new EvraTo.Contracts.Custom.Common.HierarchyExplorerMappingDetail()
									{
										PtrId = selectedWorkOrder.ComponentId,
										ComponentName = selectedWorkOrder.ComponentName,
										Position = selectedWorkOrder.ComponentPosition,
										Maker = selectedWorkOrder.ComponentMaker,
										Model = selectedWorkOrder.ComponentModel,
										ClassCode = selectedWorkOrder.ComponentClassCode,
										PgrId = selectedWorkOrder.SystemAreaId
									}, NavigationContext));
							// Keeps the parent's displayed count in step with the list.
							Parameter.SetComponentListCount();
						}
						else
						{
							Parameter.ComponentList.Where(x => x.PtrId == selectedWorkOrder.ComponentId).ForEach(x => x.IsDeleted = false);
						}
					}

					// A newly ticked job takes the current new due date; later date changes reach
					// it through OnNextDueDateChanged.
					selectedWorkOrder.RequestedDueDate = this.NextDueDate;
				}
				else
				{
					// older work order of deleting we will just delete the link
					if (Parameter != null && Parameter.ComponentList != null && Parameter.ComponentList.Any(x => x.PtrId == selectedWorkOrder.ComponentId)
						&& selectedWorkOrder.IsEnabledForSelection
						&& (AssociatedJobsToReschedule == null || !AssociatedJobsToReschedule.Any(x => x != selectedWorkOrder && x.IsSelected && x.ComponentId == selectedWorkOrder.ComponentId)))
					{
						var component = Parameter.ComponentList.FirstOrDefault(x => x.PtrId == selectedWorkOrder.ComponentId);
						if (component != null)
						{
							// A component with a HemId is already stored, so it is flagged as
							// deleted for the save; an unsaved one is just dropped from the list.
							if (!string.IsNullOrWhiteSpace(component.HemId))
							{
								component.IsDeleted = true;
							}
							else
							{
								Parameter.ComponentList.Remove(component);
								Parameter.SetComponentListCount();
							}
						}
					}
				}
			}

			// Runs even for a null job so commands are always re-evaluated.
			RaiseCommandChanges();
		}

		/// <summary>
		/// Invoked on the change of next due date to enable the changes only for the selected.
		/// </summary>
		private void OnNextDueDateChanged()
		{
			if (AssociatedJobsToReschedule != null && AssociatedJobsToReschedule.Any(x => x.IsSelected))
			{
				AssociatedJobsToReschedule.Where(y => y.IsSelected).ForEach(x => x.RequestedDueDate = NextDueDate);
			}
		}

		/// <summary>
		/// Associated jobs to reschedule detail to save
		/// </summary>
		/// <returns>Represents the <see cref="RescheduleWorkOrderViaMocDetail"/></returns>
		public RescheduleWorkOrderViaMocDetail SetAssociatedJobsSave()
		{
			RescheduleWorkOrderViaMocDetail rescheduleViaMocDetail = new RescheduleWorkOrderViaMocDetail()
			{
				VesselId = _vesId,
				WorkOrderId = _workOrderId,
				AssociatedJobsToReschedule = this.GetAssociatedJobs()
			};

			return rescheduleViaMocDetail;
		}

		private List<RescheduleViaMocAssociatedJobsResponse> GetAssociatedJobs()
		{
			List<RescheduleViaMocAssociatedJobsResponse> jobsList = new List<RescheduleViaMocAssociatedJobsResponse>();

			if (AssociatedJobsToReschedule != null && AssociatedJobsToReschedule.Any())
			{
				AssociatedJobsToReschedule.ForEach(x =>
				{
					// take the selected jobs or the jobs selected prior
					if (x.IsSelected)
					{
						jobsList.Add(x.Entity);
					}

					if (this._selectedWorkOrderIds != null && this._selectedWorkOrderIds.Any())
					{

						// take all the prior selected jobs as deleted except the current work order
						if (!x.IsSelected && this._selectedWorkOrderIds.Contains(x.WorkOrderId) && x.WorkOrderId != _workOrderId)
						{
							x.IsDeleted = true;
							jobsList.Add(x.Entity);
						}
					}
				});
			}

			return jobsList;
		}

		/// <summary>
		/// Performs on cleaning up data
		/// </summary>
		public override void Cleanup()
		{
			if (AffectedAreaList != null)
			{
				AffectedAreaList.Cleanup();
				AffectedAreaList = null;
			}

			if (CurrentUser != null)
			{
				CurrentUser = null;
			}

			if (ApproveChangeRequest != null)
			{
				ApproveChangeRequest.Cleanup();
				ApproveChangeRequest = null;
			}

			if (AssociatedJobsToReschedule != null)
			{
				AssociatedJobsToReschedule.Cleanup();
				AssociatedJobsToReschedule = null;
			}

			if (ComponentDetails != null)
			{
				ComponentDetails.Cleanup();
				ComponentDetails = null;
			}

			if (ComponentHierarchy != null)
			{
				ComponentHierarchy = null;
			}

            if(SelectedType != null)
            {
                SelectedType = null;
            }

			// The command is recreated on next access, and the host callback is dropped so no
			// command refresh fires after cleanup.
			_navigateComponentDetailCommand = null;
            RaiseCommandAction = null;
			base.Cleanup();
		}
		#endregion Methods
	}
}
