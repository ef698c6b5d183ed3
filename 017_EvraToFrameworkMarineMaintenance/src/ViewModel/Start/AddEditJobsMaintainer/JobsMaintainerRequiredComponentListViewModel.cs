/*
 * Keeps the rows of a job's component grid, one GenericScheduleTaskViewModel per mapped component,
 * in step with the GenericJobDetailViewModel handed to the constructor. Components, parameter
 * lists and signals from other view models arrive through MvvmLight Messenger registrations made
 * in the constructor. Some are keyed by this instance's ID and the rest by fixed string tokens,
 * and Cleanup removes the same eight registrations. Adding, rebuilding or unmapping rows also
 * updates the shared entity: persisted schedule tasks are flagged deleted and the parameter list
 * is replaced. The parameter columns are then rebuilt, command availability is refreshed, and
 * OnValueChanged is raised so the owner can track edits. Copy commands push values from the
 * selected row to the other rows. The map-component command checks the shared job's type and
 * intervals before it opens its dialog.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CefSharp;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.RVM;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModel.PlannedMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using JobType = EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations.JobType;


namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    /// <summary>
    /// ViewModel class that represents a collection of GenericScheduleTaskViewModel objects
    /// </summary>
    public class JobsMaintainerRequiredComponentListViewModel :
        BaseEntityCollection<GenericScheduleTaskViewModel>
    {
        #region Members
        /// <summary>
        /// Occurs when [SelecedItemChanged]
        /// </summary>
        public Action SelecedItemChanged;

        /// <summary>
        /// Entity form of the parameters last received by AddJobParameters, handed unchanged to the
        /// manage-parameters navigation in ManageParameter.
        /// </summary>
        private List<RoundsJobParameter> _parameters;
        /// <summary>
        /// Rounds-job flag. It is seeded from SharedObject in the constructor, overwritten by the
        /// RoundsJobChangedToken message, and reset from SharedObject after RemoveAllComponents.
        /// </summary>
        private bool _isRoundsJob;
        /// <summary>
        /// Set by UpdateAllComponents. It is false only when the shared job type is the
        /// condition-monitoring task type and no CbtId is chosen. While it is false, OnCbmChanged
        /// rebuilds the rows, and it starts out false, so a CBM change received before any update
        /// request also rebuilds.
        /// </summary>
        private bool _refreshComponentMapView;
        /// <summary>
        /// Counter flag. GetCountersVisibilities sets it when any non-deleted, non-calendar
        /// interval has this type. SetMultipleCountersValues also demands a positive value. Each
        /// row's SetJobIntervalType and the map-component dialog receive it.
        /// </summary>
        private bool _isRunningHours;

        /// <summary>
        /// Value Changed Event
        /// </summary>
        public Action OnValueChanged;
        /// <summary>
        /// Revolutions counter flag, computed the same way as the running-hours flag.
        /// </summary>
        private bool _isRevolutions;
        /// <summary>
        /// Events counter flag, computed the same way as the running-hours flag.
        /// </summary>
        private bool _isEvents;
        /// <summary>
        /// Supplies VesselId for the manage-parameters navigation.
        /// </summary>
        private string _vesselId;
        private string _vesselName;
        #endregion

        #region Private Members
        /// <summary>
        /// True when SetMultipleCountersValues finds a non-deleted calendar-based job interval.
        /// While it is true, that method leaves the three counter flags at their previous values.
        /// </summary>
        private bool _isCalendar;
        private SpecialisedObservableCollection<ParameterGenericColumn> _columnList;
        private GenericJobDetailViewModel _sharedObject;
        private bool _isInViewMode;
        /// <summary>
        /// These lookup lists are handed by reference to every row made in
        /// AddScheduleTasksToCollection and AddNewComponent. SetIntervalDetails also uses them to
        /// fill a row's interval drop-downs.
        /// </summary>
        private List<Lookup> _calendarBasedList;
        private List<Lookup> _counterBasedList;
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _jobIntervalTypeList;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the list of Planned Maintenance columns.
        /// </summary>
        public SpecialisedObservableCollection<ParameterGenericColumn> ColumnList
        {
            get { return _columnList; }
            // Set from MvvmLight raises PropertyChanged only when the new value differs from the
            // stored one.
            set { Set(() => ColumnList, ref _columnList, value); }
        }

        /// <summary>
        /// Gets or sets the shared object.
        /// </summary>
        public GenericJobDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the item is view only.
        /// </summary>
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            // OnIsInViewModeChanged runs only when Set reports a real change. Assigning the
            // current value again therefore refreshes neither commands nor rows.
            set { if (Set(() => IsInViewMode, ref _isInViewMode, value)) { OnIsInViewModeChanged(); } }
        }

        /// <summary>
        /// Gets or sets the calendar based list.
        /// </summary>
        public List<Lookup> CalendarBasedList
        {
            get { return _calendarBasedList; }
            set { Set(() => CalendarBasedList, ref _calendarBasedList, value); }
        }

        /// <summary>
        /// Gets or sets the counter based list.
        /// </summary>
        public List<Lookup> CounterBasedList
        {
            get { return _counterBasedList; }
            set { Set(() => CounterBasedList, ref _counterBasedList, value); }
        }

        /// <summary>
        /// Gets or sets the job interval type list.
        /// </summary>
        public SpecialisedObservableCollection<MaintenanceAttributeLookup> JobIntervalTypeList
        {
            get { return _jobIntervalTypeList; }
            set { Set(() => JobIntervalTypeList, ref _jobIntervalTypeList, value); }
        }

        #endregion

        #region Command Properties

        private RelayCommand _getFuelParamterListCommand;

        /// <summary>
        /// Gets the GetParamters command.
        /// </summary>
        public RelayCommand GetParamtersCommand
        {
            get
            {
                // The command is created on first read and cached. Because of this, reading any of
                // these command properties, as RaiseCommandChanges does, always yields a command.
                return this._getFuelParamterListCommand ?? (this._getFuelParamterListCommand = new RelayCommand(
                  this.GetFuelParamterList, this.CanGetFuelParamterList));
            }
        }

        private RelayCommand _mapComponentCommand;

        /// <summary>
        /// Gets the MapComponent command.
        /// </summary>
        public RelayCommand MapComponentCommand
        {
            get
            {
                return this._mapComponentCommand ?? (this._mapComponentCommand = new RelayCommand(
                  this.NavigateMapComponent, this.CanNavigateMapComponent));
            }
        }

        private RelayCommand _unmapComponentCommand;


        /// <summary>
        /// Gets the UnmapComponent command.
        /// </summary>
        public RelayCommand UnmapComponentCommand
        {
            get
            {
                return this._unmapComponentCommand ?? (this._unmapComponentCommand = new RelayCommand(
                  this.RemoveMapping, this.CanRemoveMapping));
            }
        }

        private RelayCommand _importDataCommand;

        /// <summary>
        /// Gets the ImportData command.
        /// </summary>
        public RelayCommand ImportDataCommand
        {
            get
            {
                return this._importDataCommand ?? (this._importDataCommand = new RelayCommand(
                  this.NavigateImportData, this.CanNavigateImportData));
            }
        }

        private RelayCommand _manageParameterCommand;

        /// <summary>
        /// Gets the Manage Parameter Command.
        /// </summary>
        public RelayCommand ManageParameterCommand
        {
            get
            {
                return this._manageParameterCommand ?? (this._manageParameterCommand = new RelayCommand(
                  this.ManageParameter, this.CanManageParameter));
            }
        }

        private RelayCommand _copyResponsibleDepartmentCommand;

        /// <summary>
        /// Gets the Copy Responsible Department Command.
        /// </summary>
        public RelayCommand CopyResponsibleDepartmentCommand
        {
            get
            {
                // Both copy commands are refreshed from RaiseCommandChanges, so their can-execute
                // state follows selection and view-mode changes.
                return this._copyResponsibleDepartmentCommand ?? (this._copyResponsibleDepartmentCommand = new RelayCommand(this.CopyResponsibleDepartment, this.CanCopyResponsibleDepartment));
            }
        }

        private RelayCommand _copyResponsibilityCommand;

        /// <summary>
        /// Gets the Copy Responsibilty Command.
        /// </summary>
        public RelayCommand CopyResponsibilityCommand
        {
            get
            {
                return this._copyResponsibilityCommand ?? (this._copyResponsibilityCommand = new RelayCommand(this.CopyResponsibility, this.CanCopyResponsibility));
            }
        }

        private RelayCommand _copyParametersCommand;
        /// <summary>
        /// Gets the Copy Parameters command.
        /// </summary>
        public RelayCommand CopyParametersCommand
        {
            get
            {
                return this._copyParametersCommand ?? (this._copyParametersCommand = new RelayCommand(this.CopyParameters, this.CanCopyParameters));
            }
        }

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Initializes a new instance of the JobsMaintainerRequiredComponentListViewModel class.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        public JobsMaintainerRequiredComponentListViewModel(INavigationContext context, GenericJobDetailViewModel sharedObject) : base(context)
        {
            // Registrations keyed by this.ID receive only messages sent with this instance's ID as
            // the token. The map-component dialog and the manage-parameters navigation are both
            // given that ID. The string-token registrations receive any message sent with that
            // token.
            Messenger.Default.Register<List<GenericComponentSearchResponseViewModel>>(
                this,
                this.ID,
                this.AddComponents);
            Messenger.Default.Register<bool>(this, "RemoveAllComponentsToken", this.RemoveAllComponents);
            Messenger.Default.Register<bool>(this, "UpdateAllComponentsToken", this.UpdateAllComponents);
            Messenger.Default.Register<bool>(this, "OnCbmChangedToken", this.OnCbmChanged);
            // A string message with this instance's ID token names a component whose details
            // should be cloned into the selected row.
            Messenger.Default.Register<string>(this, this.ID, CloneResourceDetails);
            Messenger.Default.Register<bool>(this, "IsAllComponentsCalendarBasedToken", this.CheckIsAllComponentsCalendarBased);
            Messenger.Default.Register<bool>(this, "RoundsJobChangedToken", this.OnRoundsJobChanged);
            Messenger.Default.Register<List<RoundsJobParameterViewModel>>(
                this,
                this.ID,
                this.AddJobParameters);

            // The shared object is stored before the rounds flag is read from it; a null shared
            // object leaves the flag false.
            this.SharedObject = sharedObject;
            this._isRoundsJob = this.SharedObject != null && this.SharedObject.IsRoundsJob;
        }

        #endregion


        /// <summary>
        /// Initializes a new instance of the <see cref="JobsMaintainerRequiredComponentListViewModel"/> class.
        /// </summary>
        public JobsMaintainerRequiredComponentListViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Design-time path: no messenger registrations are made and SharedObject stays null.
            if (IsInDesignMode)
            {

            }
        }

        #region Helpers
        protected override void OnSelectedItemChanged()
        {
            // The SelecedItemChanged action is raised before the base class handles the change.
            this.RaiseSelectedItemChanged();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Refreshes can-execute for the row-dependent commands after selection, row or view-mode
        /// changes. GetParamtersCommand is refreshed separately through
        /// RaiseGetParamterCommandChanges.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (this.UnmapComponentCommand != null)
            {
                this.UnmapComponentCommand.RaiseCanExecuteChanged();
            }

            if (this.MapComponentCommand != null)
            {
                this.MapComponentCommand.RaiseCanExecuteChanged();
            }

            if (this.ImportDataCommand != null)
            {
                this.ImportDataCommand.RaiseCanExecuteChanged();
            }
            // This check reads the backing field, so the manage-parameter command is refreshed
            // only once something has created it. The other checks read the properties, which
            // create the command.
            if (_manageParameterCommand != null)
                this.ManageParameterCommand.RaiseCanExecuteChanged();
            
            if (this.CopyResponsibleDepartmentCommand != null)
            {
                this.CopyResponsibleDepartmentCommand.RaiseCanExecuteChanged();
            }

            if (this.CopyResponsibilityCommand != null)
            {
                this.CopyResponsibilityCommand.RaiseCanExecuteChanged();
            }
        }

        public void OnComponentListAdded()
        {
            // The order matters. Rows are built first, then the calendar flag is computed over
            // them. Columns come last because SetColumnList pushes the columns only to the rows
            // that already exist.
            AddScheduleTasksToCollection();
            CheckIsAllComponentsCalendarBased(true);
            if (SharedObject != null && SharedObject.Entity != null)
                SetColumnList(SharedObject.Entity.Parameters);
        }

        private void GetFuelParamterList()
        {
            if (this.SelectedItem != null)
            {
                // Starts the selected row's CMT parameter fetch without awaiting it, so the
                // command returns at once.
                Task task = this.SelectedItem.GetCMTParameters();
            }
        }
        bool CanGetFuelParamterList()
        {
            // Enabled when a row is selected and either it has a TtcId, or it has an oil grade
            // with a non-blank identifier together with a non-blank MlaSourceId. Example: TtcId
            // blank, grade identifier set, MlaSourceId blank. The inner OR is true and the TtcId
            // test is true, so the negation gives false and the command is disabled.
            return this.SelectedItem != null && !((this.SelectedItem.SelectedOilGrade == null
                                                    || this.SelectedItem.SelectedOilGrade.Entity == null
                                                    || string.IsNullOrWhiteSpace(this.SelectedItem.SelectedOilGrade.Entity.Identifier)
                                                    || string.IsNullOrWhiteSpace(this.SelectedItem.MlaSourceId))
                                                    && string.IsNullOrWhiteSpace(this.SelectedItem.TtcId));
        }

        private void RaiseGetParamterCommandChanges()
        {
            if (this.GetParamtersCommand != null)
            {
                // Called through each row's ExtraInfoValueChanged, so edits to oil grade or source
                // details re-evaluate the fetch command.
                this.GetParamtersCommand.RaiseCanExecuteChanged();
            }
        }
        private bool CanCopyParameters()
        {
            // Needs edit mode, a selected row, and at least one IsReadOnly column on that row that
            // already holds a value.
            return !this._isInViewMode && this.SelectedItem != null && this.SelectedItem.Columns != null
                   && this.SelectedItem.Columns.Any(x => x.IsReadOnly && x.ParameterValue != null);
        }

        /// <summary>
        /// Copies the Paramete values from selected component to rest of the listed components
        /// </summary>
        private void CopyParameters()
        {
            if (this.SelectedItem != null)
            {
                // Rows whose PtrId equals the selected row's PtrId are skipped; this includes the
                // selected row itself.
                this.ToList().ForEach(x =>
                    {
                        if (x.PtrId == this.SelectedItem.PtrId)
                        {
                            return;
                        }
                        if (x.Columns != null && x.Columns.Any())
                        {
                            x.Columns.ToList().ForEach(
                                column =>
                                {
                                    // Only columns flagged IsReadOnly receive values.
                                    // SetColumnList gives exactly these columns the edit
                                    // templates, and gives the other columns the read-only cell
                                    // style.
                                    if (column.IsReadOnly)
                                    {
                                        // && binds tighter than ||. A source column matches when
                                        // both RjpIds are equal and non-blank, or else when
                                        // sequence number and header both match. Example: a source
                                        // with blank RjpId, sequence 2 and header "Temp" still
                                        // fills a target with sequence 2 and header "Temp".
                                        var sourceColumn = this.SelectedItem.Columns.FirstOrDefault(
                                            y => !string.IsNullOrWhiteSpace(y.RjpId) && y.RjpId == column.RjpId
                                                 || y.SequenceNumber == column.SequenceNumber && y.Header == column.Header);
                                        // A target column with no matching source column keeps its
                                        // own value.
                                        if (sourceColumn != null)
                                        {
                                            column.ParameterValue = sourceColumn.ParameterValue;
                                        }
                                    }
                                });
                        }
                    });
            }
        }

        private bool CanCopyResponsibleDepartment()
        {
            // Needs edit mode and a selected row that has a responsible department.
            return !this._isInViewMode && this.SelectedItem != null && !string.IsNullOrWhiteSpace(this.SelectedItem.ResponsibleDepartmentId);
        }

        private void CopyResponsibleDepartment()
        {
            if (this.SelectedItem != null)
            {
                this.ToList().ForEach(
                    x =>
                        {
                            // A row whose department changes loses its SelectedResponsibility, so
                            // it does not keep a responsibility from its old department. Rows
                            // already in that department, including the selected row, keep theirs.
                            if (x.ResponsibleDepartmentId != this.SelectedItem.ResponsibleDepartmentId)
                            {
                                x.SelectedResponsibility = null;
                            }
                            x.ResponsibleDepartmentId = this.SelectedItem.ResponsibleDepartmentId;
                        });
            }
        }

        private bool CanCopyResponsibility()
        {
            return !this._isInViewMode && this.SelectedItem != null && this.SelectedItem.SelectedResponsibility != null;
        }

        private void CopyResponsibility()
        {
            // Copies the selected responsibility only to rows that already share the selected
            // row's department. Running the department copy first lets the responsibility reach
            // every row.
            if (this.SelectedItem != null)
            {
                this.ToList().ForEach(
                    x =>
                    {
                        if (x.ResponsibleDepartmentId == this.SelectedItem.ResponsibleDepartmentId)
                        {
                            x.SelectedResponsibility = this.SelectedItem.SelectedResponsibility;
                        }
                    });
            }
        }
        private void AddJobParameters(List<RoundsJobParameterViewModel> parameters)
        {
            // Receives the list chosen in manage parameters, sent with this instance's ID as the
            // token, and keeps its entities for the next navigation.
            this._parameters = parameters.Select(x => x.Entity).ToList();
            if (SharedObject != null && SharedObject.Entity != null)
            {
                if (SharedObject.Entity.Parameters != null && SharedObject.Entity.Parameters.Any())
                {
                    // The entity's old parameter list is emptied and dropped, and a fresh list
                    // then receives the new entities. The entity always ends with a new list
                    // object when an entity is present.
                    SharedObject.Entity.Parameters.Clear();
                    SharedObject.Entity.Parameters = null;
                }
                SharedObject.Entity.Parameters = new List<RoundsJobParameter>();
                // An empty list leaves the entity with no parameters and does not call
                // SetColumnList, so the grid's current ColumnList stays as it was.
                if (parameters != null && parameters.Any())
                {
                    this.SetColumnList(parameters.Select(x => x.Entity).ToList());
                    SharedObject.Entity.Parameters.AddRange(parameters.Select(y => y.Entity));
                }
            }

            //Set IsDirty True again when any parameters are added
            if (this.Items != null && this.Items.Any())
            {
                this.Items.ToList().ForEach(x => x.AddIsDirty());
            }
            // Raised even when no shared entity exists, so the owner always sees the parameter
            // change.
            this.RaiseValueChanged();
        }

        private void SetColumnList(List<RoundsJobParameter> parameters)
        {
            // Null or empty input changes nothing. Otherwise a whole new column collection
            // replaces the old one.
            if (parameters != null && parameters.Any())
            {
                var columnList = new SpecialisedObservableCollection<ParameterGenericColumn>(this.NavigationContext);
                // The collection-changed handler is attached before the columns are filled. Each
                // column also reports edits through OnParameterValueChanged and PropertyChanged,
                // so all three routes end in RaiseValueChanged.
                columnList.CollectionChanged += this.ColumnList_CollectionChanged;
                parameters.ForEach(
                    parameter =>
                    {
                        // A deleted parameter still gets a column, only hidden through
                        // IsColumnVisible. This keeps sequence numbers and RjpIds available for
                        // matching in CopyParameters.
                        var newColumn = new ParameterGenericColumn(this.NavigationContext){
                            Identifier = parameter.RstId,
                            RjpId = parameter.RjpId,
                            IsColumnVisible = !parameter.IsDeleted,
                            SequenceNumber = parameter.SequenceNumber,
                            Header = parameter.ParameterName,
                            HeaderGroupName = "ParameterDetails",
                            HeaderGroupText = "PARAMETER DETAILS",
                            HeaderGroupTemplate = "ParametersGroupHeaderTemplate",
                            JobId = parameter.PjbId,
                            ComponentId = parameter.PtrId,
                            MinWidth = 200,
                            MaxWidth = 250,
                            ContentTemplate = "GenericParameterCellTemplate",
                            OnParameterValueChanged = this.RaiseValueChanged,
                            IsReadOnly = parameter.IsReadOnly,
                            DataTypeId = parameter.MlaIdDataType
                        };
                        
                       // The read-only cell style goes to columns whose parameter is not
                       // IsReadOnly; IsReadOnly columns get the edit templates set below.
                       if (!parameter.IsReadOnly)
                            newColumn.CellStyle = "GridViewCellReadOnlyStyle";

                        if (!string.IsNullOrWhiteSpace(parameter.MlaIdDataType))
                        {
                            // The data type id is compared with each enum's key string. String
                            // columns align left and numeric columns align right. A blank or any
                            // other type keeps the default alignment and gets no edit template.
                            if (parameter.MlaIdDataType == EnumsHelper.GetKeyValue(RoundJobParameterType.String))
                            {
                                if (parameter.IsReadOnly)
                                    newColumn.ContentEditTemplate = "GenericParameterTextCellTemplate";

                                newColumn.TextAlignment = System.Windows.TextAlignment.Left;
                            }
                            else if (parameter.MlaIdDataType == EnumsHelper.GetKeyValue(RoundJobParameterType.Numeric))
                            {
                                if (parameter.IsReadOnly)
                                    newColumn.ContentEditTemplate = "GenericParameterNumericCellTemplate";

                                newColumn.TextAlignment = System.Windows.TextAlignment.Right;
                            }
                        }

                        newColumn.PropertyChanged += NewColumn_PropertyChanged;
                        columnList.Add(newColumn);
                    });
                // The previous collection is cleaned up and cleared before the new one is
                // assigned, so the property change is raised for the new collection.
                if (this.ColumnList != null)
                {
                    this.ColumnList.Cleanup();
                    this.ColumnList = null;
                }
                this.ColumnList = columnList;
                if (this.Items != null && this.Items.Any() && ColumnList!=null)
                {
                    // Each row gets a new List that holds the same column instances, so a value
                    // typed into one column object is seen by every row that holds it.
                    this.Items.ToList().ForEach(scheduleTask => { scheduleTask.SetColumns(ColumnList.ToList()); });
                }
            }
        }

        void NewColumn_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on a column, not only its value, counts as an edit for the
            // owner.
            this.RaiseValueChanged();
        }

        void ColumnList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.RaiseValueChanged();
        }

        /// <summary>
        /// Manages the parameter action.
        /// </summary>
        private void ManageParameter()
        {
            // ParentId is this instance's ID, the same token AddJobParameters listens on. The
            // current view mode is passed on so the parameter screen can match it.
            var navigationParameter = new PMSNavigationParameter
            {
                VesselId = this._vesselId,
                ParentId = this.ID,
                Parameters = this._parameters,
                IsInViewMode = IsInViewMode
            };
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateToManageParameters(this.NavigationContext, navigationParameter);
        }

        private bool CanManageParameter()
        {
            // Needs edit mode and at least one row; rows flagged deleted also count.
            return !_isInViewMode && (this.Items != null && this.Items.Any());
        }

        private void CheckIsAllComponentsCalendarBased(bool source)
        {
            if (this.SharedObject != null)
            {
                // The bool argument is not used. The result is true when every non-deleted row has
                // the calendar interval type id, and an empty list also gives true. Example: rows
                // of calendar, counter (deleted) and calendar give true. A null Items gives false.
                this.SharedObject.IsAllComponentsCalendarBased = this.Items != null
                && !this.Items.Any(item => !item.IsDeleted && item.JobIntervalTypeId != EnumsHelper.GetKeyValue(ScheduleJobIntervalType.Calendar));
            }
        }

        private void OnRoundsJobChanged(bool isRoundsJob)
        {
            this._isRoundsJob = isRoundsJob;
        }

        /// <summary>
        /// Adds the SchedulejobComponent entities to Components List
        /// </summary>
        private void AddScheduleTasksToCollection()
        {
            // Runs only for a job that has a PjbId. Each entity ScheduleTask becomes a row,
            // including tasks flagged IsDeleted.
            if (this.SharedObject != null && !string.IsNullOrWhiteSpace(this.SharedObject.PjbId))
            {
                // Rows built here take the task's own MlaIndicationTypeId. Rows made by
                // AddNewComponent and UpdatedComponentList take the shared object's
                // IndicationtypeId instead.
                this.AddRange(
                this.SharedObject.Entity.ScheduleTask.Select(
                x =>
                new GenericScheduleTaskViewModel(x, NavigationContext, SharedObject.CbtId, x.MlaIndicationTypeId){   ExternalChanges = RaiseValueChanged,
                                                        IsApproverRequired = Convert.ToBoolean(SharedObject.RequiredHODApproval),
                                                        CalendarBasedList = _calendarBasedList,
                                                        CounterBasedList = _counterBasedList,
                                                        JobIntervalTypeList = _jobIntervalTypeList,
                                                        ExtraInfoValueChanged = RaiseGetParamterCommandChanges
                }));

                //Patch for interval column readonly and value null issue only for PMM
                if (!string.IsNullOrWhiteSpace(this.SharedObject.CbtId))
                {
                    foreach (var scheduleTask in this.Items)
                    {
                        this.SetIntervalDetails(scheduleTask);
                    }
                }

                // An existing selection is kept; otherwise the first row is selected, or none when
                // the list is empty.
                if (this.SelectedItem == null)
                {
                    this.SelectedItem = (this.Items != null && this.Items.Any()) ? this.Items.FirstOrDefault() : null;
                }
                // Runs after the rows exist so each one receives the counter flags.
                this.SetJobIntervalType();
            }
        }

        public void SetJobIntervalType()
        {
            // The counter flags are recomputed from the shared entity's job intervals first, so
            // JobIntervalValue must be non-null here. Every row then gets the same three flags.
            this.GetCountersVisibilities();
            if (this.Items != null && this.Items.Any())
            {
                foreach (var component in this.Items)
                {
                    component.SetJobIntervalType(component.JobIntervalTypeId, this._isRunningHours, this._isRevolutions, this._isEvents);
                }
            }
        }

        private void RemoveAllComponents(bool shouldRemoveAllComponents)
        {
            if (shouldRemoveAllComponents)
            {
                foreach (var component in this.Items)
                {
                    // For each row, the first persisted entity task (non-null PstId) with the same
                    // PtrId is flagged deleted so it stays in the entity. Unsaved rows have no
                    // such task and are simply dropped by Clear.
                    if (this.SharedObject.Entity != null && this.SharedObject.Entity.ScheduleTask != null && this.SharedObject.Entity.ScheduleTask.Any(x => x.PstId != null && x.PtrId == component.PtrId))
                    {
                        this.SharedObject.Entity.ScheduleTask.FirstOrDefault(x => x.PstId != null && x.PtrId == component.PtrId).IsDeleted = true;
                    }
                }
                // After the clear, no row is selected. Refreshing commands and the details tab
                // then reports that no component is mapped.
                this.Clear();
                this.SelectedItem = null;
                this.RaiseCommandChanges();
                this.CheckDetailsTabValues();
                this._isRoundsJob = SharedObject.IsRoundsJob;
            }
        }

        private void UpdateAllComponents(bool shouldUpdateAllComponents)
        {
            if (shouldUpdateAllComponents)
            {
                // Example: the job type is the condition-monitoring task with a blank CbtId, so
                // the flag is false and nothing is rebuilt yet; a later CBM change triggers the
                // rebuild. Any other job type, or CbtId set, rebuilds now.
                this._refreshComponentMapView = !(this.SharedObject.PjcId == EnumsHelper.GetKeyValue(JobType.ConditionMonitoringTask))
                                                || !string.IsNullOrWhiteSpace(this.SharedObject.CbtId);
                if (!this._refreshComponentMapView)
                {
                    return;
                }
                this.UpdatedComponentList();
            }
        }

        private void OnCbmChanged(bool isCbtIdChanged)
        {
            if (!this._refreshComponentMapView)
            {
                this.UpdatedComponentList();
            }
        }

        /// <summary>
        /// Updates the CpmponentList Tagging for All components
        /// </summary>
        private void UpdatedComponentList()
        {
            // Each current row is captured through CopyTask, and its persisted entity task is
            // flagged deleted. The list is then cleared and rebuilt from the captured tasks, so
            // every rebuilt row is a new, unsaved row.
            var updatedComponentsList = new List<GenericScheduleTask>();

            foreach (var component in this.Items)
            {
                updatedComponentsList.Add(CopyTask(component.Entity));
                if (this.SharedObject.Entity != null && this.SharedObject.Entity.ScheduleTask != null && this.SharedObject.Entity.ScheduleTask.Any(x => x.PstId != null && x.PtrId == component.PtrId))
                {
                    this.SharedObject.Entity.ScheduleTask.FirstOrDefault(x => x.PstId != null && x.PtrId == component.PtrId).IsDeleted = true;
                }
            }
            this.Clear();

            if (updatedComponentsList.Any())
            {
                foreach (var copiedTask in updatedComponentsList)
                {
                    // When the shared job has non-deleted intervals, each rebuilt task gets a
                    // fresh TaskIntervalValue list converted from them.
                    if (this.SharedObject != null && this.SharedObject.Entity != null && this.SharedObject.Entity.JobIntervalValue != null && this.SharedObject.Entity.JobIntervalValue.Any(x => !x.IsDeleted))
                    {
                        copiedTask.TaskIntervalValue = new List<GenericScheduleTaskIntervalValue>();
                        this.SharedObject.Entity.JobIntervalValue.Where(x => !x.IsDeleted).ToList().ForEach(interval => copiedTask.TaskIntervalValue.Add(this.TransformToTaskIntervalValue(interval)));
                    }
                    var component = new GenericScheduleTaskViewModel(copiedTask, this.NavigationContext, this.SharedObject.CbtId, this.SharedObject.IndicationtypeId)
                    {
                        ExternalChanges = this.RaiseValueChanged,
                        IsApproverRequired = Convert.ToBoolean(this.SharedObject.RequiredHODApproval),
                    };
                    

                    component.UpdateIntervalValuesEnability();
                    // Each rebuilt row is marked dirty so the replacement is saved.
                    component.AddIsDirty();
                    this.Add(component);
                }
                                                               
            }
            // Selects the first rebuilt row, or null when there were no rows.
            this.SelectedItem = this.Items.FirstOrDefault();
            // Asks listeners of RefreshComponentTabViewToken to redraw for the new rows before the
            // commands and details tab are refreshed.
            Messenger.Default.Send<bool>(true, "RefreshComponentTabViewToken");
            this.RaiseCommandChanges();
            this.CheckDetailsTabValues();
        }

        /// <summary>
        /// Copies the old ScheduleTask to new ScheduleTask
        /// </summary>
        /// <param name="task"></param>
        /// <returns></returns>

        private GenericScheduleTask CopyTask(GenericScheduleTask task)
        {
            return new GenericScheduleTask();
        }

        /// <summary>
        /// This Method checks the detail tab values and also sends a 
        /// token to the Page and other viewmodels
        /// </summary>
        private void CheckDetailsTabValues()
        {
            // With no shared object there is nothing to update and no message is sent.
            if (this.SharedObject == null)
            {
                return;
            }

            // A list holding only deleted rows counts as unmapped.
            this.SharedObject.IsComponentMapped = this.Items != null
                && this.Items.Any(component => !component.IsDeleted);
            if (!this.SharedObject.IsComponentMapped)
            {
                // When nothing is mapped, CheckIntervalTypes is sent with true and the component
                // tab is told to clear. Otherwise CheckIntervalTypes carries false.
                Messenger.Default.Send<bool>(true, "CheckIntervalTypes");
                Messenger.Default.Send<bool>(true, "ClearComponentTabViewToken");
                
            }
            else
            {
                Messenger.Default.Send<bool>(false, "CheckIntervalTypes");
            }
            
        }
        /// <summary>
        /// Gets the ScheduleJobComponent viewmodel
        /// </summary>
        /// <param name="newComponent"></param>
        /// <returns></returns>
        private GenericScheduleTask GetNewScheduleTask(GenericComponentSearchResponseViewModel newComponent)
        {
            // The component identity, system area, maker and department come from the search
            // result. Interval type, schedule, schedule basis and criticality come from the shared
            // job. PstId is left unset, so the task counts as unsaved.
            return new GenericScheduleTask
            {
                PtrId = newComponent.PtrId,
                PgrId = newComponent.SystemAreaId,
                ComponentName = newComponent.ComponentName,
                MakerName = newComponent.MakerName,
                ResponsibleDepartmentId = newComponent.DepartmentId,
                JobIntervalTypeId = this.SharedObject.JobIntervalTypeId,
                JobScheduleId = this.SharedObject.JobScheduleId,
                ScheduleBasedOnId = this.SharedObject.ScheduleBasedOnId,
                IsCritical = this.SharedObject.Criticality
            };
        }

        /// <summary>
        /// Adds the search Components to the J/M Components list maintained
        /// </summary>
        /// <param name="newComponents">
        /// </param>
        private void AddComponents(List<GenericComponentSearchResponseViewModel> newComponents)
        {
            // Each search result becomes a row through AddNewComponent, and each addition raises
            // OnValueChanged.
            newComponents.ForEach(component => this.AddNewComponent(component));

            this.SetJobIntervalType();
            this.SharedObject.IsComponentMapped = this.Items != null
                && this.Items.Any(component => !component.IsDeleted);
            this.CheckIsAllComponentsCalendarBased(true);
            // Selects the first unsaved, non-deleted row. This may be a row added in an earlier
            // batch rather than this one.
            SelectedItem = Items.FirstOrDefault(component => component.PstId == null && !component.IsDeleted);
            Messenger.Default.Send<bool>(true, "RefreshComponentTabViewToken");
            this.RaiseCommandChanges();
            // Recomputes IsComponentMapped and sends the interval-type and tab messages that match
            // it.
            this.CheckDetailsTabValues();
        }

        /// <summary>
        /// Adds a new component to the Components list
        /// </summary>
        /// <param name="component"></param>
        private void AddNewComponent(GenericComponentSearchResponseViewModel component)
        {
            var newScheduleTask = this.GetNewScheduleTask(component);
            // Copies the job's non-deleted intervals into the new task. With none, the task's
            // TaskIntervalValue is left as constructed.
            if (this.SharedObject != null && this.SharedObject.Entity != null && this.SharedObject.Entity.JobIntervalValue != null && this.SharedObject.Entity.JobIntervalValue.Any(x => !x.IsDeleted))
            {
                newScheduleTask.TaskIntervalValue = new List<GenericScheduleTaskIntervalValue>();
                this.SharedObject.Entity.JobIntervalValue.Where(x => !x.IsDeleted).ToList().ForEach(interval => newScheduleTask.TaskIntervalValue.Add(TransformToTaskIntervalValue(interval)));                                
            }
            // The row inherits the list's lookups and view mode. ExternalChanges and
            // ExtraInfoValueChanged route row edits back to this list.
            var newComponent = new GenericScheduleTaskViewModel(newScheduleTask, this.NavigationContext, this.SharedObject.CbtId, this.SharedObject.IndicationtypeId)
            {
                ExternalChanges = this.RaiseValueChanged,
                IsApproverRequired = Convert.ToBoolean(this.SharedObject.RequiredHODApproval),
                CalendarBasedList = this._calendarBasedList,
                CounterBasedList = this._counterBasedList,
                JobIntervalTypeList = this._jobIntervalTypeList,
                ExtraInfoValueChanged = RaiseGetParamterCommandChanges,
                IsInViewMode = IsInViewMode
            };
            //Patch for interval column readonly and value null issue only for PMM
            newComponent.UpdateIntervalValuesEnability();
            //Displaying only for hull component types
            newComponent.UpdateListingCommandsEnabilities();
            // The row is marked dirty before it is added, so it is saved as new.
            newComponent.AddIsDirty();
            this.Add(newComponent);

            // Interval drop-downs and values are set up only for jobs with a CbtId.
            if (this._sharedObject != null && !string.IsNullOrWhiteSpace(_sharedObject.CbtId))
            {
                this.SetIntervalDetails(newComponent);
            }
            this.RaiseValueChanged();
        }

        public void SetIntervalDetails(GenericScheduleTaskViewModel newComponent)
        {
            // A null row is ignored. JobIntervalTypeList must be set, because the row's selected
            // interval is looked up in it. SelectedJobInterval stays null when no attribute
            // matches the row's interval type id.
            if (newComponent != null)
            {
                newComponent.SetJobIntervalType();
                newComponent.SetIntervalTypeDropDowns(this.CalendarBasedList, this.CounterBasedList, this.JobIntervalTypeList);
                newComponent.SelectedJobInterval = this.JobIntervalTypeList.FirstOrDefault(x => x.AttributeId == newComponent.JobIntervalTypeId);
                // Stored interval values are applied only when the row's entity already has some.
                if (newComponent.Entity != null && newComponent.Entity.TaskIntervalValue != null && newComponent.Entity.TaskIntervalValue.Any())
                {
                    newComponent.SetScheduleTaskIntervalValues();
                }
            }
        }

        private GenericScheduleTaskIntervalValue TransformToTaskIntervalValue(GenericJobIntervalValue interval)
        {
            // The job interval's ToIntervalValue is copied to IntervalToValue and IsCalendarBased
            // to IsCalenderBased. IsDeleted is forced to false because callers pass only
            // non-deleted intervals.
            return new GenericScheduleTaskIntervalValue()
            {
                PjiId = interval.PjiId,
                IntervalToValue = interval.ToIntervalValue,
                IntervalValue = interval.IntervalValue,
                EventDescription = interval.EventDescription,
                IsDeleted = false,
                IsCalenderBased = interval.IsCalendarBased,
                IntervalType = GetIntervalType(interval)
            };
        }

        private string GetIntervalType(GenericJobIntervalValue interval)
        {
            // The PjiId is compared with each key in turn and the matching description is
            // returned. Example: a PjiId equal to the Events key gives the Events description. Any
            // PjiId outside these five types gives null.
            if (interval.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours))
            {
                return EnumsHelper.GetDescription(CounterIntervalTypes.RunningHours);
            }
            else if (interval.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events))
            {
                return EnumsHelper.GetDescription(CounterIntervalTypes.Events);
            }
            else if (interval.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Revolutions))
            {
                return EnumsHelper.GetDescription(CounterIntervalTypes.Revolutions);
            }
            else if (interval.PjiId == EnumsHelper.GetKeyValue(CalendarIntervalTypes.AfterXMonths)) 
            {
                return EnumsHelper.GetDescription(CalendarIntervalTypes.AfterXMonths);
            }
            else if (interval.PjiId == EnumsHelper.GetKeyValue(CalendarIntervalTypes.AfterXDays))
            {
                return EnumsHelper.GetDescription(CalendarIntervalTypes.AfterXDays);
            }

            return null;
        }

        private bool CanNavigateMapComponent()
        {
            // Mapping depends only on the view mode, not on selection.
            return !_isInViewMode;
        }

        /// <summary>
        /// Navigates the map component.
        /// </summary>
        private void NavigateMapComponent()
        {
            // Invalid job type or interval settings stop the dialog; the check shows the error
            // itself.
            if (!this.ProperJobTypeValuesEntered())
            {
                return;
            }
            this.SetMultipleCountersValues();
            // True only when the shared indication type equals the WorkOrderIssued key.
            var isWorkOrderIssued = SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.IndicationtypeId)
                                      && SharedObject.IndicationtypeId == EnumsHelper.GetKeyValue(WorkOrderIndicationType.WorkOrderIssued);
            // The dialog receives this instance's ID, matching the AddComponents registration,
            // together with the already mapped PtrIds so it can account for existing components.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateMapComponentDialog(this.NavigationContext, this.ID, this.GetMappedComponentIds(), _isCalendar, _isRunningHours, _isRevolutions, _isEvents, isWorkOrderIssued, false, true);
        }

        /// <summary>
        /// Sets multiple counters settings(Calendar-based and Non-calendar based)
        /// </summary>
        private void SetMultipleCountersValues()
        {
            // JobIntervalValue is non-null here because ProperJobTypeValuesEntered checked it
            // first.
            var intervals = this.SharedObject.Entity.JobIntervalValue.Where(x => x.IsCalendarBased && !x.IsDeleted).ToList();
            this._isCalendar = intervals != null && intervals.Any(x => x.IsCalendarBased);
            // Calendar based counters have already been checked for visibility condition
            //...but if not, then For Non-Calendar based counters, 
            // check priorities, interval values and jobIntervalType
            if (!this._isCalendar)
            {
                intervals = this.SharedObject.Entity.JobIntervalValue.Where(x => !x.IsCalendarBased && !x.IsDeleted).ToList();
                if (intervals != null)
                {
                    // Unlike GetCountersVisibilities, a counter counts only with a positive value.
                    // Example: a running-hours interval with value 0 or no value leaves the
                    // running-hours flag false.
                    this._isRunningHours = intervals.Any(interval => this.ContainsInterval(interval, CounterIntervalTypes.RunningHours)
                                                                     && interval.IntervalValue.HasValue
                                                                     && interval.IntervalValue > 0);
                    this._isRevolutions = intervals.Any(interval => this.ContainsInterval(interval, CounterIntervalTypes.Revolutions)
                                                                     && interval.IntervalValue.HasValue
                                                                     && interval.IntervalValue > 0);
                    this._isEvents = intervals.Any(interval => this.ContainsInterval(interval, CounterIntervalTypes.Events)
                                                                     && interval.IntervalValue.HasValue
                                                                     && interval.IntervalValue > 0);
                }
            }
        }

        /// <summary>
        /// Gets the counters visibility
        /// </summary>
        private void GetCountersVisibilities()
        {
            // Only presence matters here: any non-deleted, non-calendar interval of the type sets
            // its flag, whatever its value. Calendar intervals never affect these flags.
            var intervals = this.SharedObject.Entity.JobIntervalValue.Where(x => !x.IsCalendarBased && !x.IsDeleted).ToList();
            if (intervals != null)
            {
                this._isRunningHours = intervals.Any(interval => this.ContainsInterval(interval, CounterIntervalTypes.RunningHours));
                this._isRevolutions = intervals.Any(interval => this.ContainsInterval(interval, CounterIntervalTypes.Revolutions));
                this._isEvents = intervals.Any(interval => this.ContainsInterval(interval, CounterIntervalTypes.Events));
            }
        }

        /// <summary>
        /// Determines whether [interval contains interval] [the specified interval type].
        /// </summary>
        /// <param name="interval">The interval.</param>
        /// <param name="intervalType">Type of the interval.</param>
        /// <returns>
        ///   <c>true</c> if [interval contains interval] [the specified interval type]; otherwise, <c>false</c>.
        /// </returns>
        private bool ContainsInterval(GenericJobIntervalValue interval, CounterIntervalTypes intervalType)
        {
            // A blank PjiId never matches. Otherwise the PjiId must equal the counter type's key
            // string exactly.
            return !string.IsNullOrWhiteSpace(interval.PjiId) && interval.PjiId.Equals(EnumsHelper.GetKeyValue(intervalType));
        }

        /// <summary>
        /// Gets the mapped component ids.
        /// </summary>
        /// <returns> List of mapped component ids</returns>
        private List<string> GetMappedComponentIds()
        {
            // Deleted rows are included, and the result is never null; rows without a PtrId
            // contribute null entries.
            var componentIds = new List<string>();
            if (this.Items != null)
            {
                componentIds.AddRange(this.Items.Select(item => item.PtrId).ToList());
            }
            return componentIds;
        }

        /// <summary>
        /// Proper the type of the job values entered.
        /// </summary>
        /// <returns> Check for JobType values</returns>
        private bool ProperJobTypeValuesEntered()
        {
            // The checks run in order, and the first failure shows an error and returns false. The
            // type is read from the entity, while the CMT check reads PjcId and CbtId from the
            // shared object.
            if (string.IsNullOrWhiteSpace(this.SharedObject.Entity.PjcId))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Type cannot be blank.");
                return false;
            }
            if (SharedObject.PjcId == EnumsHelper.GetKeyValue(JobType.ConditionMonitoringTask)
                && string.IsNullOrWhiteSpace(SharedObject.CbtId))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Select CMT task type.");
                return false;
            }
            // Only a null interval list is rejected; an empty list passes.
            if (this.SharedObject.Entity.JobIntervalValue == null)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Interval type cannot be blank.");
                return false;
            }
            return true;
        }


        /// <summary>
        /// Determines whether this instance [can remove mapping]
        /// </summary>
        /// <returns></returns>
        private bool CanRemoveMapping()
        {
            // Needs edit mode and a selected row.
            return !_isInViewMode && this.SelectedItem != null;
        }

        /// <summary>
        /// Removes the selected component mapping
        /// </summary>
        private void RemoveMapping()
        {
            if (this.SelectedItem != null)
            {
                // Removal waits for the confirmation dialog and happens in
                // RemoveSelectedComponent.
                this.VMService.DialogService.Confirm("Are you sure you want to unmap selected component?", this.RemoveSelectedComponent);
            }
        }

        /// <summary>
        /// Removes the selected component.
        /// </summary>
        /// <param name="shouldRemoveComponent">
        /// The result of the confirm dialog
        /// May be True/False
        /// </param>
        private void RemoveSelectedComponent(bool? shouldRemoveComponent)
        {
            // The result is nullable. Only an explicit true removes the row; false or a dismissed
            // dialog does nothing.
            if (shouldRemoveComponent == true)
            {
                // Only a persisted entity task (non-null PstId) for the selected PtrId is flagged
                // deleted. An unsaved task has no entity record to flag, and its row is just
                // removed.
                if (this.SharedObject.Entity != null && this.SharedObject.Entity.ScheduleTask != null && this.SharedObject.Entity.ScheduleTask.Any(x => x.PstId != null && x.PtrId == this.SelectedItem.PtrId))
                {
                    var scheduleTask = this.SharedObject.Entity.ScheduleTask.FirstOrDefault(x => x.PstId != null && x.PtrId == this.SelectedItem.PtrId);
                    if (scheduleTask != null)
                        scheduleTask.IsDeleted = true;
                }
                this.Remove(this.SelectedItem);

                if (this.Items != null && this.Items.Any())
                {
                    // Selection moves to the first remaining row, or null when the list is now
                    // empty.
                    this.SelectedItem = this.Items.FirstOrDefault();
                }
                else
                {
                    this.SelectedItem = null;
                }
                // The list itself is marked dirty, because the removal changes no remaining row.
                this.AddIsDirty();
                this.RaiseValueChanged();
                this.RaiseCommandChanges();
                this.CheckDetailsTabValues();
            }
        }

        /// <summary>
        /// Raises a value changed event.
        /// </summary>
        private void RaiseValueChanged()
        {
            // With no handler attached, value changes are not reported.
            if (this.OnValueChanged != null)
            {
                this.OnValueChanged();
            }
        }


        /// <summary>
        /// Determines whether this instance [can navigate import data].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can navigate import data]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanNavigateImportData()
        {
            // Enabled for a selected row that has a PtrId but no PstId, that is, a component not
            // yet saved for this job.
            return this.SelectedItem != null && !string.IsNullOrWhiteSpace(this.SelectedItem.PtrId)
                && string.IsNullOrWhiteSpace(this.SelectedItem.PstId);
        }

        /// <summary>
        /// Navigates the import data.
        /// </summary>
        private void NavigateImportData()
        {
        }
        #endregion

        #region Search and Replace functions
        /// <summary>
        /// Clones the resource details.
        /// </summary>
        /// <param name="componentId">The component identifier.</param>
        private void CloneResourceDetails(string componentId)
        {
            // The busy indicator is raised for the lookup and lowered after it. The source must be
            // a row other than the selected one whose PtrId equals componentId, so SelectedItem
            // must be set when componentId is not blank.
            this.AddIsBusy();
            if (!string.IsNullOrWhiteSpace(componentId) && this.Items.Any(x => !x.PtrId.Equals(this.SelectedItem.PtrId) && componentId == x.PtrId))
            {
                var sourceComponent = this.Items.FirstOrDefault(x => !x.PtrId.Equals(this.SelectedItem.PtrId) && componentId == x.PtrId);
                if (sourceComponent != null)
                {
                    
                }

            }
            this.RemoveIsBusy();
        }

        private async Task ImportResponsibility(JobsMaintainerScheduleTaskViewModel sourceComponent)
        {
            // A null source leaves the selected row unchanged.
            if (sourceComponent != null)
            {
                this.SelectedItem.ResponsibleDepartment = sourceComponent.ResponsibleDepartment;
                this.SelectedItem.ResponsibleDepartmentId = sourceComponent.ResponsibleDepartmentId;
                // The department is copied first and the approver list is awaited before the rank,
                // approver and responsibility values are assigned, so those values are set after
                // the list has been loaded for the new department.
                await this.SelectedItem.GetApproverList();
                this.SelectedItem.ResponsibleRank = sourceComponent.ResponsibleRank;
                this.SelectedItem.ResponsibleRankId = sourceComponent.ResponsibleRankId;
                this.SelectedItem.ResponsibleRankShortCode = sourceComponent.ResponsibleRankShortCode;
                this.SelectedItem.IsApproverRequired = sourceComponent.IsApproverRequired;
                this.SelectedItem.ApproverRank = sourceComponent.ApproverRank;
                this.SelectedItem.ApproverRankId = sourceComponent.ApproverRankId;
                this.SelectedItem.ApproverRankShortCode = sourceComponent.ApproverRankShortCode;
                this.SelectedItem.SelectedResponsibility = sourceComponent.SelectedResponsibility;
            }
        }

        public void ImportDataForNonCBM(JobsMaintainerScheduleTaskViewModel sourceComponent)
        {
            // A null source is ignored. Spares are copied before staff.
            if (sourceComponent != null)
            {
                this.CopySparesList(sourceComponent);
                this.CopyStaffList(sourceComponent);
            }
        }

        private void CopyStaffList(JobsMaintainerScheduleTaskViewModel sourceComponent)
        {
        }

        private void CopySparesList(JobsMaintainerScheduleTaskViewModel sourceComponent)
        {
        }

        #region Secondary Shipbased methods
        /// <summary>
        /// Copies the interval values.
        /// </summary>
        /// <param name="sourceComponent">The source component.</param>

        private void CopyIntervalValues(GenericScheduleTaskViewModel sourceComponent)
        {
        }
        /// <summary>
        /// Copies the staff required.
        /// </summary>
        /// <param name="sourceComponent">The source component.</param>

        private void CopyStaffRequired(JobsMaintainerScheduleTaskViewModel sourceComponent)
        {
        }

        private SearchPartResponseViewModel CopySearchPartResponseViewModel(SearchPartResponseViewModel item)
        {
            // A new response object is filled from the item's part and quantity fields, so the
            // copy shares no response entity with the source. The two flag arguments are passed as
            // fixed values.
            return new SearchPartResponseViewModel(new SearchPartResponse
            {
                PartId = item.PartId,
                VesselInventoryId = item.VesselInventoryId,
                PtsId = item.PtsId,
                PartName = item.PartName,
                MakerReferenceNumber = item.MakerReferenceNumber,
                DrawingPosition = item.DrawingPosition,
                MeasurUnit = item.MeasurUnit,
                NumberFitted = item.NumberFitted,
                QuantityRequired = item.QuantityRequired
            }, this.NavigationContext, true, false);
        }
        #endregion

        #region Vibration Methods

        /// <summary>
        /// Copies the details for CBM vibration.
        /// </summary>
        /// <param name="sourceComponent">The source component.</param>
        private void CopyDetailsForCBMVibration(JobsMaintainerScheduleTaskViewModel sourceComponent)
        {
            // For CBM vibration tasks, only attachments are copied here.
            this.CopyAttachments(sourceComponent);
        }

        private void CopyAttachments(JobsMaintainerScheduleTaskViewModel sourceComponent)
        {
        }

        private string GetDocumentTitle(DocumentDetailViewModel document)
        {
            // A blank EttId selects the file name; otherwise the stored title is used.
            return string.IsNullOrWhiteSpace(document.EttId) ? document.FileName : document.Title;
        }

        /// <summary>
        /// Copies the cbm standard values.
        /// </summary>
        /// <param name="sourceComponent">The source component.</param>

        private void CopyStandardValues(JobsMaintainerScheduleTaskViewModel sourceComponent)
        {
        }

        /// <summary>
        /// Copies the CBMStandardList.
        /// </summary>
        /// <param name="cBMStandardList">The c BM standard list.</param>
        private void CopyCbmStandardList(SpecialisedObservableCollection<CBMTaskConditionViewModel> cBMStandardList)
        {
        }

        /// <summary>
        /// Copies the measurement points.
        /// </summary>
        /// <param name="sourceComponent">The source component.</param>

        private void CopyMeasurementPoints(JobsMaintainerScheduleTaskViewModel sourceComponent)
        {
            var measurementPoints = new List<JobsMaintainerVibrationMeasurementPoints>();
            // Only non-deleted vibration points are copied, each through
            // CopyVibrationMeasurementPoint. A null or empty VibrationList gives an empty result.
            if (sourceComponent.VibrationList != null && sourceComponent.VibrationList.Any(x => !x.IsDeleted))
            {
                foreach (var point in sourceComponent.VibrationList.Where(x => !x.IsDeleted).ToList())
                {
                    measurementPoints.Add(CopyVibrationMeasurementPoint(point));
                }
            }
        }

        /// <summary>
        /// Copies the vibration measurement point.
        /// </summary>
        /// <param name="sourceMeasurementPoint">The source measurement point.</param>
        /// <returns>Measurement Points</returns>
        private JobsMaintainerVibrationMeasurementPoints CopyVibrationMeasurementPoint(
            JobsMaintainerVibrationMeasurementPoints sourceMeasurementPoint)
        {
            // Every axis and RMS parameter becomes a new view model through
            // GetCbmTaskParameterValue, so the copy shares no parameter objects with the source
            // point. Section name and number are copied directly.
            return new JobsMaintainerVibrationMeasurementPoints()
            {
                AxialAcce = GetCbmTaskParameterValue(sourceMeasurementPoint.AxialAcce),
                AxialDisp = GetCbmTaskParameterValue(sourceMeasurementPoint.AxialDisp),
                AxialVelocity = GetCbmTaskParameterValue(sourceMeasurementPoint.AxialVelocity),
                HorizontalAcce = GetCbmTaskParameterValue(sourceMeasurementPoint.HorizontalAcce),
                HorizontalDisp = GetCbmTaskParameterValue(sourceMeasurementPoint.HorizontalDisp),
                HorizontalVelocity = GetCbmTaskParameterValue(sourceMeasurementPoint.HorizontalVelocity),
                VerticalAcce = GetCbmTaskParameterValue(sourceMeasurementPoint.VerticalAcce),
                VerticalDisp = GetCbmTaskParameterValue(sourceMeasurementPoint.VerticalDisp),
                VerticalVelocity = GetCbmTaskParameterValue(sourceMeasurementPoint.VerticalVelocity),
                RmsVelocity = GetCbmTaskParameterValue(sourceMeasurementPoint.RmsVelocity),
                SectionName = sourceMeasurementPoint.SectionName,
                SectionNo = sourceMeasurementPoint.SectionNo
            };
        }

        /// <summary>
        /// Gets the VibrationMeasurementPoint.
        /// </summary>
        /// <param name="sourceParameter">The source parameter.</param>
        /// <returns>CbmTaskVibrationParameter</returns>
        private CBMTaskParameterValueViewModel GetCbmTaskParameterValue(CBMTaskParameterValueViewModel sourceParameter)
        {
            // The new parameter entity takes the source's input, section, unit, source and CjpId
            // fields. The checked flag is then copied onto the new view model.
            var parameter = new CBMTaskParameterValueViewModel(
                new CBMTaskParameterValue
                {
                    AcceptUserInput = sourceParameter.AcceptUserInput,
                    Section = sourceParameter.Section,
                    SectionNumber = sourceParameter.SectionNumber,
                    SectionDescription = sourceParameter.SectionDescription,
                    MlaUnit = sourceParameter.MlaUnit,
                    MlaSource = sourceParameter.MlaSource,
                    CjpId = sourceParameter.CjpId
                },
                this.NavigationContext)
            {
                IsParamterChecked = sourceParameter.IsParamterChecked
            };
            return parameter;
        }
        #endregion
        #endregion




        #region Events and Token methods
        private void RaiseSelectedItemChanged()
        {
            // With no subscriber, the selection change raises nothing here.
            if (this.SelecedItemChanged != null)
            {
                this.SelecedItemChanged();
            }
        }

        private void OnIsInViewModeChanged()
        {
            // Commands are refreshed first, because every edit-related can-execute check reads the
            // view mode; the rows are updated after that.
            this.RaiseCommandChanges();
            this.SetViewModeForScheduleTasks();
        }

        public void SetViewModeForScheduleTasks()
        {
            // Only non-deleted rows receive the new mode and refresh their interval editability;
            // deleted rows keep their previous mode.
            if (Items != null && Items.Any(scheduleTask => !scheduleTask.IsDeleted))
            {
                Items.Where(scheduleTask => !scheduleTask.IsDeleted).Select(scheduleTask => scheduleTask).ToList().ForEach(scheduleTask =>
                {
                    scheduleTask.IsInViewMode = IsInViewMode;
                    scheduleTask.UpdateIntervalValuesEnability();
                });
            }
        }
        #endregion

        /// <summary>
        /// Cleans up.
        /// </summary>
        public override void Cleanup()
        {

			// Removes each constructor registration with the same message type, token and handler,
			// so this instance stops receiving the messages.
			Messenger.Default.Unregister<List<GenericComponentSearchResponseViewModel>>(this, this.ID, this.AddComponents);
            Messenger.Default.Unregister<bool>(this, "RemoveAllComponentsToken", this.RemoveAllComponents);
            Messenger.Default.Unregister<bool>(this, "UpdateAllComponentsToken", this.UpdateAllComponents);
            Messenger.Default.Unregister<bool>(this, "OnCbmChangedToken", this.OnCbmChanged);
            Messenger.Default.Unregister<bool>(this, "IsAllComponentsCalendarBasedToken", this.CheckIsAllComponentsCalendarBased);
            Messenger.Default.Unregister<string>(this, this.ID, CloneResourceDetails);
            Messenger.Default.Unregister<bool>(this, "RoundsJobChangedToken", this.OnRoundsJobChanged);
            Messenger.Default.Unregister<List<RoundsJobParameterViewModel>>(this, this.ID, this.AddJobParameters);

            if (this.SelecedItemChanged != null)
            {
                this.SelecedItemChanged = null;
            }
            // The shared object passed to the constructor is cleaned up and released here, so it
            // should not be used again after this list is cleaned up.
            if (this._sharedObject != null)
            {
                this._sharedObject.Cleanup();
                this._sharedObject = null;
            }
            // Cached commands are dropped before the base cleanup runs.
            this._mapComponentCommand = null;
            this._unmapComponentCommand = null;
            this._manageParameterCommand = null;
            this._copyParametersCommand = null;
            this._copyResponsibilityCommand = null;
            this._copyResponsibleDepartmentCommand = null;
            base.Cleanup();
        }

    }
}
