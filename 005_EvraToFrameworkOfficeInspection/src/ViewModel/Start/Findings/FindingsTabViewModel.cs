/*
 * Shows and edits the findings of one office inspection and the actions under each finding.
 * Refresh takes an inspection, and CallGetInspectionFindingsByInspectionId loads its findings from
 * the data service, filters them by SelectedFilter and reselects a remembered finding. Selecting a
 * Finding loads its actions through FindingChanged. The add, edit, clear and delete commands open
 * dialogs or call the service, then reload. When every action of a finding is cleared, the finding
 * itself gets a cleared date. The _selectedfindingId and _triggerRefresh fields carry state from
 * one reload to the next, and messenger replies keyed by this tab's ID finish the work-order and
 * defect flows.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Contracts.Custom.OfficeInspection;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;



namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.Findings
{
    /// <summary>
    /// Tab view model that reacts to its own PropertyChanged events. Selection changes fan out to
    /// reloads and to re-querying every command's CanExecute.
    /// </summary>
    public sealed class FindingsTabViewModel : TabItemViewModel<OfficeInspectionItemViewModel>
    {
        #region Private Variables

        /// <summary>
        /// Callback that receives the inspection id; RefreshSideList is the only caller. It stays
        /// null when the one-argument constructor is used, and RefreshSideList then does nothing.
        /// </summary>
        private Action<string> _refreshAction;
        /// <summary>
        /// Set when a finding becomes cleared, or when a finding that is already cleared has an
        /// action toggled. The next CallGetInspectionFindingsByInspectionId resets it and hands
        /// over to RefreshSideList instead of reloading the list itself.
        /// </summary>
        private bool _triggerRefresh = false;
        /// <summary>
        /// Id of the action that EditSelected last opened for editing.
        /// </summary>
        private string _editedActionId;
        /// <summary>
        /// DefId remembered before the findings list is rebuilt, so the same finding can be
        /// selected again afterwards. It is set to null once a reload has used it, or when a filter
        /// other than key 0 is active.
        /// </summary>
        private string _selectedfindingId;
        /// <summary>
        /// DefId of the finding for which the defect form was opened. DefectAdded links a new
        /// defect only while the selected finding still has this id.
        /// </summary>
        private string _pendingDefectFindingId;

        #endregion Private Variables

        #region Constructor

        /// <summary>
        /// Each registration keyed by ID receives only messages sent under this tab's token. The
        /// defect-added handler uses a shared string token instead, so DefectAdded filters what it
        /// receives itself.
        /// </summary>
        public FindingsTabViewModel(INavigationContext context) : base(context, "FINDINGS", false)
        {
            IsDetailVisible = true;

            ContextMenu = new SpecialisedObservableCollection<MenuItem>();
            // A component picked after AttachWorkOrder arrives here under this tab's ID and starts
            // an unplanned work order for the selected finding.
            Messenger.Default.Register<SearchJobMapComponentResponseViewModel>(this, ID, NavigateUnplannedWorkOrder);
            // The dictionary reply from the component tree opened by AddDefect goes to
            // NavigateAddDefect. AddDefect passes ID as ParentId.
            Messenger.Default.Register<Dictionary<string, object>>(this, ID, NavigateAddDefect);
            // Every tab that registers here receives the message, because the token is not tab
            // specific. DefectAdded checks _pendingDefectFindingId to ignore messages meant for
            // other tabs.
            Messenger.Default.Register<string>(this, "OfficeInspectionNewDefectAdded", (x) => DefectAdded(x));
            // Any bool sent under this tab's ID is passed on as a tab refresh request.
            Messenger.Default.Register<bool>(this, ID, RefreshTabs);

            this.PropertyChanged += FindingsTabViewModel_PropertyChanged;

            // Each activation of the navigation context reloads the findings list.
            context.Activated += context_Activated;
            // Falls back to the literal label when there is no module service, no global settings,
            // or a blank form name.
            DamageFormLabel = VMService.ModuleService != null && VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.DefectFormName)
                    ? VMService.ModuleService.GlobalSettings.DefectFormName
                    : "TEC01";
        }


        /// <summary>
        /// Chains to the main constructor and adds the side-list refresh callback. Without the
        /// callback, cleared findings only update through RefreshSideList's guard, which then does
        /// nothing.
        /// </summary>
        public FindingsTabViewModel(INavigationContext context, Action<string> refreshAction) : this(context)
        {
            _refreshAction = refreshAction;
            DamageFormLabel = VMService.ModuleService != null && VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.DefectFormName)
                    ? VMService.ModuleService.GlobalSettings.DefectFormName
                    : "TEC01";
        }

        /// <summary>
        /// Design Constructor
        /// </summary>
        public FindingsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            // Design-time data only: an empty menu item wrapped as the inspection, refreshed so
            // the designer has something to bind.
            if (IsInDesignMode)
            {
                IsPscVisible = true;

                ContextMenu = new SpecialisedObservableCollection<MenuItem>();

                Refresh(
                    new OfficeInspectionItemViewModel(
                        new OfficeInspectionMenuItem
                        {
                        }, NavigationContext
                        )
                    );
            }
        }

        #endregion Constructor

        #region Public Properties

        /// <summary>
        /// The inspection whose findings are shown. Refresh sets it, and Cleanup calls Cleanup on
        /// it, so this tab owns the instance it is given.
        /// </summary>
        public OfficeInspectionItemViewModel Inspection
        {
            get { return _inspection; }
            set
            {
                Set(() => Inspection, ref _inspection, value);
            }
        }


        /// <summary>
        /// Refresh sets this true only for IMCA inspections.
        /// </summary>
        public bool IsPscVisible
        {
            get => _isPscVisible;
            set => Set(() => IsPscVisible, ref _isPscVisible, value);
        }

        /// <summary>
        /// Refresh sets this only for IMCA (false) and OMV (true) inspections. Any other type keeps
        /// the last value.
        /// </summary>
        public bool IsOMVType
        {
            get { return _isOMVType; }
            set { Set(() => IsOMVType, ref _isOMVType, value); }
        }


        public bool IsRowDetailsVisible
        {
            get => _isRowDetailsVisible;
            set => Set(() => IsRowDetailsVisible, ref _isRowDetailsVisible, value);
        }

        /// <summary>
        /// Starts true. FindingChanged sets it to false when the selected finding already has a
        /// DwoId.
        /// </summary>
        private bool _showAddTec01 = true;
        /// <summary>
        /// The setter raises no change notification. The value is the form label passed to the
        /// defect form in NavigateAddDefect.
        /// </summary>
        public string DamageFormLabel
        {
            get { return _damageFormLabel; }
            set { _damageFormLabel = value; }

        }

        public bool ShowAddTec01
        {
            get { return _showAddTec01; }
            set { Set(() => ShowAddTec01, ref _showAddTec01, value); }
        }

        /// <summary>
        /// Currently selected finding. A change raises PropertyChanged, and the handler runs
        /// FindingChanged to load its actions.
        /// </summary>
        public InspectionFindingLiteViewModel Finding
        {
            get { return _finding; }
            set
            {
                Set(() => Finding, ref _finding, value);
            }
        }

        /// <summary>
        /// Reloads replace the whole collection rather than editing it; the collection holds only
        /// the findings that pass the active filter.
        /// </summary>
        public SpecialisedObservableCollection<InspectionFindingLiteViewModel> Findings
        {
            get { return _findings; }
            set { Set(() => this.Findings, ref _findings, value); }
        }

        /// <summary>
        /// Keys 0 to 3 are filled in Initialise and match the cases of the filter switch in
        /// CallGetInspectionFindingsByInspectionId.
        /// </summary>
        public Dictionary<int, string> FindingFilters
        {
            get { return _findingFilters; }
            set { Set(() => FindingFilters, ref _findingFilters, value); }
        }

        /// <summary>
        /// Changing the filter reloads the findings from the service through the PropertyChanged
        /// handler.
        /// </summary>
        public KeyValuePair<int, string> SelectedFilter
        {
            get { return _selectedFilter; }
            set { Set(() => SelectedFilter, ref _selectedFilter, value); }
        }

        public int FindingCount
        {
            get { return _findingCount; }
            set { Set(() => FindingCount, ref _findingCount, value); }
        }

        /// <summary>
        /// A one-item collection that wraps the selected finding's entity, rebuilt by
        /// FindingChanged on each selection.
        /// </summary>
        public SpecialisedObservableCollection<InspectionFindingLite> FindingSource
        {
            get { return _findingSource; }
            set { Set(() => FindingSource, ref _findingSource, value); }
        }

        /// <summary>
        /// A change to a non-null value clears Action in the PropertyChanged handler.
        /// </summary>
        public InspectionFindingLite SelectedFindingSource
        {
            get { return _selectedFindingSource; }
            set { Set(() => SelectedFindingSource, ref _selectedFindingSource, value); }
        }

        /// <summary>
        /// Selected action of the selected finding. Each change recomputes IsClear in the
        /// PropertyChanged handler.
        /// </summary>
        public FindingActionLite Action
        {
            get { return _action; }
            set
            {
                Set(() => Action, ref _action, value);
            }
        }

        /// <summary>
        /// Mirrors the selected action's byte flag as a bool; false when no action is selected.
        /// ClearAction uses it to word its confirmation.
        /// </summary>
        public bool IsClear
        {
            get { return _isClear; }
            set { Set(() => IsClear, ref _isClear, value); }
        }

        public SpecialisedObservableCollection<FindingActionLite> Actions
        {
            get { return _actions; }
            set { Set(() => Actions, ref _actions, value); }
        }

        public string ActionHeader
        {
            get { return _actionHeader; }
            set { Set(() => ActionHeader, ref _actionHeader, value); }
        }

        public bool IsDetailVisible
        {
            get => _isDetailVisible;
            set => Set(() => IsDetailVisible, ref _isDetailVisible, value);
        }

        public SpecialisedObservableCollection<MenuItem> ContextMenu
        {
            get => _contextMenu;
            set => Set(() => ContextMenu, ref _contextMenu, value);
        }

        /// <summary>
        /// Refresh sets this true only for IMCA inspections.
        /// </summary>
        public bool IsCausesSectionVisible
        {
            get { return _isCausesSectionVisible; }
            set { Set(() => IsCausesSectionVisible, ref _isCausesSectionVisible, value); }
        }

        public double SubGridWidth
        {
            get { return _subGridWidth; }
            set { Set(() => SubGridWidth, ref _subGridWidth, value); }
        }
        
        /// <summary>
        /// Written by CanDeleteFinding every time the delete command re-queries, so it follows the
        /// command's availability.
        /// </summary>
        public bool IsDeleteVisible
        {
            get => _isdeleteVisible;
            set => Set(() => IsDeleteVisible, ref _isdeleteVisible, value);
        }

        #region Commands

        /// <summary>
        /// Each command is created on first access and cached in its backing field. Cleanup nulls
        /// the fields, and the getters then build new commands.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand<OfficeInspectionFindingsDefectDetail> ViewDefectDetailsCommand
        {
            get
            {
                return _viewDefectDetailsCommand
                    ?? (_viewDefectDetailsCommand = new GalaSoft.MvvmLight.Command.RelayCommand<OfficeInspectionFindingsDefectDetail>(ViewDefectDetails));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand<OfficeInspectionFindingsDefectDetail> NavigateRequisitionCommand
        {
            get
            {
                return _navigateRequisitionCommand
                    ?? (_navigateRequisitionCommand = new GalaSoft.MvvmLight.Command.RelayCommand<OfficeInspectionFindingsDefectDetail>(NavigateRequisition));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand AddFindingCommand
        {
            get
            {
                return _addFindingCommand
                    ?? (_addFindingCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AddFinding, CanAddFinding));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand EditFindingCommand
        {
            get
            {
                return _editFindingCommand
                    ?? (_editFindingCommand = new GalaSoft.MvvmLight.Command.RelayCommand(EditFinding, CanEditFinding));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand AttachWorkOrderCommand
        {
            get
            {
                return _attachWorkOrderCommand
                    ?? (_attachWorkOrderCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AttachWorkOrder, CanAttachWorkOrder));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand DeleteFindingCommand
        {
            get
            {
                return _deleteFindingCommand
                    ?? (_deleteFindingCommand = new GalaSoft.MvvmLight.Command.RelayCommand(DeleteFinding, CanDeleteFinding));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand AddActionCommand
        {
            get
            {
                return _addActionCommand
                    ?? (_addActionCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AddAction, CanAddAction));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand EditActionCommand
        {
            get
            {
                return _editActionCommand
                    ?? (_editActionCommand = new GalaSoft.MvvmLight.Command.RelayCommand(EditAction, CanEditAction));
            }
        }

        /// <summary>
        /// ClearAction returns a Task, so it is wrapped in a lambda for RelayCommand; the task is
        /// not awaited.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand ClearActionCommand
        {
            get
            {
                return _clearActionCommand
                    ?? (_clearActionCommand = new GalaSoft.MvvmLight.Command.RelayCommand(() => ClearAction(), CanClearAction));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand DeleteActionCommand
        {
            get
            {
                return _deleteActionCommand
                    ?? (_deleteActionCommand = new GalaSoft.MvvmLight.Command.RelayCommand(DeleteAction, CanDeleteAction));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand AddDefectCommand
        {
            get
            {
                return _addDefectCommand
                    ?? (_addDefectCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AddDefect, CanAddDefect));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand EditDefectCommand
        {
            get
            {
                return _editDefectCommand
                    ?? (_editDefectCommand = new GalaSoft.MvvmLight.Command.RelayCommand(EditDefect, CanEditDefect));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand AttachRequisitionCommand
        {
            get
            {
                return _attachRequisitionCommand
                    ?? (_attachRequisitionCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AttachRequisition, CanAttachRequisition));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand SelectionChangedCommand
        {
            get
            {
                return _selectionChangedCommand
                    ?? (_selectionChangedCommand = new GalaSoft.MvvmLight.Command.RelayCommand(SelectionChanged));
            }
        }

        /// <summary>
        /// CanEditSelected always returns true. EditSelected itself decides whether an action or
        /// the finding is edited.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand EditSelectedCommand
        {
            get
            {
                return _editSelectedCommand
                    ?? (_editSelectedCommand = new GalaSoft.MvvmLight.Command.RelayCommand(EditSelected, CanEditSelected));
            }
        }

        #endregion Commands

        #endregion Public Properties






        #region Public Methods

        /// <summary>
        /// The incoming value is ignored; true is always broadcast on the shared tab-refresh token.
        /// </summary>
        private void RefreshTabs(bool obj)
        {
            Messenger.Default.Send<bool>(true, "RefreshTabsToken");
        }

        #region Private Methods

        private void context_Activated(object sender, EventArgs eventArgs)
        {
            RefreshOnActivated();
        }

        /// <summary>
        /// Runs for every property change of this view model. Whatever the property, it ends by
        /// re-querying the commands, so their enabled state follows each selection.
        /// </summary>
        private void FindingsTabViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            switch (eventArgs.PropertyName)
            {
                case "Finding":
                    // FindingChanged is not awaited: it runs up to its first await, and the
                    // handler continues and re-queries the commands before the actions arrive.
                    FindingChanged();
                    break;
                case "SelectedFindingSource":
                    // Picking the finding row in the detail grid moves focus off any selected
                    // action.
                    if (SelectedFindingSource != null)
                        Action = null;
                    break;
                case "Action":
                    // Byte to bool: 0 gives false, and any other value, such as 1, gives true.
                    if (Action != null)
                        IsClear = Convert.ToBoolean(_action.IsClear);
                    else
                        IsClear = false;
                    break;
                case "SelectedFilter":
                    // Not awaited. The reload refetches from the service and applies the new
                    // filter.
                    CallGetInspectionFindingsByInspectionId();
                    break;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Needs the callback and an inspection with a non-empty id; otherwise nothing happens and
        /// _triggerRefresh is left as it is.
        /// </summary>
        private void RefreshSideList()
        {
            if (this._refreshAction != null && Inspection != null && Inspection.Entity != null &&
                !string.IsNullOrEmpty(Inspection.Entity.InspectionId)
               )
            {
                if (Finding != null && Finding.IsDirty)
                {
                    Finding.ClearIsDirty();
                }
                this._triggerRefresh = false;
                this._refreshAction(Inspection.Entity.InspectionId);
            }
        }

        /// <summary>
        /// Clears the IsSelected flag on every listed finding, then marks the new one. It loads the
        /// actions of the new finding and rebuilds the one-item source and the action header. A
        /// null Finding only deselects: Actions and the header keep their previous values.
        /// </summary>
        private async Task FindingChanged()
        {

            if (Findings != null)
            {
                foreach (var f in Findings)
                {
                    f.IsSelected = false;
                }
            }

            if (Finding != null)
            {
                // A finding already linked to a defect hides the add-defect button. This matches
                // CanAddDefect, which also requires an empty DwoId.
                if (!string.IsNullOrEmpty(Finding.DwoId))
                {
                    ShowAddTec01 = false;
                }
                else
                {
                    ShowAddTec01 = true;
                }

                Finding.IsSelected = true;
                // Awaited so that the action count in the header comes from the freshly loaded
                // list.
                await CallGetFindingActionsByFindingId();

                FindingSource = new SpecialisedObservableCollection<InspectionFindingLite>(new List<InspectionFindingLite>{Finding.Entity});
                // When this changes SelectedFindingSource to a non-null value, the handler sets
                // Action to null, even if the actions reload had just reselected one.
                SelectedFindingSource = FindingSource.FirstOrDefault();

                var actions= Actions != null ? Actions.Count : 0;
                // For example, reference "R-7" with 3 loaded actions gives "Actions for R-7 (3)".
                // A blank reference gives the plain title, and a null Actions list counts as 0.
                ActionHeader = !String.IsNullOrWhiteSpace(Finding.VesselReferenceNo)
                    ? $"Actions for {Finding.VesselReferenceNo} ({actions})"
                    : $"Finding Actions";
            }
        }

        private void SelectionChanged()
        {
            return;
        }

        /// <summary>
        /// Opens the add/edit dialog with a new finding filled in from the inspection. It alerts
        /// and stops when there is no inspection entity.
        /// </summary>
        private void AddFinding()
        {
            if (_inspection == null ||
                _inspection.Entity == null)
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error,
                    "Failed to open Dialog window, parameters missing.");
                return;
            }

            if (Finding != null)
            {
                // Remembers the current finding so the reload after the dialog can select it
                // again.
                _selectedfindingId = Finding.DefId;
            }

            // The due date is one calendar month after the inspection date. For example, 15 Jan
            // gives 15 Feb, and 31 Jan gives the last day of February, since AddMonths clamps to
            // the month end.
            InspectionFindingLite temp = new InspectionFindingLite
            {
                InspectionId = _inspection.Entity.InspectionId,
                VesselId = _inspection.Entity.VesselId,
                VesselName = _inspection.Entity.VesselName,
                DateIssued = _inspection.Entity.InspectionDate,
                DateDue = _inspection.Entity.InspectionDate.AddMonths(1)
            };

            // Reference numbers of the findings currently listed, which after filtering can be
            // fewer than all findings; empty when nothing is listed.
            var existingfindings = Findings != null && Findings.Any()
                ? Findings.Select(x => x.InspectionReferenceNo).ToList()
                : new List<string>();

            // The bool argument is true only for IMCA inspections. The last argument reads the
            // entity's root and direct clause setting, with false when there is no entity.
            FindingsDialogParameters dialogParameters = new FindingsDialogParameters(temp, _inspection.Entity.InspectionTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.InspectionTypes>(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.InspectionTypes.IMCA), _inspection.Entity.InspectionTypeName, existingfindings,
            _inspection.Entity.InspectionTypeId,
            _inspection != null && _inspection.Entity != null ? _inspection.Entity.IsRootAndDirectClauseMandatory : false);
            // Unity matches the override to a constructor parameter named "parameters" when it
            // builds the dialog's view model.
            var parameters = new Microsoft.Practices.Unity.ParameterOverrides {
                {"parameters", dialogParameters}
            };
            VMService.DialogService.ShowInContext("OfficeInspection", "OfficeInspectionFindingsAddEditView", parameters, NavigationContext);
        }

        /// <summary>
        /// Closes the first open callout, then opens the defect form for the clicked defect on the
        /// inspection's vessel. The form title falls back to a fixed text when no form name is set.
        /// </summary>
        private void ViewDefectDetails(OfficeInspectionFindingsDefectDetail selectedDefect)
        {
            // Only the first finding with an open callout is closed.
            if (Findings != null && Findings.Any(x => x.IsVCalloutOpen))
            {
                Findings.FirstOrDefault(x => x.IsVCalloutOpen).IsVCalloutOpen = false;
            }

            VMService.ModuleNavigationService.DefectManager.NavigateAddEditDefect(NavigationContext, this.ID,
                VesselId: _inspection.Entity.VesselId,
                defectId: selectedDefect.DefectId,
                formTitle: VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.DefectFormName)
                    ? VMService.ModuleService.GlobalSettings.DefectFormName
                    : "Technical Defect");
        }

        /// <summary>
        /// Opens the requisition screen for the clicked defect. The defect id is sent as the DwoId,
        /// together with its priority and account code.
        /// </summary>
        private void NavigateRequisition(OfficeInspectionFindingsDefectDetail selectedDefect)
        {

            if (Findings != null && Findings.Any(x => x.IsVCalloutOpen))
            {
                Findings.FirstOrDefault(x => x.IsVCalloutOpen).IsVCalloutOpen = false;
            }

            if (selectedDefect != null)
            {
                VMService.ModuleNavigationService.DefectManager.NavigateRequisition(NavigationContext,
                    new DefectWorkBasketResponse
                    {
                        DwoId = selectedDefect.DefectId,
                        Priority = selectedDefect.Priority,
                        AccountCode = selectedDefect.AccCode
                    }, Inspection.Entity.VesselId
                    );
            }
        }
        #endregion Private Methods

        /// <summary>
        /// Adding needs an inspection without a closed date and the add-finding permission from the
        /// module service.
        /// </summary>
        private bool CanAddFinding()
        {
            return _inspection != null && !_inspection.Entity.DateClosed.HasValue && VMService.ModuleService.GetSecurityKey("OfficeInspection", "61B0D296-AF0F-48C4-AA21-F3997D646321").Permission;
        }

        /// <summary>
        /// Opens the same dialog as AddFinding, but with the selected finding's entity in place of
        /// a new one.
        /// </summary>
        private void EditFinding()
        {
            if (_inspection == null ||
                _inspection.Entity == null)
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error,
                    "Failed to open Dialog window, parameters missing.");
                return;
            }

            if (Finding != null)
            {
                _selectedfindingId = Finding.DefId;
            }
            // Every listed reference number is passed, including the selected finding's own.
            var existingFindings =  Findings.Select(x => x.InspectionReferenceNo).ToList();


            FindingsDialogParameters dialogParameters = new FindingsDialogParameters(_finding.Entity,_inspection.Entity.InspectionTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<Framework.Common.Module.ViewModel.Data.Enumerations.InspectionTypes>(Framework.Common.Module.ViewModel.Data.Enumerations.InspectionTypes.IMCA),_inspection.Entity.InspectionTypeName,existingFindings,
               _inspection.Entity.InspectionTypeId,
               _inspection != null && _inspection.Entity != null ? _inspection.Entity.IsRootAndDirectClauseMandatory : false);
            var parameters = new Microsoft.Practices.Unity.ParameterOverrides {
                {"parameters", dialogParameters}
            };
            VMService.DialogService.ShowInContext("OfficeInspection", "OfficeInspectionFindingsAddEditView", parameters, NavigationContext);
        }

        /// <summary>
        /// Editing needs a selected finding, an inspection without a closed date, and the
        /// edit-finding permission.
        /// </summary>
        private bool CanEditFinding()
        {
            return _finding != null && !_inspection.Entity.DateClosed.HasValue && VMService.ModuleService.GetSecurityKey("OfficeInspection", "A84BA113-3CA3-4DF4-8F9F-DB4DA055D75E").Permission;
        }

        /// <summary>
        /// Opens component selection for the finding's vessel in the planned maintenance module. It
        /// passes this tab's ID, which is the token that NavigateUnplannedWorkOrder listens on.
        /// </summary>
        private void AttachWorkOrder()
        {
            if (_finding != null)
            {
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateSelectComponent(NavigationContext, _finding.VesselId, _finding.VesselName, ID, EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<EvraTo.DataServices.Shared.Enumerations.Vessel.VesselModules>(EvraTo.DataServices.Shared.Enumerations.Vessel.VesselModules.PlannedMaintenance));
            }
        }

        /// <summary>
        /// Needs a selected finding with vessel id and name, not yet cleared.
        /// </summary>
        private bool CanAttachWorkOrder()
        {
            return _finding != null && _finding.VesselId != null && _finding.VesselName != null && !_finding.DateCleared.HasValue;
        }

        /// <summary>
        /// Deletes only on an explicit Yes: a null or false dialog result does nothing.
        /// DeleteFindingDetail is started without being awaited.
        /// </summary>
        public void DeleteFinding()
        {
            VMService.DialogService.Confirm("Are you sure you want to delete the finding?",
                (result) =>
                {
                  if (result.HasValue && result.Value)
                        DeleteFindingDetail();
                });
        }

        /// <summary>
        /// Deletes the selected finding through the service, shows the outcome and reloads the
        /// list. A cancelled call ends quietly.
        /// </summary>
        private async Task DeleteFindingDetail()
        {
            if (_finding == null)
                return;

            if (Finding != null)
            {
                _selectedfindingId = Finding.DefId;
            }

            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy indicator is
            // released on success, failure and cancellation alike.
            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                var response = await VMService.DataService.OfficeInspectionService.DeleteInspectionFinding(_finding.Entity, token);
                // A deletion counts as done only when at least one record was affected; a null
                // response counts as a failure.
                if (response != null && response.RecordsAffected > 0)
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Information,
                        "Finding deleted successfully.");

                    // The reload remembers the deleted finding's DefId, say "F1". "F1" is missing
                    // from the new list, so FirstOrDefault yields null and no finding ends up
                    // selected. If _triggerRefresh is set, RefreshSideList runs instead.
                    await CallGetInspectionFindingsByInspectionId();
                    if (_action != null)
                    {
                        // The field is cleared directly, bypassing the setter, so no
                        // PropertyChanged fires and IsClear keeps its value.
                        _action = null;
                    }
                    RaiseCommandChanges();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error,
                        "Finding failed to delete.");
                }
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Re-queries the eleven commands that have a CanExecute depending on the selection. The
        /// view-defect, requisition-navigation, selection and edit-selected commands are left out.
        /// </summary>
        private void RaiseCommandChanges()
        {
            AddFindingCommand.RaiseCanExecuteChanged();
            AddActionCommand.RaiseCanExecuteChanged();
            EditActionCommand.RaiseCanExecuteChanged();
            ClearActionCommand.RaiseCanExecuteChanged();
            DeleteFindingCommand.RaiseCanExecuteChanged();
            DeleteActionCommand.RaiseCanExecuteChanged();
            EditFindingCommand.RaiseCanExecuteChanged();
            AddDefectCommand.RaiseCanExecuteChanged();
            EditDefectCommand.RaiseCanExecuteChanged();
            AttachRequisitionCommand.RaiseCanExecuteChanged();
            AttachWorkOrderCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Also sets IsDeleteVisible. It needs a finding whose entity has a DefId, the delete
        /// permission, and an inspection without a closed date.
        /// </summary>
        public bool CanDeleteFinding()
        {
            IsDeleteVisible = this._finding != null && this._finding.Entity != null && VMService.ModuleService.GetSecurityKey("OfficeInspection","0F7FA7F4-EAA7-43C1-A5D7-8C2DE4DAD1F5").Permission && !string.IsNullOrEmpty(_finding.Entity.DefId) && !_inspection.Entity.DateClosed.HasValue;
            return IsDeleteVisible;
        }

        /// <summary>
        /// Opens the action dialog with a new action tied to the selected finding's DefId, vessel
        /// and inspection. ActionEdited is the dialog's callback, which reloads the actions after
        /// the dialog.
        /// </summary>
        private void AddAction()
        {
            if (_finding == null)
            {
                return;
            }

            if (Finding != null)
            {
                _selectedfindingId = Finding.DefId;
            }
            FindingActionLite temp = new FindingActionLite
            {
                VesselId = _finding.VesselId,
                VesselName = _finding.VesselName,
                InspectionId = _finding.InspectionId,
                FindingId = _finding.DefId
            };

            // ActionEdited is passed as the dialog's callback.
            ActionsDialogParameters dialogParameters = new ActionsDialogParameters(() => ActionEdited(), temp);
            var parameters = new Microsoft.Practices.Unity.ParameterOverrides {
                {"parameters", dialogParameters},
                {"navigationContext", NavigationContext}
            };
            VMService.DialogService.ShowInContext("OfficeInspection", "OfficeInspectionActionsAddEditView",
                parameters, NavigationContext);
        }

        /// <summary>
        /// Actions can be added only to a finding that is not cleared, on an inspection without a
        /// closed date, with the add-action permission.
        /// </summary>
        private bool CanAddAction()
        {
            return _finding != null && !_finding.DateCleared.HasValue && !_inspection.Entity.DateClosed.HasValue && VMService.ModuleService.GetSecurityKey("OfficeInspection", "55363RENTEVIA-244A-4B6A-AF26-389BEB83DDCE").Permission;
        }

        /// <summary>
        /// Passes the selected action itself to the dialog. It relies on CanEditAction, through the
        /// command, to ensure an action is selected.
        /// </summary>
        private void EditAction()
        {
            if (Finding != null)
            {
                _selectedfindingId = Finding.DefId;
            }

            ActionsDialogParameters dialogParameters = new ActionsDialogParameters(() => ActionEdited(), _action);
            var parameters = new Microsoft.Practices.Unity.ParameterOverrides {
                {"parameters", dialogParameters},
                {"navigationContext", NavigationContext}
            };
            VMService.DialogService.ShowInContext("OfficeInspection", "OfficeInspectionActionsAddEditView",
                parameters, NavigationContext);
        }

        /// <summary>
        /// An action whose IsClear is 1 cannot be edited; it must be uncleared through ClearAction
        /// first.
        /// </summary>
        private bool CanEditAction()
        {
            return _action != null && _finding != null && _action.IsClear != 1 && !_inspection.Entity.DateClosed.HasValue && VMService.ModuleService.GetSecurityKey("OfficeInspection", "649F7EC9-77AA-4238-B1D0-A2D5300AFD05").Permission;
        }

        /// <summary>
        /// Marks every action cleared in memory. The other actions are saved first, then the
        /// finding and the currently selected Action through ClearFindingAndRefresh.
        /// </summary>
        public void ClearAllActions()
        {
            // Runs from the Yes button of ClearAction's clear-all dialog. The save chain below is
            // started without awaiting, so this method returns before any save finishes.
            foreach (FindingActionLite action in Actions)
            {
                action.IsClear = 1;
            }
            SaveOtherActionsAndRefresh();
        }

        /// <summary>
        /// Saves each action except the selected one, using a snapshot list. The first save that
        /// affects no records throws and stops the rest, so the finding and the selected action are
        /// then not saved.
        /// </summary>
        private async Task SaveOtherActionsAndRefresh()
        {
            // A default CancellationToken can never be cancelled, so the
            // OperationCanceledException handlers in this class only matter for calls that use
            // GetCurrentCancellationToken.
            CancellationToken token = new CancellationToken();
            foreach (FindingActionLite action in Actions.Where(x => x != _action).ToList())
            {
                var result = await VMService.DataService.OfficeInspectionService.SaveOfficeFindingAction(action, token);
                if (result == null || result.RecordsAffected == 0)
                {
                    throw new Exception("Save Action operation failed.");
                }
            }
            // Every action is now cleared in memory. ClearFinding therefore stamps DateCleared and
            // sets _triggerRefresh, and the save of the selected action then reloads through
            // RefreshSideList.
            await ClearFindingAndRefresh();
        }

        /// <summary>
        /// Used by the No button of the clear-all dialog and by the simple confirmation. It toggles
        /// only the selected action, then saves the finding and that action; the save is not
        /// awaited.
        /// </summary>
        public void ClearUnlcearSingleAction()
        {
            ClearUnlcearSingleAction(Action);
            ClearFindingAndRefresh();
        }

        /// <summary>
        /// Toggles the flag: 0 becomes 1, 1 becomes 0, and any other non-zero value, such as 2,
        /// reads as true and so becomes 0.
        /// </summary>
        public void ClearUnlcearSingleAction(FindingActionLite action)        
        {
            bool tempIsClear = Convert.ToBoolean(action.IsClear);
            action.IsClear = Convert.ToByte(!tempIsClear);
        }

        /// <summary>
        /// The finding is saved before the action because the action save ends with a list reload,
        /// which reads the finding's new cleared state and _triggerRefresh.
        /// </summary>
        private async Task ClearFindingAndRefresh()
        {
            await ClearFinding();
            await CallFindingActionSave();
        }

        /// <summary>
        /// Chooses between the clear-all prompt and a single clear or unclear confirmation. Only
        /// the set-up of the dialog runs inside the try block; the clearing and saving happen
        /// later, in the dialog callbacks.
        /// </summary>
        private async Task ClearAction()
        {
            try
            {
                if (Finding == null || Actions == null)
                {
                    return;
                }
                if (Finding.DateCleared.HasValue)
                {
                    // Unclearing an action of a finding that is already cleared sends the later
                    // reload through RefreshSideList.
                    _triggerRefresh = true;
                }
                // For example, action A dated 1 Jan and action B dated 1 Mar, with B selected and
                // uncleared, gives the clear-all prompt. With A selected, or with a single action,
                // the plain confirmation is shown.
                if (Action.IsClear == 0 && Actions.Count > 1 && Action.DacId == Actions.OrderByDescending(x => x.ActionDate).Select(x => x.DacId).First())
                {
                    VMService.DialogService.Custom(new EvraTo.Framework.Common.Model.DialogParametersExtended("Confirm Clear All",
                        "Do you want the full Finding to be cleared?",
                        "InspectionGeometry",
                        new ButtonCommand("Yes", ClearAllActions, null),
                        new ButtonCommand("No", ClearUnlcearSingleAction, null)));
                }
                else
                {
                    // The wording depends on IsClear, which mirrors the selected action's current
                    // state.
                    VMService.DialogService.Confirm(IsClear
                        ? "Are you sure you want to unclear the action?"
                        : "Are you sure you want to clear the action?",
                       (result) =>
                        {
                          if (result.HasValue && result.Value)
                                ClearUnlcearSingleAction();
                        });
                }
            }
            catch (Exception ex)
            {
                // Logs and then rethrows, so the failure still reaches the command that started
                // this.
                VMService.LoggerService.Error(string.Format("An error occurred calling SaveFindingAction"), ex.Message, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// Deletes only on an explicit Yes; DeleteActionDetail is started without being awaited.
        /// </summary>
        public void DeleteAction()
        {
            VMService.DialogService.Confirm("Are you sure you want to delete the action?",
                (result) =>
                {
                if (result.HasValue && result.Value)
                        DeleteActionDetail();
                });
        }

        /// <summary>
        /// Deletes the selected action, then runs ActionEdited. For example, with 3 actions of
        /// which 2 are cleared, deleting the uncleared one leaves 2 cleared actions, so the finding
        /// is cleared and the list reloaded. No busy indicator is shown here.
        /// </summary>
        private async Task DeleteActionDetail()
        {
            if (_action == null)
                return;

            CancellationToken token = GetCurrentCancellationToken();
            try
            {
                var response = await VMService.DataService.OfficeInspectionService.DeleteFindingAction(_action, token);
                if (response != null && response.RecordsAffected > 0)
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Information,
                        "Action deleted successfully.");

                    await ActionEdited();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error,
                        "Action failed to delete.");
                }
            }
            catch (OperationCanceledException)
            {
                return;
            }
        }

        /// <summary>
        /// Needs a selected action that has a DacId and the same delete permission key that
        /// CanDeleteFinding checks.
        /// </summary>
        public bool CanDeleteAction()
        {
            return this._action != null && VMService.ModuleService.GetSecurityKey("OfficeInspection","0F7FA7F4-EAA7-43C1-A5D7-8C2DE4DAD1F5").Permission && !string.IsNullOrEmpty(_action.DacId);
        }

        /// <summary>
        /// Stamps DateCleared with the current time when there is at least one action and none has
        /// IsClear 0; otherwise it sets DateCleared to null. For example, [1, 1] clears, while [1,
        /// 0] and an empty list unclear. The finding is then saved.
        /// </summary>
        private async Task ClearFinding()
        {
            // Convert.ToByte(false) is 0, so this looks for actions that are still open.
            if (Actions.Count > 0 && !Actions.Where(x => x.IsClear == Convert.ToByte(false)).Any())
            {
                _triggerRefresh = true;
                Finding.DateCleared = DateTime.Now;
            }
            else
            {
                Finding.DateCleared = null;
            }
            await CallInspectionFindingSave();
        }

        /// <summary>
        /// Needs no open inspection and no uncleared state, so the same command both clears and
        /// unclears.
        /// </summary>
        private bool CanClearAction()
        {
            return _action != null && _finding != null && VMService.ModuleService.GetSecurityKey("OfficeInspection", "2984AC73-5C69-4C15-8B9D-FB0C9BD6A2ED").Permission;
        }

        /// <summary>
        /// A defect can be added only to an uncleared finding that has no DwoId yet. CanEditDefect
        /// checks the same permission key with the opposite DwoId test.
        /// </summary>
        private bool CanAddDefect()
        {
            return _finding != null && !_finding.DateCleared.HasValue && string.IsNullOrWhiteSpace(_finding.DwoId) && VMService.ModuleService.GetSecurityKey("OfficeInspection", "DA737439-2595-46E0-8811-95F9FE5955D0").Permission;
        }

        /// <summary>
        /// Opens the component tree for the finding's vessel with this tab's ID as ParentId.
        /// NavigateAddDefect listens for dictionaries under that same token.
        /// </summary>
        private void AddDefect()
        {
            Dictionary<string, object> postParameters = new Dictionary<string, object>
            {
                {"VesselId",_finding.VesselId},
                {"VesselName",_finding.VesselName},
                {"ChangeSystemArea",false},
                {"ComponentSelectionMandatory",false},
                {"ParentId",ID},
                {"SystemAreaOriginModule", EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<EvraTo.DataServices.Shared.Enumerations.Vessel.VesselModules>(EvraTo.DataServices.Shared.Enumerations.Vessel.VesselModules.Inspections) }
            };
            VMService.ModuleNavigationService.Common.NavigateSystemAreaComponentTreeView(NavigationContext, postParameters);
        }

        private bool CanEditDefect()
        {
            return _finding != null && !_finding.DateCleared.HasValue && !string.IsNullOrWhiteSpace(_finding.DwoId) && VMService.ModuleService.GetSecurityKey("OfficeInspection", "DA737439-2595-46E0-8811-95F9FE5955D0").Permission;
        }

        private void EditDefect()
        {
            return;
        }

        /// <summary>
        /// Opens requisition creation with an empty order preview; nothing from the finding is
        /// passed.
        /// </summary>
        private void AttachRequisition()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateRequisition(new EvraTo.DataServices.Shared.Contracts.Purchasing.OrderPreview());
        }

        /// <summary>
        /// Needs a selected finding that is not yet cleared.
        /// </summary>
        private bool CanAttachRequisition()
        {
            return _finding != null && !_finding.DateCleared.HasValue;
        }
        /// <summary>
        /// An editable action takes precedence over the finding. After the action dialog opens, the
        /// _action field is cleared directly, without notification, so the next EditSelected can
        /// reach EditFinding.
        /// </summary>
        private void EditSelected()
        {
            if (CanEditAction())
            {
                EditAction();
                _editedActionId = _action.DacId;
                _action = null;
            }
            else if (CanEditFinding() && Action == null)
                EditFinding();
        }

        private bool CanEditSelected()
        {
            return true;
        }

        /// <summary>
        /// Reads the start parameters when the current view carries office-inspection start
        /// parameters. When the requested tab is this one, the add-finding dialog opens at once; it
        /// alerts if no inspection is loaded yet.
        /// </summary>
        public override void Initialise()
        {
            var parameters = NavigationContext != null && NavigationContext.CurrentView!= null && NavigationContext.CurrentView.Parameter!= null && NavigationContext.CurrentView.Parameter is EvraTo.Framework.Common.ModuleNavigation.OfficeInspection.OfficeInspectionsStartParameters ? (EvraTo.Framework.Common.ModuleNavigation.OfficeInspection.OfficeInspectionsStartParameters)NavigationContext.CurrentView.Parameter : null;
            string selectedTab = parameters != null ? parameters.SelectedTab : "";
            if (selectedTab == Title)
            {
                AddFindingCommand.Execute(null);
            }
            // The keys line up with the cases of the filter switch when findings are loaded: 0
            // all, 1 cleared, 2 outstanding, 3 overdue.
            FindingFilters = new Dictionary<int, string>
            {
                {0, "All findings"},
                {1, "Cleared"},
                {2, "Outstanding"},
                {3, "Overdue"}
            };

            // The id takes effect on the first load only while the filter key is 0; any other key
            // discards it.
            if (parameters != null)
                _selectedfindingId = parameters.SelectedId;

            base.Initialise();
        }


        /// <summary>
        /// The reload is started without being awaited.
        /// </summary>
        private void RefreshOnActivated()
        {
            CallGetInspectionFindingsByInspectionId();
            
        }

        /// <summary>
        /// A null inspection empties the lists and count and returns without calling base.Refresh.
        /// Otherwise it selects nothing, sets the type-specific flags and loads findings under the
        /// first filter. FindingFilters must already be filled, which Initialise does.
        /// </summary>
        public override async void Refresh(OfficeInspectionItemViewModel parameter)
        {
            if (parameter == null)
            {
                FindingCount = 0;
                Findings = null;
                Actions = null;
                return;
            }
            else
            {
                Inspection = parameter;

                Finding = null;
                Action = null;
                // The visibility flags change only when the inspection has a vessel name;
                // otherwise they keep their previous values.
                if (_inspection != null && !string.IsNullOrWhiteSpace(_inspection.Entity.VesselName))
                {
                    if (_inspection.Entity.InspectionTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<Framework.Common.Module.ViewModel.Data.Enumerations.InspectionTypes>(Framework.Common.Module.ViewModel.Data.Enumerations.InspectionTypes.IMCA))
                    {
                        IsPscVisible = true;
                        IsOMVType = false;
                        IsCausesSectionVisible = true;

                    }
                    else if (this.Inspection.Entity.InspectionTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<Framework.Common.Module.ViewModel.Data.Enumerations.InspectionTypes>(Framework.Common.Module.ViewModel.Data.Enumerations.InspectionTypes.OMV))
                    {
                        IsPscVisible = false;
                        IsOMVType = true;
                        IsCausesSectionVisible = false;
                    }
                    else
                    {
                        IsPscVisible = false;
                        IsCausesSectionVisible = false;
                    }
                }

                // Exactly one reload happens either way. A different filter, such as "Overdue", or
                // the initial null value, is reset to the first entry, and the handler then
                // reloads. If the first filter is already selected, the list is reloaded directly.
                if (SelectedFilter.Value != FindingFilters.First().Value)
                    SelectedFilter = FindingFilters.First();
                
                else
                    await CallGetInspectionFindingsByInspectionId();
            }

            // Runs only after the findings have loaded, because of the await above.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Unregisters the messenger handlers, detaches from the context and from its own events,
        /// and cleans up the inspection, finding and owned collections. It then drops the cached
        /// commands, which their getters would build again.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<SearchJobMapComponentResponseViewModel>(this, ID, NavigateUnplannedWorkOrder);
            Messenger.Default.Unregister<Dictionary<string, object>>(this, ID, NavigateAddDefect);
            Messenger.Default.Unregister<string>(this, "OfficeInspectionNewDefectAdded", (x) => DefectAdded(x));

            if (NavigationContext != null)
            {
                NavigationContext.Activated -= context_Activated;
            }


            this.PropertyChanged -= FindingsTabViewModel_PropertyChanged;


            if (_refreshAction != null)
            {
                _refreshAction = null;
            }
            if (_selectedFindingSource != null)
            {
                _selectedFindingSource = null;
            }
            if (_action != null)
            {
                _action = null;
            }

            

            if (_inspection != null)
            {
                // This tab calls Cleanup on the inspection view model given to Refresh.
                _inspection.Cleanup();
                _inspection = null;
            }

            if (_finding != null)
            {
                _finding.Cleanup();
                _finding = null;
            }

            if (Findings != null)
            {
                Findings.Cleanup();
                Findings = null;
            }

            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }


            if (_findingSource != null)
            {
                _findingSource.Cleanup();
                _findingSource = null;
            }

            if (ContextMenu != null)
            {
                ContextMenu.Cleanup();
                ContextMenu = null;
            }

            // Nulling the backing fields makes the next getter call create a fresh command.
            _addFindingCommand = null;
            _editFindingCommand = null;
            _attachWorkOrderCommand = null;
            _addActionCommand = null;
            _editActionCommand = null;
            _clearActionCommand = null;
            _addDefectCommand = null;
            _editDefectCommand = null;
            _attachRequisitionCommand = null;
            _selectionChangedCommand = null;
            _editSelectedCommand = null;
        }

        #region Private Methods

        #region Calls to API

        /// <summary>
        /// Reloads the findings of the current inspection from the service and applies the active
        /// filter. If a finding id is remembered, it shows the full list and reselects that
        /// finding. A null result gives an empty list.
        /// </summary>
        private async Task CallGetInspectionFindingsByInspectionId()
        {
            if (_inspection == null || _inspection.Entity == null)
            {
                return;
            }

            if (Findings != null && Findings.IsDirty)
            {
                Findings.ClearIsDirty();
            }
            if (Finding != null && Finding.IsDirty)
            {
                Finding.ClearIsDirty();
            }

            // The finding selected right now wins over any id remembered earlier.
            if (this.Finding != null)
            {
                _selectedfindingId = Finding.DefId;
            }

            // A pending trigger makes the external callback refresh the view instead, and this
            // list is not rebuilt here.
            if (_triggerRefresh)
            {
                this._triggerRefresh = false;
                RefreshSideList();
                return;
            }

            // Setting Finding to null runs FindingChanged, which only deselects rows; Actions
            // keeps its old contents until a finding is selected again.
            Finding = null;
            Findings = null;

            // Under a filter other than key 0, no finding is reselected after the reload.
            if (SelectedFilter.Key != 0)
            {
                _selectedfindingId = null;
            }

            CancellationToken token = new CancellationToken();
            List<InspectionFindingLite> findingResult = null;
            try
            {
                if (_inspection != null && _inspection.Entity != null && !string.IsNullOrWhiteSpace(_inspection.Entity.InspectionId))
                {
                    findingResult = await VMService.DataService.OfficeInspectionService.GetInspectionFindingsByInspectionId(_inspection.Entity.InspectionId, token);
                }

                if (findingResult != null)
                {
                    // Findings are wrapped as view models and sorted by their Order value before
                    // filtering.
                    var findings = new SpecialisedObservableCollection<InspectionFindingLiteViewModel>(findingResult.Select(x => new InspectionFindingLiteViewModel(x, NavigationContext)).OrderBy(x => x.Order));

                    if(findings != null)
                    {
                        if (!string.IsNullOrWhiteSpace(_selectedfindingId))
                        {
                            Findings = findings;
                            // Yields null when the remembered id is no longer in the list, for
                            // example after a delete. A match sets Finding, and FindingChanged
                            // then loads its actions.
                            Finding = Findings.Where(x => x.DefId == _selectedfindingId).FirstOrDefault();
                            _selectedfindingId = null;
                        }
                        else
                        { 
                            switch (SelectedFilter.Key)
                            {
                                case 0:
                                    Findings = findings;
                                    break;
                                case 1:
                                    // Key 1 keeps only findings that have a cleared date.
                                    Findings = new SpecialisedObservableCollection<InspectionFindingLiteViewModel>(findings.Where(x => x.DateCleared.HasValue));
                                    break;
                                case 2:
                                    // Key 2 keeps findings that have a due date but no cleared
                                    // date.
                                    Findings = new SpecialisedObservableCollection<InspectionFindingLiteViewModel>(findings.Where(x => x.DateDue.HasValue && !x.DateCleared.HasValue));
                                    break;
                                case 3:
                                    // Key 3 is like key 2, but only for due dates before today. A
                                    // finding due yesterday is kept; one due today is not.
                                    Findings = new SpecialisedObservableCollection<InspectionFindingLiteViewModel>(findings.Where(x =>
                                        x.DateDue.HasValue && x.DateDue.Value < DateTime.Today && !x.DateCleared.HasValue));
                                    break;
                            }
                        }

                        FindingCount = Findings.Count;


                    }
                }
                else
                {
                    // A null result from the service gives an empty list and a count of 0, never
                    // null.
                    Findings = new SpecialisedObservableCollection<InspectionFindingLiteViewModel>();
                    FindingCount = Findings.Count;
                }
            }
            catch (OperationCanceledException)
            {
                return;
            }
        }

        /// <summary>
        /// Reloads the actions. If the finding is not cleared and every one of its actions (at
        /// least one) has IsClear 1, it clears the finding and reloads. ClearFinding sets
        /// _triggerRefresh, so that reload goes through RefreshSideList.
        /// </summary>
        private async Task ActionEdited()
        {
            await CallGetFindingActionsByFindingId();

            if (_finding != null && !_finding.DateCleared.HasValue && Actions != null && Actions.Count > 0 && Actions.Count == Actions.Where(x => x.IsClear == 1).Count())
            {
                await ClearFinding();
                await CallGetInspectionFindingsByInspectionId();

            }
        }

        /// <summary>
        /// Reloads the selected finding's actions and reselects the previously selected action by
        /// DacId. Actions and Action are nulled first, so a null service result leaves no actions
        /// at all.
        /// </summary>
        private async Task CallGetFindingActionsByFindingId()
        {
            if (Finding == null)
            {
                return;
            }

            string selectedActionId = string.Empty;
            if (Action != null)
            {
                selectedActionId = Action.DacId;
            }
            // Through the handler, this also resets IsClear to false until an action is
            // reselected.
            Action = null;

            Actions = null;

            CancellationToken token = new CancellationToken();

            try
            {
                List<FindingActionLite> result = await VMService.DataService.OfficeInspectionService.GetFindingActionsByFindingId(Finding.DefId, token);

                if (result != null)
                {
                    Actions = new SpecialisedObservableCollection<FindingActionLite>(result);
                    if (Actions != null && !string.IsNullOrWhiteSpace(selectedActionId))
                    {
                        // Yields null when the action no longer exists, for example after it was
                        // deleted.
                        Action =  Actions.Where(x=> x.DacId == selectedActionId).FirstOrDefault();                        
                    }                    
                }
            }
            catch (OperationCanceledException)
            {
                return;
            }
        }

        /// <summary>
        /// Fetches one action by id; a cancelled call returns null.
        /// </summary>
        private async Task<FindingActionLite> CallGetFindingActionByActionId(string actionId)
        {
            CancellationToken token = new CancellationToken();
            try
            {
                FindingActionLite result = await VMService.DataService.OfficeInspectionService.GetFindingActionById(actionId, token);

                return result;
            }
            catch (OperationCanceledException)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the selected action; zero affected records throws. It then reloads the findings,
        /// which goes through RefreshSideList when _triggerRefresh is set.
        /// </summary>
        private async Task CallFindingActionSave()
        {
            CancellationToken token = new CancellationToken();

            try
            {
                var result = await VMService.DataService.OfficeInspectionService.SaveOfficeFindingAction(_action, token);

                if (result == null || result.RecordsAffected == 0)
                {
                    throw new Exception("Save Action operation failed.");
                }

                await CallGetInspectionFindingsByInspectionId();
            }
            catch (OperationCanceledException)
            {
                return;
            }
        }
        /// <summary>
        /// Saves the selected finding's entity and throws when the result reports no success.
        /// </summary>
        private async Task CallInspectionFindingSave()
        {
            CancellationToken token = new CancellationToken();

            try
            {
                var result = await VMService.DataService.OfficeInspectionService.SaveOfficeInspectionFinding(_finding.Entity, token);

                if (!result.OperationSuccess)
                {
                    throw new Exception("Save Finding operation failed.");
                }
            }
            catch (OperationCanceledException)
            {
                return;
            }
        }
        #endregion Calls to API

        #region Messenger Triggers

        /// <summary>
        /// Starts a new unplanned work order on the finding's vessel, set to add rather than view.
        /// The work order has no id yet, and its component and category come from the picked
        /// component.
        /// </summary>
        private void NavigateUnplannedWorkOrder(SearchJobMapComponentResponseViewModel selectedComponent)
        {
            Dictionary<string, object> parameter = new Dictionary<string, object>
            {
                {"VesselId", _finding.VesselId},
                {"ComponentId",selectedComponent.ComponentId},
                {"CategoryId",selectedComponent.SystemAreaId},
                {"AddSWO",true},
                {"ViewSWO",false},
                {"WorkOrderId",null},
                {"VesselName",_finding.VesselName},
                {"ComponentListKey",null}
            };
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateUnplannedWorkOrder(NavigationContext, parameter);
        }

        /// <summary>
        /// Both keys must be present, and ComponentSelectionMandatory must hold a bool; otherwise
        /// the indexer or the unboxing cast throws.
        /// </summary>
        private void NavigateAddDefect(Dictionary<string, object> parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> parameters = (Dictionary<string, object>)parameter;
                ComponentCategoryTreeResponseViewModel vesselTreeResponse = (parameters["ComponentTreeResponse"] as ComponentCategoryTreeResponseViewModel);
                bool selectedComponentMandatory = (bool)parameters["ComponentSelectionMandatory"];
                // Opens the defect form, prefilled with the selected finding's description, rank,
                // risk category and dates, only when there is an inspection with a vessel id, a
                // tree selection and a selected finding.
                if (_inspection != null &&
                    !string.IsNullOrWhiteSpace(_inspection.Entity.VesselId) && vesselTreeResponse != null && _finding != null)
                {
                    VMService.ModuleNavigationService.DefectManager.NavigateAddEditDefectFromInspection(NavigationContext, vesselTreeResponse.CategoryId, vesselTreeResponse.ComponentId, _inspection.Entity.VesselId, _inspection.Entity.VesselName, null, DamageFormLabel, vesselTreeResponse.ParentComponentId, selectedComponentMandatory, _finding.Description, _finding.Rank, _finding.RankId, _finding.RiskAssessmentCategoryId,_finding.DateIssued, _finding.DateDue, _finding.DefId, ID);
                    // Recorded so that DefectAdded links the new defect only to this finding.
                    _pendingDefectFindingId = _finding.DefId;
                }
            }
        }

        /// <summary>
        /// Links the new defect id to the selected finding and saves it. A blank id, no selected
        /// finding, or a finding this tab did not open the defect form for is ignored.
        /// </summary>
        private async Task DefectAdded(string parameter)
        {
            // The pending id is cleared before saving, so a second message for the same finding is
            // ignored.
            if (!string.IsNullOrWhiteSpace(parameter) && _finding != null && _pendingDefectFindingId != null && _finding.DefId == _pendingDefectFindingId)
            {
                _pendingDefectFindingId = null;
                _finding.DwoId = parameter;
                await CallInspectionFindingSave();
            }
        }

        #endregion Messenger Triggers

        #endregion Private Methods

        #endregion Public Methods

        #region Private Variables

        private OfficeInspectionItemViewModel _inspection;
        private bool _isPscVisible;
        private bool _isOMVType;
        private bool _isRowDetailsVisible;
        private string _damageFormLabel;
        private InspectionFindingLiteViewModel _finding;
        private SpecialisedObservableCollection<InspectionFindingLiteViewModel> _findings;
        private Dictionary<int, string> _findingFilters;
        /// <summary>
        /// Defaults to key 0 with a null value until it is set. The first Refresh therefore sees a
        /// mismatch with "All findings", sets the filter and reloads through the handler.
        /// </summary>
        private KeyValuePair<int, string> _selectedFilter;
        private int _findingCount;
        private SpecialisedObservableCollection<InspectionFindingLite> _findingSource;
        private InspectionFindingLite _selectedFindingSource;
        /// <summary>
        /// Several methods write this field directly, bypassing the Action setter; then no
        /// PropertyChanged fires and IsClear is not recomputed.
        /// </summary>
        private FindingActionLite _action;
        private bool _isClear;
        private SpecialisedObservableCollection<FindingActionLite> _actions;
        private string _actionHeader;
        private bool _isDetailVisible;
        private SpecialisedObservableCollection<MenuItem> _contextMenu;
        private bool _isCausesSectionVisible;
        private double _subGridWidth;
        private bool _isdeleteVisible;
        private RelayCommand<OfficeInspectionFindingsDefectDetail> _viewDefectDetailsCommand;
        private RelayCommand<OfficeInspectionFindingsDefectDetail> _navigateRequisitionCommand;
        private RelayCommand _addFindingCommand;
        private RelayCommand _editFindingCommand;
        private RelayCommand _attachWorkOrderCommand;
        private RelayCommand _deleteFindingCommand;
        private RelayCommand _addActionCommand;
        private RelayCommand _editActionCommand;
        private RelayCommand _clearActionCommand;
        private RelayCommand _deleteActionCommand;
        private RelayCommand _addDefectCommand;
        private RelayCommand _editDefectCommand;
        private RelayCommand _attachRequisitionCommand;
        private RelayCommand _selectionChangedCommand;
        private RelayCommand _editSelectedCommand;

        #endregion Private Variables
    }
}
