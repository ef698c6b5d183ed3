using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.Eforms;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EformTemplate = EvraTo.Contracts.DtoClasses.EformTemplate;
using System.Collections;
using System.Windows.Forms;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using EvraTo.Framework.Resource.Helpers;
using Telerik.Windows.Documents.Spreadsheet.Model;
using GalaSoft.MvvmLight.Messaging;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EformsTemplateMaintainer
{
    #region Maintain Eforms View Model

    /// <summary>
    /// Navigation view model for the eform template maintainer; the base constructor call below
    /// supplies its title, subtitle and toolbar icon, and the constructor subscribes to reload
    /// messages and its own Closed and PropertyChanged events.
    /// </summary>
    public class MaintainEformsViewModel : BaseNavigationViewModel
    {
        #region Declarations

        /// <summary>
        /// The form group list
        /// </summary>
        private List<EFormMaintainerAttributeDetailResponse> _formGroupList;

        /// <summary>
        /// The form group filter
        /// </summary>
        private MenuItemMultiSelection _formGroupFilterList;

        /// <summary>
        /// The status filter
        /// </summary>
        private MenuItemMultiSelection _activeInactiveFilter;

        // Eforms template request
        private EformTemplatesRequest eformTemplatesRequest;

        // Cuture Info
        private CultureInfo _cultureToRestore;

        /// <summary>
        /// The reportingEform requirement types
        /// </summary>
        private SpecialisedObservableCollection<EformType> _eformTypes;

        /// <summary>
        /// The reportingEform requirements
        /// </summary>
        private SpecialisedObservableCollection<EformTemplateViewModel> _eformTemplates;

        /// <summary>
        /// The selected reportingEform requirement
        /// </summary>
        private EformTemplateViewModel _selectedEformTemplate;

        /// <summary>
        /// The context menu
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _contextMenu;

        /// <summary>
        /// The filters
        /// </summary>
        private MenuItemGroup _filters;

        /// <summary>
        /// The filter status
        /// </summary>
        private MenuItem _filterStatus;

        /// <summary>
        /// The show form hidden flag
        /// </summary>
        private bool _showFormHidden;

        /// <summary>
        /// Created the first time FilterStatus is read, in GetFilterStatusMenus; its toggle action
        /// writes ShowFormHidden and then re-runs RaiseFilterChange so the hidden-form flag reaches
        /// the request.
        /// </summary>
        private MenuItemToggleButton _showFormHiddenTogg = null;

        /// <summary>
        /// The is all form selected
        /// </summary>
        private bool _isallFormSelected;


        /// <summary>
        /// The navigate vessel tracker command
        /// </summary>
        private RelayCommand<EformTemplateViewModel> _navigateVesselTrackerCommand;

        /// <summary>
        /// The add command
        /// </summary>
        private RelayCommand _addCommand;

        /// <summary>
        /// The edit command
        /// </summary>
        private RelayCommand _editCommand;

        /// <summary>
        /// The cancel command
        /// </summary>
        private RelayCommand _cancelCommand;

        /// <summary>
        /// The View command
        /// </summary>
        private RelayCommand _viewCommand;

        /// <summary>
        /// The Map Vessels command
        /// </summary>
        private RelayCommand _mapVesselsCommand;

        /// <summary>
        /// The    activate template command
        /// </summary>
        private RelayCommand _activateTemplateCommand;

        /// <summary>
        /// The    deactivate template command
        /// </summary>
        private RelayCommand _deactivateTemplateCommand;

        /// <summary>
        /// The export to excel command
        /// </summary>
        private RelayCommand<RadGridView> _exportToExcelCommand;

        /// <summary>
        /// The refresh command
        /// </summary>
        private RelayCommand _refreshCommand;

        #endregion Declarations

        #region Public Properties

        /// <summary>
        /// Gets or sets the reportingEform requirement types.
        /// </summary>
        /// <value>
        /// The reportingEform requirement types.
        /// </value>
        public SpecialisedObservableCollection<EformType> EformTypes
        {
            get { return _eformTypes; }
            set
            {
                // Set raises PropertyChanged only when the reference changes, and that event
                // reaches OnPropertyChanged, so replacing the type list also re-queries every
                // command's can-execute state.
                Set(() => EformTypes, ref _eformTypes, value);
            }
        }

        /// <summary>
        /// Gets or sets the reportingEform requirements.
        /// </summary>
        /// <value>
        /// The reportingEform requirements.
        /// </value>
        public SpecialisedObservableCollection<EformTemplateViewModel> EformTemplates
        {
            get { return _eformTemplates; }
            set
            {
                // LoadEformTemplates assigns a brand-new collection on every load, so this setter
                // fires each time; the grid rebinds, and the Can* methods re-evaluate against the
                // empty list until rows are added.
                Set(() => EformTemplates, ref _eformTemplates, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected reportingEform requirement.
        /// </summary>
        /// <value>
        /// The selected reportingEform requirement.
        /// </value>
        public EformTemplateViewModel SelectedEformTemplate
        {
            get { return _selectedEformTemplate; }
            set
            {
                // This is the grid's current row and is independent of the per-row checkboxes;
                // CanEdit, CanViewEformTemplate and the activation checks give it precedence when
                // it agrees with the single checked row, or use it alone when no row is checked.
                Set(() => SelectedEformTemplate, ref _selectedEformTemplate, value);
            }
        }

        /// <summary>
        /// Gets the context menu.
        /// </summary>
        /// <value>
        /// The context menu.
        /// </value>
        public SpecialisedObservableCollection<MenuItem> ContextMenu => _contextMenu ?? (_contextMenu = InitialiseContextMenu());

        /// <summary>
        /// Gets the filters.
        /// </summary>
        /// <value>
        /// The filters.
        /// </value>
        public MenuItemGroup Filters => _filters;

        /// <summary>
        /// Gets the filter status.
        /// </summary>
        /// <value>
        /// The filter status.
        /// </value>
        public MenuItem FilterStatus => _filterStatus ?? (_filterStatus = GetFilterStatusMenus());

        /// <summary>
        /// Gets or sets a value indicating whether [show form hidden].
        /// </summary>
        /// <value>
        /// <c>true</c> if [show form hidden]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowFormHidden
        {
            get { return _showFormHidden; }
            set
            {
                // Changing this value does not by itself reload anything; RaiseFilterChange copies
                // it into eformTemplatesRequest.ShowFormHidden before the next template load.
                Set(() => ShowFormHidden, ref _showFormHidden, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [all form selected].
        /// </summary>
        /// <value>
        /// <c>true</c> if [all form selected]; otherwise, <c>false</c>.
        /// </value>
        public bool IsAllFormSelected
        {
            get { return _isallFormSelected; }
            set
            {
                // The backing field is stored first so that OnAllSelectionChanged, which reads
                // _isallFormSelected directly, pushes the new value to the rows.
                Set(() => IsAllFormSelected, ref _isallFormSelected, value);
                // Runs on every set, even when Set found no change; OnFormSelectionChanged avoids
                // this path by writing the field directly, so a single row's checkbox never
                // rewrites all the other rows.
                OnAllSelectionChanged();
            }
        }

        /// <summary>
        /// Gets the navigate vessel tracker command.
        /// </summary>
        /// <value>
        /// The navigate vessel tracker command.
        /// </value>
        public RelayCommand<EformTemplateViewModel> NavigateVesselTrackerCommand => _navigateVesselTrackerCommand ?? (_navigateVesselTrackerCommand = new RelayCommand<EformTemplateViewModel>(NavigateToVesselTracker));

        /// <summary>
        /// Gets the add command.
        /// </summary>
        /// <value>
        /// The add command.
        /// </value>
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(Add));

        /// <summary>
        /// Gets the edit command.
        /// </summary>
        /// <value>
        /// The edit command.
        /// </value>
        public RelayCommand EditCommand => _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit));

        /// <summary>
        /// Gets the cancel command.
        /// </summary>
        /// <value>
        /// The cancel command.
        /// </value>
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));

        /// <summary>
        /// Gets the View command.
        /// </summary>
        /// <value>
        /// The View command.
        /// </value>
        public RelayCommand ViewCommand => _viewCommand ?? (_viewCommand = new RelayCommand(ViewEformTemplate, CanViewEformTemplate));

        /// <summary>
        /// Gets the Map Vessels command.
        /// </summary>
        /// <value>
        /// The Map Vessels command.
        /// </value>
        public RelayCommand MapVesselsCommand => _mapVesselsCommand ?? (_mapVesselsCommand = new RelayCommand(MapVessels, CanMapVessels));

        /// <summary>Gets the   activate template command.</summary>
        /// <value>The   activate template command.</value>
        public RelayCommand ActivateTemplateCommand => _activateTemplateCommand ?? (_activateTemplateCommand = new RelayCommand(ActivateTemplate, CanActivateTemplate));

        /// <summary>Gets the   deactivate template command.</summary>
        /// <value>The   deactivate template command.</value>
        public RelayCommand DeactivateTemplateCommand => _deactivateTemplateCommand ?? (_deactivateTemplateCommand = new RelayCommand(DeactivateTemplate, CanDeactivateTemplate));

        /// <summary>
        /// Gets the export to excel command.
        /// </summary>
        /// <value>
        /// The export to excel command.
        /// </value>
        public RelayCommand<RadGridView> ExportToExcelCommand => _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand<RadGridView>(ExportToExcel, CanExportToExcel));

        /// <summary>
        /// Gets the refresh command.
        /// </summary>
        /// <value>
        /// The refresh command.
        /// </value>
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshCollection));

        #endregion Public Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MaintainEformsViewModel" /> class.
        /// </summary>
        public MaintainEformsViewModel()
            : base("Eforms Template Maintainer", "Maintain Eforms Templates", true, new ResourceIcon("ReportGeometry"))
        {
            // Both tokens route to RefreshListing, which ignores the bool payload and reloads
            // templates with the current filter request; Cleanup unregisters the same two tokens.
            Messenger.Default.Register<bool>(this, "EFormAddEditToken", RefreshListing);
            Messenger.Default.Register<bool>(this, "EFormVesselMappingToken", RefreshListing);

            // OnClosed clears the dirty flag, closes the navigation context and runs Cleanup,
            // which also detaches these two handlers.
            Closed += OnClosed;
            // Any property raised by this view model re-queries all command states through
            // RaiseCommandChanges, which is how selection changes enable or disable the toolbar
            // buttons.
            PropertyChanged += OnPropertyChanged;
        }

        #endregion Constructors

        #region IMPLEMENTATION : BaseNavigationViewModel - RELOADABLE PROPERTIES

        /// <summary>
        /// This method loads/reloads data in this viewmodel
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override async void Refresh(object parameter)
        {
            // Puts a fresh token in the shared slot for the form-group lookup; LoadEformTypes and
            // LoadEformTemplates each replace it again, so this token serves only
            // GetFormGroupListForFilter.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The filter menus are built from _formGroupList, so the lookup must complete before
            // SetupFormGroupFilter runs.
            await Task.WhenAll(
                 GetFormGroupListForFilter(token)
                );

            // Both filter menus must exist before CreateFilters adds them to the Filters group; if
            // either field were null it would simply be left out of the group.
            SetupFormGroupFilter();
            SetupActiveInactiveFilterFilter();
            CreateFilters();

            // Types are loaded before templates because the add/edit, mapping and vessel-tracker
            // screens receive EformTypes or look up descriptions in it.
            await LoadEformTypes();

            // A new request replaces any earlier one on every Refresh, so status, form-group and
            // hidden-form choices are dropped; IsActive true matches the rebuilt Status menu,
            // where only the Active checkbox starts checked.
            eformTemplatesRequest = new EformTemplatesRequest();
            eformTemplatesRequest.IsActive = true;
            await LoadEformTemplates();
        }

        #endregion IMPLEMENTATION : BaseNavigationViewModel - RELOADABLE PROPERTIES

        #region Commands and Command methods

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Re-queries each predicate-backed command so bound buttons and the context menu
            // update; reading each property creates the command on demand, and the Add, Cancel,
            // Refresh and vessel-tracker commands have no predicate and are not raised here.
            if (EditCommand != null)
            {
                EditCommand.RaiseCanExecuteChanged();
            }
            if (ViewCommand != null)
            {
                ViewCommand.RaiseCanExecuteChanged();
            }
            if (MapVesselsCommand != null)
            {
                MapVesselsCommand.RaiseCanExecuteChanged();
            }
            if (ActivateTemplateCommand != null)
            {
                ActivateTemplateCommand.RaiseCanExecuteChanged();
            }
            if (DeactivateTemplateCommand != null)
            {
                DeactivateTemplateCommand.RaiseCanExecuteChanged();
            }
            if (ExportToExcelCommand != null)
            {
                ExportToExcelCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion Commands and Command methods

        #region Private Methods        

        /// <summary>
        /// Refreshes the listing.
        /// </summary>
        /// <param name="obj">if set to <c>true</c> [obj].</param>
        private void RefreshListing(bool obj)
        {
            // Starts the load without awaiting it, so the caller returns at once while
            // LoadEformTemplates runs with whatever eformTemplatesRequest holds at that moment.
            var task = LoadEformTemplates();
        }

        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Selection changes, list replacements and IsAllFormSelected notifications all arrive
            // here, so one handler keeps every command's enabled state current.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Called when [closed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnClosed(object sender, EventArgs e)
        {
            // The dirty flag is cleared before the context is closed, and Cleanup then unregisters
            // messages and releases collections, menus and commands.
            NavigationContext.ClearIsDirty();
            NavigationContext.Close();

            Cleanup();
        }

        #region IMPLEMENTATION : LoadEformTypes

        /// <summary>
        /// Load requirement types
        /// </summary>
        /// <returns></returns>
        private async Task LoadEformTypes()
        {
            // Busy indicator is paired with RemoveIsBusy after the try block, which is reached on
            // success and when the load is cancelled.
            AddIsBusy();
            try
            {
                // Replaces the shared token so that only the latest load's token is held in the
                // slot.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // The list is emptied before the call, so it stays empty if the service returns
                // null or the request is cancelled.
                EformTypes = new SpecialisedObservableCollection<EformType>();

                // Only active types are requested, with IsLatestTemplateByDescription set to
                // false.
                var eformTypes = await VMService.DataService.VesselServiceCoreAPI.GetEformTypes(new EformTemplatesRequest() { IsActive = true, IsLatestTemplateByDescription = false }, token);
                if (eformTypes != null)
                {
                    // Types are shown in Description order; the AddRange happens on the collection
                    // already assigned above.
                    EformTypes.AddRange(eformTypes.OrderBy(o => o.Description).ToList());
                }

                // Warns when the service returned null or no rows; a cancelled call skips this
                // warning because the exception jumps to the catch.
                if (EformTypes == null || !EformTypes.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No Eform Types");
                }
            }
            catch (OperationCanceledException)
            {
            }

            RemoveIsBusy();
        }

        #endregion

        #region IMPLEMENTATION : LoadEformTemplates ***

        /// <summary>
        /// Loads the eform templates.
        /// </summary>
        /// <returns></returns>
        private async Task LoadEformTemplates()
        {
            // The busy count is released in the finally block, so it is balanced on success,
            // cancellation and any other exception.
            AddIsBusy();
            try
            {
                //Refresh, to cancel any earlier loading in progress
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                EformTemplates = new SpecialisedObservableCollection<EformTemplateViewModel>();

                // The shared request carries the latest choices from Refresh or RaiseFilterChange;
                // it is read, not copied, so a filter change made during paging affects the
                // remaining page requests.
                var req = eformTemplatesRequest;
                // One PagedRequest object is reused for every page, its PageNumber incremented in
                // the loop below.
                var pageReq = new PagedRequest { PageNumber = 1 };

                // Fetches page 1; its TotalPages decides how many further pages are requested.
                var pagedEform = await VMService.DataService.VesselServiceCoreAPI.GetEformTemplatePaged(new CorePagedRequest<EformTemplatesRequest>(pageReq, req), token);
                // TotalPages is read only from the first response, and later pages are appended
                // into that first response's Result. Example: TotalPages 3 fetches pages 2 and 3,
                // stopping when PageNumber reaches 3; a page that returns null or no rows is
                // skipped, not retried.
                if (pagedEform != null && pagedEform.TotalPages > 1)
                {
                    while (pagedEform.TotalPages > pageReq.PageNumber)
                    {
                        pageReq.PageNumber++;
                        var pagedEformNext = await VMService.DataService.VesselServiceCoreAPI.GetEformTemplatePaged(new CorePagedRequest<EformTemplatesRequest>(pageReq, req), token);
                        if (pagedEformNext != null && pagedEformNext.Result != null && pagedEformNext.Result.Any())
                        {
                            pagedEform.Result.AddRange(pagedEformNext.Result);
                        }
                    }
                }

                // Warns when the first response is null, has a null Result, or holds no rows after
                // all pages are merged; otherwise rows are sorted by type description and then
                // description and wrapped in row view models.
                if (pagedEform == null || pagedEform.Result == null || !pagedEform.Result.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No Eform Templates");
                }
                else
                {
                    //Order list items
                    EformTemplates.AddRange(pagedEform.Result
                        .OrderBy(o => o.EformTypeDescription)
                        .ThenBy(t => t.Description)
                        .Select(x => new EformTemplateViewModel(new EformTemplate()
                        {
                            Description = x.Description,
                            EformTemplateId = x.EformTemplateId,
                            EformType = x.EformType,
                            EformTypeId = x.EformTypeId,
                            FormName = x.FormName,
                            Interval = x.Interval,
                            IsActive = x.IsActive,
                            IsActiveSs2 = x.IsActiveSs2,
                            IsDeprecated = x.IsDeprecated,
                            KeyField = x.KeyField,
                            TemplateByteStream = x.TemplateByteStream,
                            TemplateHtmlContent = x.TemplateHtmlContent,
                            Version = x.Version,
                            EformTypeDescription = x.EformTypeDescription,
                            FormGroupCount = x.FormGroupCount,
                            MappedVesselCount = x.MappedVesselCount,
                            IsApplicableToAllVessel = x.IsApplicableToAllVessel,
                            FormGroupDesc = x.FormGroupDesc,
                            EtpIsMandatory = x.IsMandatory
                        }, NavigationContext, false)));

                    // Each row gets OnFormSelectionChanged as its callback, so ticking a row's
                    // checkbox recomputes the header select-all state for the new list.
                    if (EformTemplates != null && EformTemplates.Any())
                    {
                        EformTemplates.ToList().ForEach(x => x.OnFormSelectionChanged = OnFormSelectionChanged);
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs after success, cancellation or any exception, balancing the AddIsBusy at
                // the top.
                RemoveIsBusy();
            }
        }

        #endregion

        #region START : IMPLEMENTATION : OPERATIONS

        #region Defaul Methods

        /// <summary>
        /// Initialises the context menu.
        /// </summary>
        /// <returns></returns>
        private SpecialisedObservableCollection<MenuItem> InitialiseContextMenu()
        {
            // Built once on first read of ContextMenu; it reuses EditCommand and ViewCommand, so
            // the menu entries are enabled under exactly the same rules as the toolbar buttons.
            var menu = new SpecialisedObservableCollection<MenuItem>();
            menu.Add(new MenuItem { Label = "Edit", Command = EditCommand, Icon = new ResourceIcon("EditGeometry") });
            menu.Add(new MenuItem { Label = "View", Command = ViewCommand, Icon = new ResourceIcon("ViewGeometry") });

            return menu;
        }

        #region Cancel

        /// <summary>
        /// Cancels this instance.
        /// </summary>
        private void Cancel()
        {
            // Cancel re-runs the whole Refresh: the lookup, the rebuilt filter menus, the types,
            // and a fresh active-only request, so any filter choices are reset.
            Refresh(null);
        }

        #endregion Cancel

        #endregion Defaul Methods

        #region Add/Edit

        /// <summary>
        /// Adds this instance.
        /// </summary>
        private void Add()
        {
            // Passing true makes AddEditFile send a new, unsaved template's id and IsAdd true.
            AddEditFile(true);
        }

        #region Can Edit

        /// <summary>
        /// Determines whether this instance can edit.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can edit; otherwise, <c>false</c>.
        /// </returns>
        private bool CanEdit()
        {
            // More than one checked row disables Edit. With exactly one checked row, Edit is
            // enabled when there is no grid selection or the grid selection is that same row. With
            // no checked rows, a grid selection alone enables it. Example: A checked and B the
            // grid row gives false.
            if (EformTemplates != null && EformTemplates.Any() && EformTemplates.ToList().Where(x => x.IsFormSelected).Count() > 1)
            {
                return false;
            }
            else if ((EformTemplates != null && EformTemplates.Any() && EformTemplates.ToList().Where(x => x.IsFormSelected).Count() == 1 && SelectedEformTemplate != null && SelectedEformTemplate.EformTemplateId == EformTemplates.ToList().Where(x => x.IsFormSelected).FirstOrDefault().EformTemplateId) || (EformTemplates != null && EformTemplates.ToList().Where(x => x.IsFormSelected).Count() == 1 && SelectedEformTemplate == null))
            {
                return true;
            }
            else if (SelectedEformTemplate != null && (EformTemplates == null || !EformTemplates.Any(x => x.IsFormSelected)))
            {
                //Check if selected requirement is available on list
                //If a requirement is selected in the grid ,but its not used for multi-selection, 
                //Then enable the Edit commad
                return true;
            }

            return false;
        }

        #endregion Can Edit

        /// <summary>
        /// Edits this instance.
        /// </summary>
        private void Edit()
        {
            // Editing reuses the same routine as Add, with isAdd false.
            AddEditFile(false);
        }

        /// <summary>
        /// Add/Edit
        /// </summary>
        /// <param name="isAdd"></param>
        private void AddEditFile(bool isAdd)
        {
            // Only when editing and CanEdit allows it: the grid row wins, otherwise the single
            // checked row is used; for Add the entity is always null.
            var entity = CanEdit() && !isAdd ? (SelectedEformTemplate != null ? SelectedEformTemplate : EformTemplates.ToList().Where(x => x.IsFormSelected).FirstOrDefault()) : null;

            // Falls back to a new template with IsActive false and IsActiveSs2 true for Add or
            // when no row qualified, so the dictionary below always receives an id.
            var eformTemplate = !isAdd ? entity == null ? new EformTemplate() { IsActive = false, IsActiveSs2 = true } : entity.Entity : new EformTemplate() { IsActive = false, IsActiveSs2 = true };

            // Only the template id is passed, not the entity; CloseAction is Refresh, so invoking
            // it from the add/edit view reloads everything and resets the filters.
            Dictionary<string, object> dialogParameters = new Dictionary<string, object>
            {
                { "EformTemplate", eformTemplate.EformTemplateId },
                { "EformTypes", EformTypes },
                { "IsAdd", isAdd },
                { "CloseAction", new Action<object>(Refresh) }
            };

            // Opens the add/edit view inside this screen's navigation context with the parameters
            // above.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateEformTemplateAddEditView(NavigationContext, dialogParameters);
        }

        #endregion Add/Edit

        #region Navigation Vessel mapping

        /// <summary>
        /// Navigates to vessel tracker.
        /// </summary>
        /// <param name="entity">The entity.</param>
        private void NavigateToVesselTracker(EformTemplateViewModel entity)
        {
            // A null row from the command parameter does nothing; otherwise the mapped-vessel list
            // opens for that template.
            if (entity != null)
            {
                // SelectedCountType is the matching type's Description from EformTypes; it is null
                // when the row has no type id, the types are not loaded, or no type has that id.
                Dictionary<string, object> dialogParameters = new Dictionary<string, object>
            {
                { "EformId", entity.EformTemplateId },
                { "EformTemplate", entity },
                { "SelectedCountType", string.IsNullOrWhiteSpace(entity.EformTypeId) || EformTypes == null ? null: EformTypes.FirstOrDefault(x=>x.EformTypeId == entity.EformTypeId)?.Description },
            };

                VMService.ModuleNavigationService.MarineMaintenance.NavigateEformMappedVesselListNavigationView(NavigationContext, dialogParameters);
            }
        }

        #endregion Navigation Vessel mapping

        #region View Eform Template

        /// <summary>
        /// Determines whether this instance [can view form template].
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance [can view form template]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanViewEformTemplate()
        {
            // Same selection rules as CanEdit: one effective row, coming from the grid selection,
            // the single checked row, or both when they agree.
            if (EformTemplates != null && EformTemplates.Any() && EformTemplates.ToList().Where(x => x.IsFormSelected).Count() > 1)
            {
                return false;
            }
            else if ((EformTemplates != null && EformTemplates.Any() && EformTemplates.ToList().Where(x => x.IsFormSelected).Count() == 1 && SelectedEformTemplate != null && SelectedEformTemplate.EformTemplateId == EformTemplates.ToList().Where(x => x.IsFormSelected).FirstOrDefault().EformTemplateId) || (EformTemplates != null && EformTemplates.ToList().Where(x => x.IsFormSelected).Count() == 1 && SelectedEformTemplate == null))
            {
                return true;
            }
            else if (SelectedEformTemplate != null && (EformTemplates == null || !EformTemplates.Any(x => x.IsFormSelected)))
            {
                //Check if selected requirement is available on list
                //If a requirement is selected in the grid ,but its not used for multi-selection, 
                //Then enable the View commad
                return true;
            }

            return false;
        }

        /// <summary>
        /// Views the eform template.
        /// </summary>
        private async void ViewEformTemplate()
        {
            // The template bytes are fetched first so the viewer receives an entity that already
            // carries its stream when the list row lacked one.
            await GetEformTemplateByteStream();

            // Re-applies the CanViewEformTemplate rule after the await, with the grid row taking
            // precedence over the checked row.
            var selectedform = CanViewEformTemplate() ? (SelectedEformTemplate != null ? SelectedEformTemplate : EformTemplates.ToList().Where(x => x.IsFormSelected).FirstOrDefault()) : null;

            if (selectedform != null)
            {
                Dictionary<string, object> dialogParameters = new Dictionary<string, object>
                {
                    { "EformTemplate", selectedform.Entity }
                };

                // The type comparison ignores letter case, so html or Html also opens the HTML
                // viewer by template id; any other or empty type opens the generic viewer with the
                // entity.
                if (!string.IsNullOrWhiteSpace(selectedform.Entity.EformType) && selectedform.Entity.EformType.ToUpper() == "HTML")
                {
                    VMService.ModuleNavigationService.MarineMaintenance.NavigateHtmlViewEformTemplate(NavigationContext, selectedform.Entity.EformTemplateId);
                }
                else
                {
                    VMService.ModuleNavigationService.MarineMaintenance.NavigateViewEformTemplate(dialogParameters);
                }
            }
        }

        #region EformTemplateByteStream

        /// <summary>
        /// Gets the eform template byte stream.
        /// </summary>
        /// <returns></returns>
        private async Task GetEformTemplateByteStream()
        {
            // Uses the same selection rule as the view command; nothing is fetched when no row
            // qualifies or when the row already has a stream, so a stream already held is reused.
            var selectedform = CanViewEformTemplate() ? (SelectedEformTemplate != null ? SelectedEformTemplate : EformTemplates.ToList().Where(x => x.IsFormSelected).FirstOrDefault()) : null;

            if (selectedform == null || selectedform.TemplateByteStream != null)
            {
                return;
            }

            AddIsBusy();
            try
            {
                // Uses the token already in the shared slot rather than creating a new one as the
                // loaders do.
                selectedform.TemplateByteStream = await VMService.DataService.VesselServiceCoreAPI.GetEformTemplateByteStream(selectedform.EformTemplateId, GetCurrentCancellationToken());
                // Copies the stream onto the row in EformTemplates with the same id; any exception
                // in this block is swallowed, and ViewEformTemplate still goes on to open the
                // viewer.
                EformTemplates.First(x => x.EformTemplateId == selectedform.EformTemplateId).TemplateByteStream = selectedform.TemplateByteStream;
            }
            catch (Exception)
            {
            }

            // Reached after success or a swallowed exception, balancing the AddIsBusy above.
            RemoveIsBusy();
        }

        #endregion

        #endregion View Eform Template

        #region Filter Changed

        /// <summary>
        /// Raises the filter change.
        /// </summary>
        private void RaiseFilterChange()
        {
            // Requires Refresh to have run, since it writes into eformTemplatesRequest and reads
            // the Filters group.
            eformTemplatesRequest.ShowFormHidden = ShowFormHidden;

            var activeTogg = false;
            var inactiveTogg = false;

            // Finds the status menu by its label, which must stay equal to the Status label given
            // in SetupActiveInactiveFilterFilter.
            var eFormFilterStatus = (MenuItemMultiSelection)Filters.Items.FirstOrDefault(x => x is MenuItemMultiSelection && ((MenuItemMultiSelection)x).Label == "Status");
            if (eFormFilterStatus != null && eFormFilterStatus.Items != null && eFormFilterStatus.Items.Any())
            {
                foreach (var item in eFormFilterStatus.Items)
                {
                    // Only the per-value checkboxes carry an EFormMaintainerActive entity; the All
                    // multi-select item holds a list and is skipped by this cast.
                    var type = item as MenuItemCheckbox<EFormMaintainerActive>;

                    if (type != null)
                    {
                        if (type.Entity == EFormMaintainerActive.Active)
                        {
                            activeTogg = item.IsChecked;
                        }
                        else if (type.Entity == EFormMaintainerActive.Inactive)
                        {
                            inactiveTogg = item.IsChecked;
                        }
                    }
                }
            }

            // Both checked sends null, meaning no status filter; only Active sends true and only
            // Inactive sends false. With neither checked, IsActive keeps its previous value.
            if (activeTogg && inactiveTogg)
            {
                eformTemplatesRequest.IsActive = null;
            }
            else if (activeTogg)
            {
                eformTemplatesRequest.IsActive = true;
            }
            else if (inactiveTogg)
            {
                eformTemplatesRequest.IsActive = false;
            }

            List<string> filterByFormGroupList = null;
            // Looks up the group menu by the label used in SetupFormGroupFilter; if it is missing,
            // the group filter is cleared to null.
            var formGroupFilterList = (MenuItemMultiSelection)Filters.Items.FirstOrDefault(x => x is MenuItemMultiSelection && ((MenuItemMultiSelection)x).Label == "Form Group");
            if (formGroupFilterList != null && formGroupFilterList.Items != null)
            {
                // A checked All item sends null, meaning every group; the literal All must match
                // the name given in CreateAllFormGroup.
                if (formGroupFilterList.MultiSelectItems.Any(x => x.IsChecked && x.Label == "All"))
                {
                    filterByFormGroupList = null;
                }
                else
                {
                    // Otherwise sends the VlkIdAttribute of each checked group, which is an empty
                    // list when none are checked; the cast relies on SetupFormGroupFilter adding
                    // only group checkboxes to Items.
                    filterByFormGroupList = formGroupFilterList.Items.Where(x => x.IsChecked).Select(y => ((MenuItemCheckbox<EFormMaintainerAttributeDetailResponse>)y).Entity.VlkIdAttribute).ToList();
                }
            }

            eformTemplatesRequest.EFormGroups = filterByFormGroupList;

            // Reloads with the updated request; the load is not awaited.
            RefreshListing(true);
        }

        #endregion Filter Changed

        #region Form Selection

        /// <summary>
        /// Called when [all selection changed].
        /// </summary>
        private void OnAllSelectionChanged()
        {
            // Reads the field that the IsAllFormSelected setter has just stored, then applies it
            // to every row.
            var isSelectAll = _isallFormSelected;
            if (EformTemplates != null && EformTemplates.Any())
            {
                EformTemplates.ToList().ForEach(y => y.IsFormSelected = isSelectAll);
            }

            // Row checkbox changes do not raise this view model's PropertyChanged, so the commands
            // are re-queried explicitly here.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Called when [requirement selection changed].
        /// </summary>
        private void OnFormSelectionChanged()
        {
            // The header box is ticked only when the list is non-empty and every row is checked.
            // Example: three rows with two checked gives false. The field is written directly so
            // the setter does not overwrite the rows, and the raised notification still reaches
            // RaiseCommandChanges.
            if (EformTemplates != null && EformTemplates.Any() && !EformTemplates.Any(x => !x.IsFormSelected))
            {
                _isallFormSelected = true;
                RaisePropertyChanged(() => IsAllFormSelected);
            }
            else
            {
                _isallFormSelected = false;
                RaisePropertyChanged(() => IsAllFormSelected);
            }
        }

        #endregion Form Selection

        #region Map Vessels

        /// <summary>
        /// Determines whether this instance [can map vessels].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can map vessels]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanMapVessels()
        {
            // Needs at least one checked row; the grid selection alone does not enable mapping,
            // unlike Edit and View.
            return EformTemplates != null && EformTemplates.ToList().Any() && EformTemplates.ToList().Any(x => x.IsFormSelected);
        }

        /// <summary>
        /// Maps the vessels.
        /// </summary>
        private void MapVessels()
        {
            // Every checked row is passed, together with the types and this view model's ID as
            // ParentId.
            var templates = new List<EformTemplateViewModel>();
            templates.AddRange(EformTemplates.ToList().Where(x => x.IsFormSelected).ToList());

            Dictionary<string, object> dialogParameters = new Dictionary<string, object>
            {
                { "SelectedEformTemplates", templates },
                { "EformTypes", EformTypes },
                { "ParentId", ID }
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateEformMapVesselWizardView(NavigationContext, dialogParameters);
        }

        #endregion Map Vessels

        #region Template Activate Deactivate

        #region Activate

        /// <summary>
        /// Determines whether this instance [can activate template].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can activate template]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanActivateTemplate()
        {
            // Uses the same one-row selection rule as CanEdit, and is enabled only when that row's
            // IsActiveSs2 is false. With a single checked row the first checked row is tested,
            // which is the grid row too whenever the two agree.
            if (EformTemplates != null && EformTemplates.Any() && EformTemplates.ToList().Where(x => x.IsFormSelected).Count() > 1)
            {
                return false;
            }
            else if ((EformTemplates != null && EformTemplates.Any() && EformTemplates.ToList().Where(x => x.IsFormSelected).Count() == 1 && SelectedEformTemplate != null && SelectedEformTemplate.EformTemplateId == EformTemplates.ToList().Where(x => x.IsFormSelected).FirstOrDefault().EformTemplateId) || (EformTemplates != null && EformTemplates.ToList().Where(x => x.IsFormSelected).Count() == 1 && SelectedEformTemplate == null))
            {
                var selectedform = EformTemplates.ToList().FirstOrDefault(x => x.IsFormSelected);
                if (selectedform != null)
                {
                    if (!selectedform.IsActiveSs2)
                    {
                        return true;
                    }
                }
            }
            else if (SelectedEformTemplate != null && (EformTemplates == null || !EformTemplates.Any(x => x.IsFormSelected)))
            {
                //Check if selected requirement is available on list
                //If a requirement is selected in the grid ,but its not used for multi-selection, 
                //Then enable the Activate command
                return !SelectedEformTemplate.IsActiveSs2;
            }

            return false;
        }

        /// <summary>
        /// Activates the template.
        /// </summary>
        private void ActivateTemplate()
        {
            // Starts the update without awaiting it; busy state, alerts and the reload happen
            // inside the task.
            var task = UpdateEformTemplateActivationAsync(true);
        }

        #endregion Activate

        #region Deactivate

        /// <summary>
        /// Determines whether this instance [can deactivate template].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can deactivate template]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanDeactivateTemplate()
        {
            // Mirror of CanActivateTemplate: the same selection rule, enabled only when the chosen
            // row's IsActiveSs2 is true.
            if (EformTemplates != null && EformTemplates.Any() && EformTemplates.ToList().Where(x => x.IsFormSelected).Count() > 1)
            {
                return false;
            }
            else if ((EformTemplates != null && EformTemplates.Any() && EformTemplates.ToList().Where(x => x.IsFormSelected).Count() == 1 && SelectedEformTemplate != null && SelectedEformTemplate.EformTemplateId == EformTemplates.ToList().Where(x => x.IsFormSelected).FirstOrDefault().EformTemplateId) || (EformTemplates != null && EformTemplates.ToList().Where(x => x.IsFormSelected).Count() == 1 && SelectedEformTemplate == null))
            {
                var selectedform = EformTemplates.ToList().FirstOrDefault(x => x.IsFormSelected);
                if (selectedform != null)
                {
                    if (selectedform.IsActiveSs2)
                    {
                        return true;
                    }
                }
            }
            else if (SelectedEformTemplate != null && (EformTemplates == null || !EformTemplates.Any(x => x.IsFormSelected)))
            {
                //Check if selected requirement is available on list
                //If a requirement is selected in the grid ,but its not used for multi-selection, 
                //Then enable the Deactivate command
                return SelectedEformTemplate.IsActiveSs2;
            }

            return false;
        }

        /// <summary>
        /// Deactivates the template.
        /// </summary>
        private void DeactivateTemplate()
        {
            // Starts the deactivation without awaiting it, as with ActivateTemplate.
            var task = UpdateEformTemplateActivationAsync(false);
        }

        #endregion Deactivate

        #region UpdateEformTemplateActivationAsync

        /// <summary>
        /// Update the eform template activation status.
        /// </summary>
        /// <param name="activate"></param>
        private async Task UpdateEformTemplateActivationAsync(bool activate)
        {
            // Replaces the shared token, so a template load still in progress loses its place in
            // the slot to this update.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Same precedence as the Can* checks: grid selection first, otherwise the first
            // checked row.
            var selectedform = SelectedEformTemplate != null ? SelectedEformTemplate : EformTemplates.ToList().Where(x => x.IsFormSelected).FirstOrDefault();

            EformTemplateResponse latestEntity = null;
            AddIsBusy();
            try
            {
                // Re-reads the full template from the service instead of using the grid row, so
                // the update is built from the latest stored values; on cancellation latestEntity
                // stays null and nothing is saved.
                latestEntity = await VMService.DataService.SSMarineAPI.GetEformTemplatesEntity(selectedform.EformTemplateId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (latestEntity != null)
            {
                // Copies the fetched fields, including AttributesList and VlkIdDataSource, which
                // the grid rows do not hold, and changes only IsActiveSs2 to the requested state.
                var entity = new EformTemplate
                {
                    Description = latestEntity.Description,
                    EformTemplateId = latestEntity.EformTemplateId,
                    EformType = latestEntity.EformType,
                    EformTypeId = latestEntity.EformTypeId,
                    FormName = latestEntity.FormName,
                    Interval = latestEntity.Interval,
                    IsActive = latestEntity.IsActive,
                    IsActiveSs2 = activate,
                    IsApplicableToAllVessel = latestEntity.IsApplicableToAllVessel,
                    IsDeprecated = latestEntity.IsDeprecated,
                    KeyField = latestEntity.KeyField,
                    TemplateByteStream = latestEntity.TemplateByteStream,
                    TemplateHtmlContent = latestEntity.TemplateHtmlContent,
                    Version = latestEntity.Version,
                    AttributesList = latestEntity.AttributesList,
                    VlkIdDataSource = latestEntity.VlkIdDataSource
                };

                UpdateResponse<List<EformTemplate>> result = null;
                try
                {
                    AddIsBusy();

                    // Saves the single template as a one-item list with the token created above.
                    result = await VMService.DataService.SSMarineAPI.CreateUpdateEformTemplates(new List<EformTemplate>() { entity }, true, token);
                }
                catch (Exception)
                {
                    // Any failure shows a warning and leaves result null, so neither the success
                    // message nor the reload below happens.
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "EForm Template Update Failed");
                }

                // Runs after success or a caught failure, balancing the AddIsBusy inside the try
                // block.
                RemoveIsBusy();

                // Success needs at least one affected record and a non-null Result; only then is
                // the user told and the list reloaded with the current filters.
                if (result != null && result.RecordsAffected > 0 && result.Result != null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "EForm Template Updated Successfully");

                    RefreshListing(true);
                }
            }
        }

        #endregion UpdateEformTemplateActivationAsync       

        #endregion Template Activate Deactivate

        #region Export Excel

        /// <summary>
        /// Determines whether this instance [can export to excel] the specified data grid.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        /// <returns>
        ///   <c>true</c> if this instance [can export to excel] the specified data grid; otherwise, <c>false</c>.
        /// </returns>
        private bool CanExportToExcel(RadGridView dataGrid)
        {
            // Requires the grid passed as the command parameter and at least one loaded template.
            return dataGrid != null && EformTemplates != null && EformTemplates.Any();
        }

        /// <summary>
        /// Exports to excel.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        private void ExportToExcel(RadGridView dataGrid)
        {
            // Switches the thread culture to the grid's language before values are read into the
            // workbook; RestoreCulture below runs whether the dialog is accepted or cancelled.
            SetCulture(dataGrid);

            IWorkbookFormatProvider provider = new XlsxFormatProvider();

            // The name is the short date with invalid file-name characters replaced by dashes,
            // then unpadded hour-minute-second, e.g. 9-5-3; the filter uses the provider's first
            // supported extension.
            var saveFileDialog = new SaveFileDialog
            {
                FileName = string.Format("Eform Templates List_{0} {1}-{2}-{3}", string.Join("-", DateTime.Now.ToShortDateString().Split(System.IO.Path.GetInvalidFileNameChars())), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second),
                Filter = string.Format("{0} Excel Files|*{1}", null, provider.SupportedExtensions.First())
            };
            // Any result other than Cancel writes the file.
            if (saveFileDialog.ShowDialog() != DialogResult.Cancel)
            {
                // The stream from the dialog is closed by the using block once the workbook is
                // exported.
                using (var stream = saveFileDialog.OpenFile())
                {
                    var workbook = CreateWorkbook(dataGrid);

                    provider.Export(workbook, stream);
                }
            }
            else
            {
                // Blanking the name on cancel is what skips the success alert and the file launch
                // below.
                saveFileDialog.FileName = string.Empty;
            }

            // Runs before the alert so the thread culture is back to normal whether or not a file
            // was written.
            RestoreCulture(dataGrid);

            if (saveFileDialog != null && !string.IsNullOrEmpty(saveFileDialog.FileName))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported succesfully");
                // Opens the saved file with the application the shell associates with its
                // extension.
                System.Diagnostics.Process.Start(saveFileDialog.FileName);
            }
        }

        #endregion Export Excel

        #region Refresh Collection

        /// <summary>
        /// Refreshes the collection.
        /// </summary>
        private void RefreshCollection()
        {
            // Reloads templates with the current request only; unlike Cancel it keeps the filter
            // menus and their choices.
            var task = LoadEformTemplates();
        }

        #region private method creating report data

        /// <summary>
        /// Creates the workbook.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <returns></returns>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            // Builds the workbook off-screen; history is disabled so cell edits are not recorded
            // for undo.
            var workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;

            // Only bound columns are exported, in their on-screen display order; later steps skip
            // grid column 0 and write grid column i into sheet column i-1.
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            worksheet = worksheet.AddImageHeader(columns.Count);
            worksheet = SetWidthOfColumns(worksheet, 0, columns);
            worksheet = worksheet.SetFormatForColumn(columns);

            int rowIndex = 0;

            // With column headers shown, the header row is written and rowIndex becomes 1, which
            // moves the first data row to sheet row 9.
            if (grid.ShowColumnHeaders)
            {
                this.AddHeaderRow(workbook, worksheet, 0, columns);
                rowIndex = 1;
            }

            // Writes the title and total rows; the start indexes and items are passed but the rows
            // written are fixed.
            SetHeaderDetail(worksheet, rowIndex, 0, grid.Items, columns);
            this.AddDataRows(workbook, worksheet, rowIndex, 0, grid.Items, columns);
            return workbook;
        }

        /// <summary>
        /// Sets the width of columns.
        /// </summary>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="numberOfIndentColumns">The number of indent columns.</param>
        /// <param name="columns">The columns.</param>
        /// <returns></returns>
        private Worksheet SetWidthOfColumns(Worksheet worksheet, int numberOfIndentColumns, IList<GridViewBoundColumnBase> columns)
        {
            // Called only with zero indent columns, so this first loop does not run.
            for (int i = 1; i < numberOfIndentColumns; i++)
            {
                worksheet.Columns[i - 1].SetWidth(new ColumnWidth(PointToPixelConverter(columns[i].ActualWidth), false));
            }

            // Example: five bound columns set sheet columns 0 to 3 from the widths of grid columns
            // 1 to 4; column 0's width is not used.
            for (int i = 1; i < columns.Count; i++)
            {
                worksheet.Columns[numberOfIndentColumns + (i - 1)].SetWidth(new ColumnWidth(PointToPixelConverter(columns[i].ActualWidth), false));
            }

            return worksheet;
        }

        /// <summary>
        /// Sets the header detail.
        /// </summary>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="startRowIndex">Start index of the row.</param>
        /// <param name="startColumnIndex">Start index of the column.</param>
        /// <param name="items">The items.</param>
        /// <param name="columns">The columns.</param>
        /// <returns></returns>
        private void SetHeaderDetail(Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // Row 5 holds the bold, underlined E-FORMS title over a merged range, and row 6 holds
            // the Total Eform Templates label with the count beside it; sizes are given in points
            // and converted.
            worksheet.Rows[5].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].Merge();

            worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetIsBold(true);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetUnderline(UnderlineType.Single);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetValue("E-FORMS");
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[new CellIndex(6, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(6, 0)].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[new CellIndex(6, 0)].SetValue("Total Eform Templates");
            worksheet.Cells[new CellIndex(6, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(6, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[new CellIndex(6, 1)].SetIsBold(true);
            worksheet.Cells[new CellIndex(6, 1)].SetFontSize(PointToPixelConverter(10));
            // The total counts EformTemplates, not the grid's Items that the data rows are taken
            // from.
            worksheet.Cells[new CellIndex(6, 1)].SetValue(EformTemplates == null ? 0 : EformTemplates.Count);
            worksheet.Cells[new CellIndex(6, 1)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(6, 1)].SetHorizontalAlignment(RadHorizontalAlignment.Left);
        }

        /// <summary>
        /// Adds the data rows.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="startRowIndex">Start index of the row.</param>
        /// <param name="startColumnIndex">Start index of the column.</param>
        /// <param name="items">The items.</param>
        /// <param name="columns">The columns.</param>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // Registers a named style on this new workbook once and applies it to every data cell
            // by name.
            const string GridDataRowStyle = "GridDataRowStyle";
            var cellStyle = workbook.Styles.Add(GridDataRowStyle);
            cellStyle = cellStyle.SetGridDataRowStyle();

            for (int dataIndex = 0; dataIndex < items.Count; dataIndex++)
            {
                // Each data row is 20 points, about 26.7 pixels high, starting at sheet row 9.
                worksheet.Rows[9 + dataIndex].SetHeight(new RowHeight(PointToPixelConverter(20d), true));

                for (int colIndex = 1; colIndex < columns.Count; colIndex++)
                {
                    // Values come through the column's binding; null becomes an empty string, and
                    // every value is written as text via ToString.
                    var cellValue = columns[colIndex].GetValueForItem(items[dataIndex]);
                    if (cellValue == null)
                    {
                        cellValue = string.Empty;
                    }

                    // Example: with headers (startRowIndex 1), the first item's grid column 1
                    // lands in sheet row 9, column 0.
                    int rowIndex = startRowIndex + dataIndex + 8;
                    int cellIndex = startColumnIndex + (colIndex - 1);
                    worksheet.Cells[rowIndex, cellIndex].SetValue(cellValue.ToString());
                    worksheet.Cells[rowIndex, cellIndex].SetStyleName(GridDataRowStyle);
                }
            }
        }

        /// <summary>
        /// Adds the header row.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="numberOfGroupDescriptors">The number of group descriptors.</param>
        /// <param name="columns">The columns.</param>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // The header goes in sheet row 8 at 30.75 points, 41 pixels, using the same i-1 column
            // shift as the data rows.
            int startIndex = numberOfGroupDescriptors;

            worksheet.Rows[8].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));

            const string GridHeaderRowStyle = "GridHeaderRowStyle";

            var cellStyle = workbook.Styles.Add(GridHeaderRowStyle);
            cellStyle = cellStyle.SetGridHeaderRowStyle();

            for (int colIndex = 0; colIndex < columns.Count; colIndex++)
            {
                // Columns whose header is a CheckBox control get no header cell; any other header
                // is written via ToString.
                if (!(columns[colIndex].Header is System.Windows.Controls.CheckBox))
                {
                    worksheet.Cells[8, startIndex + (colIndex - 1)].SetValue(columns[colIndex].Header.ToString());
                    worksheet.Cells[8, startIndex + (colIndex - 1)].SetStyleName(GridHeaderRowStyle);
                }
            }
        }

        /// <summary>
        /// Points to pixel converter.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns></returns>
        private double PointToPixelConverter(double point)
        {
            // A pixel is 0.75 points at 96 DPI, so this divides by 0.75. Example: 20.75 gives
            // about 27.67, and 11 gives about 14.67.
            return point / 0.75;
        }

        /// <summary>
        /// Sets the culture.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        private void SetCulture(RadGridView dataGrid)
        {
            // Only when the grid respects its localization language; the culture is swapped only
            // if its name differs ignoring case, and the previous culture is kept for
            // RestoreCulture.
            if (dataGrid.IsLocalizationLanguageRespected)
            {
                var actualCulture = dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name, actualCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    this._cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = actualCulture;
                }
            }
        }

        /// <summary>
        /// Restores the culture.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        private void RestoreCulture(RadGridView dataGrid)
        {
            // Restores only when SetCulture swapped something, then clears the field so a second
            // call does nothing.
            if (this._cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = this._cultureToRestore;
                this._cultureToRestore = null;
            }
        }

        #endregion private method creating report data

        #endregion Refresh Collection

        #region FormGroupFilter

        /// <summary>
        /// Gets the attribute list.
        /// </summary>
        /// <returns></returns>
        private async Task GetFormGroupListForFilter(CancellationToken token)
        {
            // Requests only the Form_Group lookup; the result is filtered again below by attribute
            // type.
            var lookupCodes = new List<EFormAttributeEnum>
                              {
                                  EFormAttributeEnum.Form_Group
                              };

            List<EFormMaintainerAttributeDetailResponse> attributeList = null;
            // The busy count is released in finally, so it is balanced on success, cancellation or
            // any other exception.
            AddIsBusy();
            try
            {
                attributeList = await VMService.DataService.MaintainerService.GetEFormAttributeDetailsList(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null result, including a cancelled call, leaves an empty list, so the group filter
            // then shows only its All item.
            if (attributeList != null)
            {
                _formGroupList = new List<EFormMaintainerAttributeDetailResponse>();
                
                if (attributeList != null &&
                    attributeList.Any(x => x.VlkIdAttributeType ==
                    EFormAttributeEnum.Form_Group.GetKeyValue<EFormAttributeEnum>()))
                {
                    // Keeps rows whose attribute type equals the Form_Group key value; these
                    // objects become the group checkbox entities and the All item's list.
                    _formGroupList.AddRange(attributeList.Where(x =>
                     x.VlkIdAttributeType == EFormAttributeEnum.Form_Group.GetKeyValue<EFormAttributeEnum>()));
                }
            }
            else
            {
                _formGroupList = new List<EFormMaintainerAttributeDetailResponse>();
            }
        }

        /// <summary>
        /// Sets up the form group filter.
        /// </summary>
        private void SetupFormGroupFilter()
        {
            // The label must match RaiseFilterChange's lookup; any item change reloads through
            // RaiseFilterChange, and the All item is created first from _formGroupList.
            _formGroupFilterList = new MenuItemMultiSelection("Form Group", item => { RaiseFilterChange(); }, CreateAllFormGroup()) { DisplaySize = DisplaySize.Medium, Icon = "FilterGeometry" };

            if (_formGroupList != null)
            {
                // Each group starts checked and carries its response as Entity, so by default all
                // groups and All are checked and no group filter is sent.
                _formGroupList.ForEach(value =>
                    _formGroupFilterList.Items.Add(
                    new MenuItemCheckbox<EFormMaintainerAttributeDetailResponse>(value.VlkAttributeName, null, (item, b) =>
                    {
                        if (_formGroupFilterList != null)
                        {
                            if (b)
                            {
                                // Checking a group that leaves every group checked also checks the
                                // first multi-select item, the All entry.
                                if (!_formGroupFilterList.Items.Any(x => !x.IsChecked))
                                {
                                    _formGroupFilterList.MultiSelectItems.FirstOrDefault()?.Check();
                                }
                            }
                            else
                            {
                                // Unchecking any group calls UnSelectMulti on the menu.
                                _formGroupFilterList.UnSelectMulti();
                            }
                        }
                    })
                    { Entity = value, IsChecked = true }));
            }
        }

        /// <summary>
        /// Creates all.
        /// </summary>
        /// <returns></returns>
        private MenuItemCheckbox CreateAllFormGroup()
        {
            // Its entity is every loaded group and it starts checked, matching the initial
            // all-groups state.
            var allItem = CreateMultiCheckBoxItemFormGroupFilter("All", _formGroupList.ToArray());
            allItem.Check();
            return allItem;
        }

        /// <summary>
        /// Creates the multi check box item.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="roles">The roles.</param>
        /// <returns></returns>
        private MenuItemCheckbox CreateMultiCheckBoxItemFormGroupFilter(string name, params EFormMaintainerAttributeDetailResponse[] roles)
        {
            // When checked, the other multi-select items are unchecked and exactly the groups in
            // its list are checked, the rest unchecked; when unchecked, every group is unchecked.
            var item = new MenuItemCheckbox<List<EFormMaintainerAttributeDetailResponse>>(name, null, (menuItem, isChecked) =>
            {
                var multiSelectItems = _formGroupFilterList.Items.OfType<MenuItemCheckbox<EFormMaintainerAttributeDetailResponse>>().ToList();
                var otherSelectedItems = _formGroupFilterList.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();

                var itemRoles = ((MenuItemCheckbox<List<EFormMaintainerAttributeDetailResponse>>)menuItem).Entity;

                if (isChecked)
                {
                    foreach (var otherItem in otherSelectedItems)
                    {
                        otherItem.UnCheck();
                    }

                    foreach (var multiItem in multiSelectItems)
                    {
                        // The entities are the same objects taken from _formGroupList, so Contains
                        // finds each group that belongs to this item.
                        if (itemRoles.Contains(multiItem.Entity))
                        {
                            multiItem.Check();
                        }
                        else
                        {
                            multiItem.UnCheck();
                        }
                    }
                }
                else
                {
                    foreach (var multiItem in multiSelectItems)
                    {
                        multiItem.UnCheck();
                    }
                }
            })
            { Entity = roles.ToList() };

            return item;
        }

        /// <summary>
        /// Sets up the active inactive filter filter.
        /// </summary>
        private void SetupActiveInactiveFilterFilter()
        {
            // Unlike the group filter, the All item here is not pre-checked and only the Active
            // checkbox starts checked, matching the active-only default request.
            _activeInactiveFilter = new MenuItemMultiSelection("Status", item => { RaiseFilterChange(); }, CreateAllActive()) { DisplaySize = DisplaySize.Medium, Icon = "FilterGeometry" };

            // One checkbox per enum value, labelled by its metadata name; RaiseFilterChange reads
            // these, not the All item, to set IsActive.
            foreach (EFormMaintainerActive activeFlags in Enum.GetValues(typeof(EFormMaintainerActive)).OfType<EFormMaintainerActive>())
            {
                _activeInactiveFilter.Items.Add(
                    new MenuItemCheckbox<EFormMaintainerActive>(activeFlags.GetEnumMetadata().Name, null, (item, b) =>
                    {
                        if (_activeInactiveFilter != null)
                        {
                            if (b)
                            {
                                // Checking the last unchecked status checks the All entry;
                                // unchecking any status calls UnSelectMulti.
                                if (!_activeInactiveFilter.Items.Any(x => !x.IsChecked))
                                {
                                    _activeInactiveFilter.MultiSelectItems.FirstOrDefault()?.Check();
                                }
                            }
                            else
                            {
                                _activeInactiveFilter.UnSelectMulti();
                            }
                        }
                    })
                    { Entity = activeFlags, IsChecked = activeFlags == EFormMaintainerActive.Active });
            }
        }

        /// <summary>
        /// Creates all.
        /// </summary>
        /// <returns></returns>
        private MenuItemCheckbox CreateAllActive()
        {
            // The All item's entity is every enum value, so checking it checks all statuses and
            // RaiseFilterChange then sends IsActive null.
            var allItem = CreateTypeMultiCheckBoxItemActiveINactiveFilter(Constant.All, ((EFormMaintainerActive[])Enum.GetValues(typeof(EFormMaintainerActive))).Cast<EFormMaintainerActive>().ToArray());

            return allItem;
        }

        /// <summary>
        /// Creates the multi check box item.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="activeFlags">The active flags.</param>
        /// <returns></returns>
        private MenuItemCheckbox CreateTypeMultiCheckBoxItemActiveINactiveFilter(string name, params EFormMaintainerActive[] activeFlags)
        {
            // Same behaviour as the group All item, applied to status checkboxes.
            var item = new MenuItemCheckbox<List<EFormMaintainerActive>>(name, null, (menuItem, isChecked) =>
            {
                var multiSelectItems = _activeInactiveFilter.Items.OfType<MenuItemCheckbox<EFormMaintainerActive>>().ToList();
                var otherSelectedItems = _activeInactiveFilter.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();

                var types = ((MenuItemCheckbox<List<EFormMaintainerActive>>)menuItem).Entity;

                if (isChecked)
                {
                    foreach (var otherItem in otherSelectedItems)
                    {
                        otherItem.UnCheck();
                    }

                    foreach (var multiItem in multiSelectItems)
                    {
                        // A status is checked when its value is in this item's list.
                        if (types.Contains(multiItem.Entity))
                        {
                            multiItem.Check();
                        }
                        else
                        {
                            multiItem.UnCheck();
                        }
                    }
                }
                else
                {
                    foreach (var multiItem in multiSelectItems)
                    {
                        multiItem.UnCheck();
                    }
                }
            })
            { Entity = activeFlags.ToList() };

            return item;
        }

        /// <summary>
        /// Creates the filters.
        /// </summary>
        private void CreateFilters()
        {
            // A new group is built on each Refresh, holding Form Group first and then Status.
            _filters = new MenuItemGroup("Filters");
            if (_formGroupFilterList != null)
            {
                _filters.Items.Add(_formGroupFilterList);
            }
            if (_activeInactiveFilter != null)
            {
                _filters.Items.Add(_activeInactiveFilter);
            }
            // Filters is a read-only property over the field, so the change is announced here for
            // the bound view.
            RaisePropertyChanged(() => Filters);
        }

        #endregion FormGroupFilter

        #region Active Inactive

        /// <summary>
        /// Gets the filter status menus.
        /// </summary>
        /// <returns></returns>
        private MenuItem GetFilterStatusMenus()
        {
            // Runs once, on first read of FilterStatus, and starts with hidden forms excluded.
            ShowFormHidden = false;

            Action<MenuItem, bool> action = (menuItem, isChecked) =>
            {
                // The flag is stored before RaiseFilterChange copies it into the request and
                // reloads.
                ShowFormHidden = isChecked;
                RaiseFilterChange();
            };

            // The toggle's initial state mirrors the flag set above; it is returned wrapped as the
            // only child of a container menu item.
            _showFormHiddenTogg = new MenuItemToggleButton("Show Hidden Form", "DocumentGeometry", action)
            {
                DisplaySize = DisplaySize.Medium,
                IsChecked = ShowFormHidden
            };

            var menuItem = new MenuItem();

            var items = new List<MenuItem>
            { _showFormHiddenTogg };

            menuItem.Items.AddRange(items);

            return menuItem;
        }

        #endregion Active Inactive

        #endregion START : IMPLEMENTATION : OPERATIONS

        #endregion Private Methods

        #region Cleanup

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters the same tokens and handlers attached in the constructor; because
            // OnPropertyChanged is detached first, setting the properties to null below no longer
            // triggers RaiseCommandChanges.
            Messenger.Default.Unregister<bool>(this, "EFormAddEditToken", RefreshListing);
            Messenger.Default.Unregister<bool>(this, "EFormVesselMappingToken", RefreshListing);
            Closed -= OnClosed;
            PropertyChanged -= OnPropertyChanged;
            if (EformTypes != null)
            {
                EformTypes.Cleanup();
                EformTypes = null;
            }

            if (SelectedEformTemplate != null)
            {
                SelectedEformTemplate.Cleanup();
                SelectedEformTemplate = null;
            }

            if (EformTemplates != null)
            {
                EformTemplates.Cleanup();
                EformTemplates = null;
            }

            // Clearing the command fields lets the lazy properties build new commands if they are
            // read again.
            if (_addCommand != null)
            {
                _addCommand = null;
            }

            if (_editCommand != null)
            {
                _editCommand = null;
            }

            if (_cancelCommand != null)
            {
                _cancelCommand = null;
            }

            if (_viewCommand != null)
            {
                _viewCommand = null;
            }

            if (_mapVesselsCommand != null)
            {
                _mapVesselsCommand = null;
            }

            if (_exportToExcelCommand != null)
            {
                _exportToExcelCommand = null;
            }

            if (_activateTemplateCommand != null)
            {
                _activateTemplateCommand = null;
            }

            if (_deactivateTemplateCommand != null)
            {
                _deactivateTemplateCommand = null;
            }

            if (_refreshCommand != null)
            {
                _refreshCommand = null;
            }

            // Menus and the filter group are cleaned and released; _formGroupList is then dropped.
            if (_contextMenu != null)
            {
                _contextMenu.Cleanup();
                _contextMenu = null;
            }

            if (_filters != null)
            {
                _filters.Cleanup();
                _filters = null;
            }

            if (_formGroupFilterList != null)
            {
                _formGroupFilterList.Cleanup();
                _formGroupFilterList = null;
            }

            if (_filterStatus != null)
            {
                _filterStatus.Cleanup();
                _filterStatus = null;
            }

            _formGroupList = null;

            // Base cleanup runs last, after this view model's own handlers and collections are
            // released.
            base.Cleanup();
        }

        #endregion Cleanup
    }

    #endregion Maintain Eforms View Model
}
