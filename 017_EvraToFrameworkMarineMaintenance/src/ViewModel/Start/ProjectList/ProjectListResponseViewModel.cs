/*
 * Wraps one ProjectListResponse row for the marine maintenance project list and exposes its fields
 * as change-notifying properties, alongside view-only extras such as linked counts, invoice totals
 * and comments. Entity-backed setters write through to the wrapped entity and mark it dirty. The
 * status flags and colour are derived once from ProjectStatusId during construction. Those flags
 * drive the CanExecute checks of the activate, deactivate and complete commands. Activate and
 * deactivate go through a yes/no confirmation, then an asynchronous service call, then an alert,
 * the OnSave callback and a Messenger broadcast, while edit, complete and log viewing navigate to
 * dialogs with a MarineMaintenanceParameter.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Maintainer.Project;
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;

using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Marine.ProjectList;
using ModuleProjectStatus = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ProjectStatus;
using StartProjectStatus = EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations.ProjectStatus;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectList
{
	/// <summary>
	/// The wrapped entity is reached through BaseEntityWrapper's Entity, and every entity-backed
	/// accessor below checks it for null before using it.
	/// </summary>
	public class ProjectListResponseViewModel : BaseEntityWrapper<ProjectListResponse>
	{
		#region Initialisation

		/// <summary>
		/// Only this constructor starts loading the current user. GetUserDetails is not awaited, so
		/// _currentUser can still be null when an activate or deactivate request is built, and the
		/// request then goes out without user and role ids.
		/// </summary>
		public ProjectListResponseViewModel(ProjectListResponse entity, INavigationContext context)
			: this(entity, context, true)
		{
			GetUserDetails();
		}

		/// <summary>
		/// Wraps an existing entity and passes false as the third base argument, unlike the
		/// new-entity constructor below. It then derives the status flags from the entity's
		/// ProjectStatusId.
		/// </summary>
		public ProjectListResponseViewModel(ProjectListResponse entity, INavigationContext context, bool isStartMarkingDirty)
			: base(entity, context, false, isStartMarkingDirty, true)
		{
			OnInitialised();
		}

		public ProjectListResponseViewModel(INavigationContext context)
			: this(context, true)
		{
			
		}

		/// <summary>
		/// Wraps a freshly created ProjectListResponse. Unless its ProjectStatusId matches one of
		/// the three known status keys, the flags stay false and every status-gated command stays
		/// disabled.
		/// </summary>
		public ProjectListResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
			: base(new ProjectListResponse(), context, true, isStartMarkingDirty, true)
		{
			OnCreated();
			OnInitialised();
		}

		/// <summary>
		/// Runs no base constructor that takes an entity, and calls neither OnInitialised nor
		/// GetUserDetails, so the status flags stay false and _currentUser stays null.
		/// </summary>
		public ProjectListResponseViewModel() { }

		private void OnCreated()
		{
			
		}

		private void OnInitialised() 
		{
			// Flags are derived only here, at construction. A later ProjectStatusId change does
			// not recompute them, because its changed hook is empty.
			SetProjectStatusKpi();
		}

		#endregion

		#region Propeties

        /// <summary>
        /// Invoked with ProjectId after a successful activate or deactivate. Cleanup clears it so
        /// the owner is no longer referenced.
        /// </summary>
        public Action<string> OnSave;

        /// <summary>
        /// Read-only. Only SetProjectStatusKpi writes the backing field, and it raises the change
        /// itself.
        /// </summary>
        public KPI StatusColor
        {
            get { return _statusColor; }
        }

        private KPI _statusColor;

        /// <summary>
        /// When the status matches a known key, SetProjectStatusKpi leaves exactly one of the three
        /// flags true. CanActivate, CanDeactivate and CanComplete read these flags.
        /// </summary>
        public bool IsStatusComplete
        {
            get { return _isStatusComplete; }
            set
            {
                Set(() => IsStatusComplete, ref _isStatusComplete, value);
            }
        }
        private bool _isStatusComplete;

        public bool IsStatusActive
        {
            get { return _isStatusActive; }
            set
            {
                Set(() => IsStatusActive, ref _isStatusActive, value);
            }
        }
        private bool _isStatusActive;

        public bool IsStatusDeActive
        {
            get { return _isStatusDeActive; }
            set
            {
                Set(() => IsStatusDeActive, ref _isStatusDeActive, value);
            }
        }
        private bool _isStatusDeActive;

        /// <summary>
        /// The three linked-count view models are assigned from outside this class, and Cleanup
        /// cleans up and releases each of them.
        /// </summary>
        public ProjectLinkedDefectCountResViewModel ProjectLinkedDefectCount
        {
            get { return _projectLinkedDefectCount; }
            set
            {
                Set(() => ProjectLinkedDefectCount, ref _projectLinkedDefectCount, value);
            }
        }
        private ProjectLinkedDefectCountResViewModel _projectLinkedDefectCount;

        public ProjectLinkedOrdersCountResViewModel ProjectLinkedOrdersCount
        {
            get { return _projectLinkedOrdersCount; }
            set
            {
                Set(() => ProjectLinkedOrdersCount, ref _projectLinkedOrdersCount, value);
            }
        }
        private ProjectLinkedOrdersCountResViewModel _projectLinkedOrdersCount;

        public ProjectLinkedInvoiceCountResViewModel ProjectLinkedInvoiceCount
        {
            get { return _projectLinkedInvoiceCount; }
            set
            {
                Set(() => ProjectLinkedInvoiceCount, ref _projectLinkedInvoiceCount, value);
            }
        }
        private ProjectLinkedInvoiceCountResViewModel _projectLinkedInvoiceCount;

        public SpecialisedObservableCollection<InvoiceDetailsResponseViewModel> LinkedInvoiceDetailsList
        {
            get { return _linkedInvoiceDetailsList; }
            set
            {
                // MvvmLight's Set returns true only when the reference actually changes, so the
                // total is re-announced only for a different list.
                if (Set(() => LinkedInvoiceDetailsList, ref _linkedInvoiceDetailsList, value))
                {
                    // The total is re-announced only when the non-blank currency ids collapse to
                    // exactly one value. For example, two invoices in the same currency plus one
                    // with a blank currency give one distinct id and raise the change. Two
                    // different currencies give two ids, and a list with no non-blank currency
                    // gives zero; both skip it.
                    if (LinkedInvoiceDetailsList.Where(x => !String.IsNullOrWhiteSpace(x.currencyId))
                        .Select(x => x.currencyId).Distinct().Count() == 1)
                        RaisePropertyChanged(() => TotalProjectCost);
                }
            }
        }
        private SpecialisedObservableCollection<InvoiceDetailsResponseViewModel> _linkedInvoiceDetailsList;

        public decimal? TotalProjectCost
        {
            get
            {                
                // Recomputed on every read. A null or empty list gives null; otherwise baseAmount
                // values are summed with nulls counted as zero, then rounded to two places with
                // Math.Round's default banker's rounding. For example, 10.005, 5 and null sum to
                // 15.005, which rounds to 15.00.
                _totalProjectCost = LinkedInvoiceDetailsList == null || !LinkedInvoiceDetailsList.Any() ? (decimal?)null : Math.Round(LinkedInvoiceDetailsList.Select(x => x.baseAmount.GetValueOrDefault()).Sum(), 2);
                return _totalProjectCost;
            }
        }
        private decimal? _totalProjectCost;

        /// <summary>
        /// Set independently of the invoice list; nothing here derives it from the invoices'
        /// currency ids.
        /// </summary>
        public string TotalProjectCurrency
        {
            get { return _totalProjectCurrency; }
            set
            {
                Set(() => TotalProjectCurrency, ref _totalProjectCurrency, value);
            }
        }
        private string _totalProjectCurrency;

        public ProjectHeaderDetailResponseViewModel HeaderDetails
        {
            get { return _headerDetails; }
            set
            {
                Set(() => HeaderDetails, ref _headerDetails, value);
            }
        }
        private ProjectHeaderDetailResponseViewModel _headerDetails;
		
        /// <summary>
        /// ProjectComments, CompletionComments, SortIndex, ProjectStatus and CategoryName live only
        /// on this view model. They never touch Entity and do not mark it dirty.
        /// </summary>
        public string ProjectComments
        {
            get { return _projectComments; }
            set
            {
                Set(() => ProjectComments, ref _projectComments, value);
            }
        }
        private string _projectComments;
		
        public string CompletionComments
        {
            get { return _completionComments; }
            set
            {
                Set(() => CompletionComments, ref _completionComments, value);
            }
        }
        private string _completionComments;
		
        public int SortIndex
        {
            get { return _sortIndex; }
            set
            {
                Set(() => SortIndex, ref _sortIndex, value);
            }
        }
        private int _sortIndex;

        /// <summary>
        /// Display text only; SetProjectStatusKpi compares ProjectStatusId, not this value.
        /// </summary>
        public string ProjectStatus
        {
            get { return _projectStatus; }
            set
            {
                Set(() => ProjectStatus, ref _projectStatus, value);
            }
        }
        private string _projectStatus;

		public string CategoryName
        {
            get { return _categoryName; }
            set
            {
                Set(() => CategoryName, ref _categoryName, value);
            }
        }
        private string _categoryName;		
		/// <summary>
		/// Every property from here down to VesName follows one pattern. The getter returns null
		/// when Entity is null. The setter first lets the Changing hook rewrite value by ref,
		/// writes it and marks dirty through AddConditionalIsDirty only when it differs from the
		/// stored value, then raises PropertyChanged even when nothing changed. With no Entity the
		/// setter does nothing at all.
		/// </summary>
		public System.String ProjectId 
		{ 
			get { return Entity != null ? Entity.projectId : null; } 
			set 
			{
			    if (Entity != null)
			    {
			        OnProjectIdChanging(ref value);
			        if (!Object.Equals(Entity.projectId, value))
			        {
			            Entity.projectId = value;
			            AddConditionalIsDirty();
			            OnProjectIdChanged();
			        }
			        RaisePropertyChanged(() => ProjectId);
			    }
			}
		} 
		

		public System.String ProjectName 
		{ 
			get { return Entity != null ? Entity.projectName : null; } 
			set 
			{
			    if (Entity != null)
			    {
			        OnProjectNameChanging(ref value);
			        if (!Object.Equals(Entity.projectName, value))
			        {
			            Entity.projectName = value;
			            AddConditionalIsDirty();
			            OnProjectNameChanged();
			        }
			        RaisePropertyChanged(() => ProjectName);
			    }
			}
		} 
		

		public System.String ProjectCode 
		{ 
			get { return Entity != null ? Entity.projectCode : null; } 
			set 
			{
			    if (Entity != null)
			    {
			        OnProjectCodeChanging(ref value);
			        if (!Object.Equals(Entity.projectCode, value))
			        {
			            Entity.projectCode = value;
			            AddConditionalIsDirty();
			            OnProjectCodeChanged();
			        }
			        RaisePropertyChanged(() => ProjectCode);
			    }
			}
		} 
		

		public System.Nullable<System.DateTime> FromDate 
		{ 
			// With no Entity this yields DateTime.MinValue as a non-null value rather than null,
			// and ToDate behaves the same way.
			get { return Entity != null ? Entity.fromDate : default(System.DateTime); } 
			set 
			{
			    if (Entity != null)
			    {
			        OnFromDateChanging(ref value);
			        if (!Object.Equals(Entity.fromDate, value))
			        {
			            Entity.fromDate = value;
			            AddConditionalIsDirty();
			            OnFromDateChanged();
			        }
			        RaisePropertyChanged(() => FromDate);
			    }
			}
		} 
		

		public System.Nullable<System.DateTime> ToDate 
		{ 
			get { return Entity != null ? Entity.toDate : default(System.DateTime); } 
			set 
			{
			    if (Entity != null)
			    {
			        OnToDateChanging(ref value);
			        if (!Object.Equals(Entity.toDate, value))
			        {
			            Entity.toDate = value;
			            AddConditionalIsDirty();
			            OnToDateChanged();
			        }
			        RaisePropertyChanged(() => ToDate);
			    }
			}
		} 
		
		
		/// <summary>
		/// Changing this after construction does not update the status flags, StatusColor or
		/// command availability.
		/// </summary>
		public System.String ProjectStatusId 
		{ 
			get { return Entity != null ? Entity.projectStatusId : null; } 
			set 
			{
			    if (Entity != null)
			    {
			        OnProjectStatusIdChanging(ref value);
			        if (!Object.Equals(Entity.projectStatusId, value))
			        {
			            Entity.projectStatusId = value;
			            AddConditionalIsDirty();
			            OnprojectStatusIdChanged();
			        }
			        RaisePropertyChanged(() => ProjectStatusId);
			    }
			}
		}
		

		public System.String CategoryId 
		{ 
			get { return Entity != null ? Entity.categoryId : null; } 
			set 
			{
			    if (Entity != null)
			    {
			        OnCategoryIdChanging(ref value);
			        if (!Object.Equals(Entity.categoryId, value))
			        {
			            Entity.categoryId = value;
			            AddConditionalIsDirty();
			            OnCategoryIdChanged();
			        }
			        RaisePropertyChanged(() => CategoryId);
			    }
			}
		} 
		

		public System.String CreatedByUserId 
		{ 
			get { return Entity != null ? Entity.createdByUserId : null; } 
			set 
			{
			    if (Entity != null)
			    {
			        OnCreatedByUserIdChanging(ref value);
			        if (!Object.Equals(Entity.createdByUserId, value))
			        {
			            Entity.createdByUserId = value;
			            AddConditionalIsDirty();
			            OnCreatedByUserIdChanged();
			        }
			        RaisePropertyChanged(() => CreatedByUserId);
			    }
			}
		} 
		

		public System.String CreatedByUserName 
		{ 
			get { return Entity != null ? Entity.createdByUserName : null; } 
			set 
			{
			    if (Entity != null)
			    {
			        OnCreatedByUserNameChanging(ref value);
			        if (!Object.Equals(Entity.createdByUserName, value))
			        {
			            Entity.createdByUserName = value;
			            AddConditionalIsDirty();
			            OnCreatedByUserNameChanged();
			        }
			        RaisePropertyChanged(() => CreatedByUserName);
			    }
			}
		} 
		

		/// <summary>
		/// Unlike the date properties, this getter returns null when Entity is null.
		/// </summary>
		public System.Nullable<System.Int32> TotalRecordCount 
		{ 
			get { return Entity != null ? Entity.totalRecordCount : default(System.Int32?); } 
			set 
			{
			    if (Entity != null)
			    {
			        OntotalRecordCountChanging(ref value);
			        if (!Object.Equals(Entity.totalRecordCount, value))
			        {
			            Entity.totalRecordCount = value;
			            AddConditionalIsDirty();
			            OntotalRecordCountChanged();
			        }
			        RaisePropertyChanged(() => TotalRecordCount);
			    }
			}
		} 
		

		public System.String VesId 
		{ 
			get { return Entity != null ? Entity.vesId : null; } 
			set 
			{
			    if (Entity != null)
			    {
			        OnvesIdChanging(ref value);
			        if (!Object.Equals(Entity.vesId, value))
			        {
			            Entity.vesId = value;
			            AddConditionalIsDirty();
			            OnvesIdChanged();
			        }
			        RaisePropertyChanged(() => VesId);
			    }
			}
		} 
		

		public System.String VesName 
		{ 
			get { return Entity != null ? Entity.vesName : null; } 
			set 
			{
			    if (Entity != null)
			    {
			        OnvesNameChanging(ref value);
			        if (!Object.Equals(Entity.vesName, value))
			        {
			            Entity.vesName = value;
			            AddConditionalIsDirty();
			            OnvesNameChanged();
			        }
			        RaisePropertyChanged(() => VesName);
			    }
			}
		}		

        /// <summary>
        /// Local to the view model. It is passed to the edit and complete dialogs, and it is used
        /// as the Messenger token after an activation change, so listeners registered with the same
        /// token receive the ProjectId.
        /// </summary>
        public string ParentId
        {
            get { return _parentId; }
            set
            {
                Set(() => ParentId, ref _parentId, value);
            }
        }

        private string _parentId;
        #endregion

        #region Command



        public RelayCommand ActivateCommand
        {
            // Created lazily on first access. CanExecute reads IsStatusDeActive, so the command is
            // enabled only while the project is Deactive. RaiseCommandChanges must run for bound
            // buttons to pick up a change.
            get { return _activateCommand ?? (_activateCommand = new RelayCommand(Activate, CanActivate)); }
        }
        private RelayCommand _activateCommand;

        public RelayCommand DeactivateCommand
        {
            get { return _deactivateCommand ?? (_deactivateCommand = new RelayCommand(Deactivate, CanDeactivate)); }
        }
        private RelayCommand _deactivateCommand;

        public RelayCommand CompleteCommand
        {
            get { return _completeCommand ?? (_completeCommand = new RelayCommand(Complete, CanComplete)); }
        }
        private RelayCommand _completeCommand;

        /// <summary>
        /// Has no CanExecute predicate, so it is always enabled; ViewLogs itself does nothing for a
        /// blank ProjectId.
        /// </summary>
        public RelayCommand LogsViewCommand
        {
            get { return _logsViewCommand ?? (_logsViewCommand = new RelayCommand(ViewLogs)); }
        }
        private RelayCommand _logsViewCommand;

        #endregion

        #region Info change

        /// <summary>
        /// Invoked when <see cref="ProjectId" /> is changing
        /// </summary>
        private void OnProjectIdChanging(ref System.String value)
        {
        }

        /// <summary>
        /// Invoked when <see cref="ProjectId" /> has changed
        /// </summary>

        private void OnProjectIdChanged()
        {
        }
        /// <summary>
        /// Invoked when <see cref="ProjectName" /> is changing
        /// </summary>
        private void OnProjectNameChanging(ref System.String value)
        {
        }

        /// <summary>
        /// Invoked when <see cref="ProjectName" /> has changed
        /// </summary>

        private void OnProjectNameChanged()
        {
        }
        /// <summary>
        /// Invoked when <see cref="ProjectCode" /> has changed
        /// </summary>

        private void OnProjectCodeChanged()
        {
        }
        /// <summary>
        /// Invoked when <see cref="ProjectCode" /> is changing
        /// </summary>
        private void OnProjectCodeChanging(ref System.String value)
        {
        }
        /// <summary>
        /// Invoked when <see cref="FromDate" /> is changing
        /// </summary>
        private void OnFromDateChanging(ref System.Nullable<System.DateTime> value)
        {
        }

        /// <summary>
        /// Invoked when <see cref="FromDate" /> has changed
        /// </summary>

        private void OnFromDateChanged()
        {
        }
        /// <summary>
        /// Invoked when <see cref="ToDate" /> is changing
        /// </summary>
        private void OnToDateChanging(ref System.Nullable<System.DateTime> value)
        {
        }

        /// <summary>
        /// Invoked when <see cref="ToDate" /> has changed
        /// </summary>

        private void OnToDateChanged()
        {
        }
        /// <summary>
        /// Invoked when <see cref="ProjectStatusId" /> has changed
        /// </summary>

        private void OnprojectStatusIdChanged()
        {
        }
		
        /// <summary>
        /// Invoked when <see cref="ProjectStatusId" /> is changing
        /// </summary>
        private void OnProjectStatusIdChanging(ref System.String value)
        {
        }		
        /// <summary>
        /// Invoked when <see cref="CategoryId" /> has changed
        /// </summary>

        private void OnCategoryIdChanged()
        {
        }
        /// <summary>
        /// Invoked when <see cref="CategoryId" /> is changing
        /// </summary>
        private void OnCategoryIdChanging(ref System.String value)
        {
        }

        /// <summary>
        /// Invoked when <see cref="CreatedByUserId" /> is changing
        /// </summary>
        private void OnCreatedByUserIdChanging(ref System.String value)
        {
        }

        /// <summary>
        /// Invoked when <see cref="CreatedByUserId" /> has changed
        /// </summary>

        private void OnCreatedByUserIdChanged()
        {
        }
        /// <summary>
        /// Invoked when <see cref="CreatedByUserName" /> has changed
        /// </summary>

        private void OnCreatedByUserNameChanged()
        {
        }
        /// <summary>
        /// Invoked when <see cref="CreatedByUserName" /> is changing
        /// </summary>
        private void OnCreatedByUserNameChanging(ref System.String value)
        {
        }
		/// <summary>
		/// Compares ProjectStatusId with the StartProjectStatus keys from EnumsHelper. When the id
		/// matches none of Active, Completed or Deactive, nothing is assigned and the flags and
		/// colour keep their prior values, yet the StatusColor change is still raised.
		/// </summary>
		private void SetProjectStatusKpi()
		{
			if (ProjectStatusId == EnumsHelper.GetKeyValue(StartProjectStatus.Active))
			{
				// The flags are set through their properties, so each raises PropertyChanged,
				// while _statusColor is written directly and announced once at the end.
				_statusColor = KPI.Red;
				IsStatusComplete = false;
				IsStatusActive = true;
				IsStatusDeActive = false;
			}
			else if (ProjectStatusId == EnumsHelper.GetKeyValue(StartProjectStatus.Completed))
			{
				_statusColor = KPI.Green;
				IsStatusComplete = true;
				IsStatusActive = false;
				IsStatusDeActive = false;
			}
			else if (ProjectStatusId == EnumsHelper.GetKeyValue(StartProjectStatus.Deactive))
			{
				_statusColor = KPI.White;
				IsStatusComplete = false;
				IsStatusActive = false;
				IsStatusDeActive = true;
			}
			RaisePropertyChanged(() => StatusColor);
		}
        /// <summary>
        /// Invoked when <see cref="TotalRecordCount" /> is changing
        /// </summary>
        private void OntotalRecordCountChanging(ref System.Nullable<System.Int32> value)
        {
        }

        /// <summary>
        /// Invoked when <see cref="TotalRecordCount" /> has changed
        /// </summary>

        private void OntotalRecordCountChanged()
        {
        }
        /// <summary>
        /// Invoked when <see cref="VesName" /> has changed
        /// </summary>

        private void OnvesNameChanged()
        {
        }
        /// <summary>
        /// Invoked when <see cref="VesName" /> is changing
        /// </summary>
        private void OnvesNameChanging(ref System.String value)
        {
        }

        /// <summary>
        /// Invoked when <see cref="VesId" /> has changed
        /// </summary>

        private void OnvesIdChanged()
        {
        }
        /// <summary>
        /// Invoked when <see cref="VesId" /> is changing
        /// </summary>
        private void OnvesIdChanging(ref System.String value)
        {
        }

        #endregion

        #region Internal methods

		/// <summary>
		/// Commands are created lazily, so only those already accessed are notified. The base
		/// commands are refreshed last.
		/// </summary>
		protected  override void RaiseCommandChanges()
        {
            if (_activateCommand != null)
            {
                _activateCommand.RaiseCanExecuteChanged();
            }
            if (_deactivateCommand != null)
            {
                _deactivateCommand.RaiseCanExecuteChanged();
            }
            if (_completeCommand != null)
            {
                _completeCommand.RaiseCanExecuteChanged();
            }
            if (_logsViewCommand != null)
            {
                _logsViewCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges(); 
        }

       
        /// <summary>
        /// The entity argument is not used. The dialog receives this view model's ParentId and
        /// ProjectId with IsEdit set.
        /// </summary>
        protected override void ExecuteEdit(ProjectListResponse entity)
        {
            MarineMaintenanceParameter parameter = new MarineMaintenanceParameter() { ParentId = this.ParentId, IsEdit = true,ProjectId=this.ProjectId};
            this.VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddProjectDialogView(this.NavigationContext, parameter);
        }

        private bool CanActivate()
        {
            return IsStatusDeActive;
        }
        /// <summary>
        /// Does not call the service directly. It opens a confirmation dialog, and only a Yes reply
        /// leads to ActivateDeactivateAsync.
        /// </summary>
        private void Activate()
        {
            ActivateDeactivateProject(true);
        }

        /// <summary>
        /// Only an explicit true proceeds; false or null leaves the project unchanged. The returned
        /// task is not awaited, so this callback returns before the service call ends.
        /// </summary>
        private void OnActivateConfirmationClosed(bool? activate)
        {
            if (activate == true)
                ActivateDeactivateAsync(true);
        }

        /// <summary>
        /// Marks busy, sends the request, and releases busy in finally so the busy count stays
        /// balanced on failure; only then does it report. A cancelled call leaves result false and
        /// so shows the error alert. Any other exception escapes after RemoveIsBusy and skips both
        /// alerts.
        /// </summary>
        private async System.Threading.Tasks.Task ActivateDeactivateAsync(bool isActive)
        {
            AddIsBusy();
            bool result = false;
            try
            {
                // The status id comes from the module-level ProjectStatus enum, not from the
                // StartProjectStatus enum that SetProjectStatusKpi compares against.
                var request = new ActivateDeactivateProjectRequest()
                {
                    projectId = ProjectId,
                    isActive = true,
                    statusId = isActive?EnumsHelper.GetKeyValue(ModuleProjectStatus.Active):EnumsHelper.GetKeyValue(ModuleProjectStatus.Deactive)
                };
                if (_currentUser != null)
                {
                    request.userId = _currentUser.UserId;
                    request.roleIdentifier = _currentUser.PrimaryRole.RoleId;
                }
                result = await VMService.DataService.VesselAPI.ActivateDeactivateProject(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                //Call was canceled
            }
            finally
            {
                RemoveIsBusy();
            }
            // On success this row's ProjectStatusId and flags are not changed here. The OnSave
            // callback runs first, then ProjectId is broadcast under the _parentId token.
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, isActive ? "Project activated auccessful" : "Project De-Activated successful");
                if(this.OnSave!=null)
                {
                    OnSave(this.ProjectId);
                }
                Messenger.Default.Send(ProjectId, _parentId);

            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, isActive ? "Project activation failed" : "Project De-Activation failed");
            }
        }

        /// <summary>
        /// Enabled only while the project is Active; CanComplete uses the same check.
        /// </summary>
        private bool CanDeactivate()
        {
            return IsStatusActive;
        }
        private void Deactivate()
        {
            ActivateDeactivateProject(false);
        }
        private void OnDeactivateConfirmationClosed(bool? deactivate)
        {
            if (deactivate == true)
                ActivateDeactivateAsync(false);
        }
        /// <summary>
        /// The two branches differ only in the message text and in which Closed handler receives
        /// the reply, so each reply returns with its own direction.
        /// </summary>
        private void ActivateDeactivateProject(bool isActivate)
        {
            if (isActivate)
            {
                VMService.DialogService.Confirm(new EvraTo.Framework.Common.Model.DialogParameters()
                {
                    Closed = OnActivateConfirmationClosed,
                    Content = "Are you sure you want to activate selected project?",
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No"
                });
            }
            else
            {
                VMService.DialogService.Confirm(new EvraTo.Framework.Common.Model.DialogParameters()
                {
                    Closed = OnDeactivateConfirmationClosed,
                    Content = "Are you sure you want to deactivate selected project?",
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No"
                });
            }
        }
        private bool CanComplete()
        {
            return IsStatusActive;
        }
        /// <summary>
        /// Opens the completion dialog with ParentId and ProjectId, and does nothing for a blank
        /// ProjectId. This row's status is not changed here.
        /// </summary>
        private void Complete()
        {
            if (!string.IsNullOrWhiteSpace(this.ProjectId))
            {
                MarineMaintenanceParameter parameter = new MarineMaintenanceParameter() {  ParentId = this.ParentId , ProjectId = ProjectId };
                this.VMService.ModuleNavigationService.MarineMaintenance.NavigateToCompleteProjectDialogView(this.NavigationContext, parameter);
            }
        }

		/// <summary>
		/// Passes only ProjectId; unlike edit and complete, no ParentId goes to the logs dialog.
		/// </summary>
		private void ViewLogs()
		{
			if (!string.IsNullOrWhiteSpace(this.ProjectId))
			{
				MarineMaintenanceParameter parameter = new MarineMaintenanceParameter()
				{ ProjectId = ProjectId };
				this.VMService.ModuleNavigationService.MarineMaintenance.NavigateToProjectLogsDialogView(this.NavigationContext, parameter);
			}
		}

        /// <summary>
        /// The result lands in _currentUser whenever the session lookup completes, since the caller
        /// does not await it.
        /// </summary>
        private async Task GetUserDetails()
        {
            _currentUser = await VMService.UserSessionData.GetCurrentUser();
        }
        /// <summary>
        /// Null until GetUserDetails finishes. It stays null for instances built by any constructor
        /// other than the two-argument entity one.
        /// </summary>
        private User _currentUser;
        /// <summary>
        /// Drops the activate, deactivate and complete commands, so a later access builds fresh
        /// ones. It then cleans up and releases each child view model and the invoice list, clears
        /// OnSave, and calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            _deactivateCommand = null;
            _activateCommand = null;
            _completeCommand = null;
            if (_projectLinkedInvoiceCount != null)
            {
                _projectLinkedInvoiceCount.Cleanup();
                _projectLinkedInvoiceCount = null;
            }
            if (_projectLinkedDefectCount != null)
            {
                _projectLinkedDefectCount.Cleanup();
                _projectLinkedDefectCount = null;
            }
            if (_projectLinkedOrdersCount != null)
            {
                _projectLinkedOrdersCount.Cleanup();
                _projectLinkedOrdersCount = null;
            }
            if (_headerDetails != null)
            {
                _headerDetails.Cleanup();
                _headerDetails = null;
            }
            if (_linkedInvoiceDetailsList != null)
            {
                _linkedInvoiceDetailsList.Cleanup();
                _linkedInvoiceDetailsList = null;
            }
            OnSave = null;
            base.Cleanup();
        }

        #endregion
    }
}
