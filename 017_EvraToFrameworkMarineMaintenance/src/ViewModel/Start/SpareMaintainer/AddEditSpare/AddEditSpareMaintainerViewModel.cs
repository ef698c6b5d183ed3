/*
 * Drives the screen for adding, viewing or editing a spare. RefreshAsync reads a
 * PMSLibraryNavigationParameter, sets the title, throws away the old GenericSpareDetailsViewModel
 * and loads a fresh one, then rebuilds the action menu and the tabs around it. That shared object
 * is handed to every tab, and its change events re-evaluate the Save, Cancel and Edit commands.
 * When no spare id is given, the find-spares dialog is opened. The dialog's replies come back on
 * messenger tokens built from ID: they either reload the screen with the chosen spare or copy its
 * identifying fields into the current one. Save validates the general tab and the shared object,
 * drops rows with blank ids, saves, clears the dirty flags and closes.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer.AddEditSpare
{
    public class AddEditSpareMaintainerViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Taken from the parameter's SpareId. When it is non-blank, the screen edits an existing
        /// spare and adds the mapped vessels and logs tabs.
        /// </summary>
        private string _spareId;
        /// <summary>
        /// Taken from PtrId. It is used only when there is no spare id, to prefill one mapped
        /// component.
        /// </summary>
        private string _componentId;
        /// <summary>
        /// Kept so that Cancel and OnSpareLoaded can rerun RefreshAsync. OnSpareLoaded changes its
        /// SpareId and PtrId in place.
        /// </summary>
        private PMSLibraryNavigationParameter _param;
        /// <summary>
        /// True when a spare id is present. While false, RefreshAsync opens the find-spares dialog.
        /// </summary>
        private bool _isInEditMode;
        private bool _isInViewMode;

        /// <summary>
        /// Replaced on every refresh. The general tab and the tab collection receive the instance
        /// that is current when they are built.
        /// </summary>
        private GenericSpareDetailsViewModel _sharedObject;
        private SpareMaintainerGeneralTabViewModel _generalTab;
        private TabCollectionViewModel _items;
        /// <summary>
        /// Rebuilt on each refresh and holds an Edit item only in view mode.
        /// </summary>
        private MenuItem _actions;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _toggleEditCommand;

        #endregion

        #region Properties
        /// <summary>
        /// Set from the parameter's IsViewMode and cleared by DisableViewMode. It picks the title
        /// and is the only condition for ToggleEditCommand.
        /// </summary>
        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }
            set
            {
                Set(() => IsInViewMode, ref _isInViewMode, value);
            }
        }

        public GenericSpareDetailsViewModel SharedObject
        {
            get
            {
                return _sharedObject;
            }
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }

        public SpareMaintainerGeneralTabViewModel GeneralTab
        {
            get
            {
                return _generalTab;
            }
            set
            {
                Set(() => GeneralTab, ref _generalTab, value);
            }
        }

        public TabCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            private set
            {
                Set(() => Items, ref _items, value);
            }
        }

        /// <summary>
        /// There is no setter, so RefreshAsync assigns the field and raises the change notification
        /// itself.
        /// </summary>
        public MenuItem Actions
        {
            get
            {
                return _actions;
            }
        }

        /// <summary>
        /// Created on first use. It is enabled while the shared object or the navigation context is
        /// dirty.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        /// <summary>
        /// Asks for confirmation through the dialog service and passes the answer to Confirm. It
        /// can run only in view mode.
        /// </summary>
        public RelayCommand ToggleEditCommand
        {
            get
            {
                return _toggleEditCommand ?? (_toggleEditCommand = new RelayCommand(() => VMService.DialogService.Confirm("Do you want to switch to edit mode?", Confirm), CanToggleEdit));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The tokens are prefixed with this instance's ID, the same value passed as ParentId when
        /// opening the search dialog. In design mode a placeholder general tab is shown instead.
        /// </summary>
        public AddEditSpareMaintainerViewModel()
            : base("Add Spare", "Add Spare", new ResourceIcon("PartsGeometry"))
        {
            Messenger.Default.Register<GenericSpareSearchResponseViewModel>(this, ID + "LoadSpareToken", OnSpareLoaded);
            Messenger.Default.Register<GenericSpareSearchResponseViewModel>(this, ID + "NewSpareToken", OnAddNewSpare);

            if (IsInDesignMode)
            {
                INavigationContext navigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                GeneralTab = new SpareMaintainerGeneralTabViewModel();
                Items = new TabCollectionViewModel(navigationContext, new TabItemViewModel[] { _generalTab });
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The order matters. ExtractParameters must run before SetViewTitle, which reads _param.
        /// Spare details must load before component details, because GetComponentDetails writes
        /// into the Entity of the SharedObject created by GetSpareMaintainerDetails. Tabs are
        /// rebuilt last so they receive the new shared object.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetViewTitle();
            CleanupSharedObject();

            await GetSpareMaintainerDetails();
            await GetComponentDetails();

            // When adding, the user may pick an existing spare in the dialog, and the choice
            // arrives through the messenger handlers.
            if (!_isInEditMode)
            {
                var parameters = new Dictionary<string, object>()
                {
                    { "ParentId", this.ID }
                };

                this.VMService.ModuleNavigationService.MarineMaintenance.NavigateFindGenericSparesDialog(this.NavigationContext, parameters);
            }

            this._actions = GetActions();
            RaisePropertyChanged(() => Actions);

            // InitialiseItems only creates tabs whose fields are null, so the old ones are cleaned
            // up first.
            CleanupTabs();
            InitialiseItems();
        }

        /// <summary>
        /// Only commands already created are refreshed, so this never forces their lazy
        /// construction.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }
            if (_toggleEditCommand != null)
            {
                ToggleEditCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Copies five identifying fields from the search result into the spare being added. Tabs
        /// are not rebuilt. It does nothing without a selection or a shared object.
        /// </summary>
        private void OnAddNewSpare(GenericSpareSearchResponseViewModel selectedSpare)
        {
            if (selectedSpare != null && this._sharedObject != null)
            {
                this._sharedObject.VesselInventoryName = selectedSpare.VesselInventoryName;
                this._sharedObject.PlateSheetNumber = selectedSpare.PlateSheetNumber;
                this._sharedObject.DrawingPosition = selectedSpare.DrawingPosition;
                this._sharedObject.MakerReferenceNumber = selectedSpare.MakerReferenceNumber;
                this._sharedObject.ParId = selectedSpare.ParId;
            }
        }

        /// <summary>
        /// Switches the screen to the selected spare. Clearing PtrId stops GetComponentDetails from
        /// prefilling a component. For example, a parameter with PtrId set and SpareId blank
        /// becomes SpareId set and PtrId null, so the refresh loads that spare in edit mode and
        /// skips the dialog. The refresh is started without awaiting.
        /// </summary>
        private void OnSpareLoaded(GenericSpareSearchResponseViewModel selectedSpare)
        {
            if (selectedSpare != null && _param != null)
            {
                CleanupTabs();
                _param.SpareId = selectedSpare.SpareId;
                _param.PtrId = null;
                var task = RefreshAsync(_param);
            }
        }

        /// <summary>
        /// Needs _param to be set, as ExtractParameters does on a refresh with a
        /// PMSLibraryNavigationParameter.
        /// </summary>
        private void SetViewTitle()
        {
            if (!string.IsNullOrWhiteSpace(_param.SpareId))
            {
                Title = IsInViewMode ? "View Spare" : "Edit Spare";
            }
            else
            {
                Title = "Add Spare";
            }
        }

        /// <summary>
        /// Fetches the component header only when adding a spare from a component, that is, with a
        /// component id and no spare id. A cancelled request leaves the result null and nothing is
        /// mapped.
        /// </summary>
        private async Task GetComponentDetails()
        {
            GenericComponentHeaderDetail mappedComponent = null;

            // Releases the previous request's token before creating the one for this call.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            AddIsBusy();

            try
            {
                if (!string.IsNullOrWhiteSpace(_componentId) && string.IsNullOrWhiteSpace(_spareId))
                {
                    mappedComponent = await VMService.DataService.PMSLibraryService.GetGenericComponentHeaderDetail(_componentId, token);
                }

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (mappedComponent != null && this.SharedObject != null && this.SharedObject.Entity != null)
            {
                // Replaces any existing list, so the entity ends up with exactly this one mapped
                // component.
                this.SharedObject.Entity.MappedComponents = new List<GenericSpareMappedComponentDetails>();
                this.SharedObject.Entity.MappedComponents.Add(new GenericSpareMappedComponentDetails()
                {
                    ComponentMaker = mappedComponent.MakerName,
                    ComponentName = mappedComponent.ComponentName,
                    PtrId = mappedComponent.ComponentId,
                    SystemAreaName = mappedComponent.SystemAreaName
                });
            }



        }

        /// <summary>
        /// Discards edits by clearing the dirty flags and reloading from the same parameter. The
        /// reload replaces the shared object and the tabs.
        /// </summary>
        private void Cancel()
        {
            AddIsBusy();
            ClearIsDirty();

            if (this.NavigationContext != null)
            {
                this.NavigationContext.ClearIsDirty();
            }

            RemoveIsBusy();

            var task = RefreshAsync(_param);
        }

        /// <summary>
        /// Uses the same condition as CanSave, so Cancel and Save are enabled together.
        /// </summary>
        public bool CanCancel()
        {
            return (this.SharedObject != null && this.SharedObject.IsDirty) || (this.NavigationContext != null && this.NavigationContext.IsDirty);
        }

        private bool CanSave()
        {
            return (this.SharedObject != null && this.SharedObject.IsDirty) || (this.NavigationContext != null && this.NavigationContext.IsDirty);
        }

        /// <summary>
        /// If no general tab is present, that part counts as valid. Blank rows are pruned before
        /// the shared object validates. The save starts without being awaited, and only when both
        /// checks pass.
        /// </summary>
        private void Save()
        {
            Boolean isPreExistingTabValid = true;

            // Only the first general tab found is validated.
            foreach (TabItemViewModel tabItem in _items)
            {
                if (tabItem != null && tabItem.GetType() == typeof(SpareMaintainerGeneralTabViewModel))
                {
                    isPreExistingTabValid = ((SpareMaintainerGeneralTabViewModel)tabItem).Validate();
                    break;
                }
            }

            UpdateSharedObject();

            if (this.SharedObject.Validate() & isPreExistingTabValid)
            {
                var task = SaveAsync();
            }
        }

        /// <summary>
        /// Saves the shared object if there is one, then clears both dirty flags and closes the
        /// screen.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();

            if (this.SharedObject != null)
            {
                await this.SharedObject.Save();
            }

            RemoveIsBusy();
            ClearIsDirty();
            if (this.NavigationContext != null)
            {
                this.NavigationContext.ClearIsDirty();
            }

            CloseAfterSave();
        }

        /// <summary>
        /// Removes mapped components with a blank VaiId and alternative part numbers with a blank
        /// ApnId, then calls SetSave on each general tab. Nothing happens without a shared object
        /// and entity.
        /// </summary>
        private void UpdateSharedObject()
        {
            if (this.SharedObject != null && this.SharedObject.Entity != null)
            {
                if (this.SharedObject.Entity.MappedComponents != null && this.SharedObject.Entity.MappedComponents.Any())
                {
                    this.SharedObject.Entity.MappedComponents.RemoveAll(x => string.IsNullOrWhiteSpace(x.VaiId));
                }
                if (this.SharedObject.Entity.AlternativePartNumberDetails != null && this.SharedObject.Entity.AlternativePartNumberDetails.Any())
                {
                    this.SharedObject.Entity.AlternativePartNumberDetails.RemoveAll(x => string.IsNullOrWhiteSpace(x.ApnId));
                }
                foreach (TabItemViewModel tabItem in _items)
                {
                    if (tabItem != null && tabItem.GetType() == typeof(SpareMaintainerGeneralTabViewModel))
                    {
                        ((SpareMaintainerGeneralTabViewModel)tabItem).SetSave();
                    }
                }
            }
        }

        /// <summary>
        /// Other parameter types are ignored, and the values from the previous refresh are kept.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is PMSLibraryNavigationParameter)
            {
                _param = parameter as PMSLibraryNavigationParameter;
                if (_param != null)
                {
                    _spareId = _param.SpareId;
                    _componentId = _param.PtrId;
                }
                _isInEditMode = !string.IsNullOrWhiteSpace(_spareId);
                IsInViewMode = _param.IsViewMode;
            }
        }

        /// <summary>
        /// Nulls the backing fields directly, without change notifications. InitialiseItems then
        /// assigns through the properties, which do raise them.
        /// </summary>
        private void CleanupTabs()
        {
            if (_generalTab != null)
            {
                _generalTab.Cleanup();
                _generalTab = null;
            }

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
        }

        /// <summary>
        /// Stock level is editable whenever the screen is not in view mode. Critical, unit and
        /// technical minimum also need a blank VivId, so editing a spare with any non-blank VivId
        /// leaves those three disabled. The mapped vessels and logs tabs are added only for an
        /// existing spare, and then every tab is refreshed with the shared object.
        /// </summary>
        private void InitialiseItems()
        {
            if (_generalTab == null)
            {
                this.GeneralTab = new SpareMaintainerGeneralTabViewModel(this.NavigationContext, this._sharedObject)
                {
                    IsInViewMode = this.IsInViewMode,
                    IsStockLevelEnabled = !IsInViewMode,
                    IsCriticalEnabled = (!IsInViewMode && string.IsNullOrWhiteSpace(SharedObject.VivId)),
                    IsUnitEnabled = (!IsInViewMode && string.IsNullOrWhiteSpace(SharedObject.VivId)),
                    IsTechnicalMinimumEnabled = (!IsInViewMode && string.IsNullOrWhiteSpace(SharedObject.VivId))
                };
            }

            if (_items == null)
            {
                this.Items = new TabCollectionViewModel(this.NavigationContext, true, new TabItemViewModel[]
                {
                    _generalTab
                });
            }

            if (!string.IsNullOrWhiteSpace(_spareId))
            {
                this._items.Add(new SpareMaintainerMappedVesselsTabViewModel(this.NavigationContext, _spareId));
                this._items.Add(new SpareMaintainerLogsTabViewModel(this.NavigationContext, _spareId));
            }

            if (this._items != null)
            {
                this._items.Refresh(_sharedObject);
            }
        }

        /// <summary>
        /// Loads the spare when an id is present. Otherwise, or if the request is cancelled, it
        /// creates a blank shared object. A new instance is always assigned, so later steps can
        /// rely on SharedObject being non-null.
        /// </summary>
        private async Task GetSpareMaintainerDetails()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            GenericSpareDetails result = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_spareId))
                {
                    result = await this.VMService.DataService.PMSLibraryService.GetSpareDetailsBySpareId(_spareId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                SharedObject = new GenericSpareDetailsViewModel(result, this.NavigationContext);
            }
            else
            {
                SharedObject = new GenericSpareDetailsViewModel(this.NavigationContext);
            }

            // Any property change on the spare can change its dirty state, so the commands are
            // re-evaluated.
            SharedObject.PropertyChanged += (sender, eventArgs) =>
            {
                RaiseCommandChanges();
            };

            // Closes the screen when a save reports true in its Data.
            SharedObject.SaveExecuted += (sender, eventArgs) =>
            {
                if (eventArgs != null && eventArgs.Data)
                {
                    CloseAfterSave();
                }
            };
        }

        private void CleanupSharedObject()
        {
            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }
        }

        /// <summary>
        /// Editing can only be switched on from view mode, and after that the command stays
        /// disabled.
        /// </summary>
        private bool CanToggleEdit()
        {
            return IsInViewMode;
        }

        /// <summary>
        /// Applies the same enable rules as InitialiseItems to the existing general tab. It also
        /// removes the Edit entry from the action menu, since it no longer applies.
        /// </summary>
        private void DisableViewMode()
        {
            IsInViewMode = false;

            SetViewTitle();

            if (_generalTab != null)
            {
                GeneralTab.IsInViewMode = IsInViewMode;
                GeneralTab.IsStockLevelEnabled = !IsInViewMode;
                GeneralTab.IsCriticalEnabled = (!IsInViewMode && string.IsNullOrWhiteSpace(SharedObject.VivId));
                GeneralTab.IsUnitEnabled = (!IsInViewMode && string.IsNullOrWhiteSpace(SharedObject.VivId));
                GeneralTab.IsTechnicalMinimumEnabled = (!IsInViewMode && string.IsNullOrWhiteSpace(SharedObject.VivId));
            }

            if (!_isInViewMode && _actions != null && _actions.Items != null && _actions.Items.Any(x => x.Label == "Edit"))
            {
                _actions.Items.Remove(_actions.Items.Where(x => x.Label == "Edit").FirstOrDefault());
            }
            RaisePropertyChanged(() => Actions);

            RaiseCommandChanges();
        }
        /// <summary>
        /// A null or false answer leaves the screen in view mode.
        /// </summary>
        private void Confirm(bool? confirmEditMode)
        {
            if (confirmEditMode.HasValue && confirmEditMode.Value)
            {
                DisableViewMode();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Returns an empty menu outside view mode.
        /// </summary>
        private MenuItem GetActions()
        {
            MenuItem actions = new MenuItem();

            if (_isInViewMode)
            {
                MenuItem editItem = new MenuItem(label: "Edit", tooltip: "Edit", icon: new ResourceIcon("EditGeometry"), command: ToggleEditCommand)
                {
                    DisplaySize = DisplaySize.Small
                };
                actions.Items.Add(editItem);
            }

            return actions;
        }

        /// <summary>
        /// Unregisters with the same tokens used in the constructor, then cleans up and releases
        /// the shared object, the tabs and the menu before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<GenericSpareSearchResponseViewModel>(this, ID + "LoadSpareToken", OnSpareLoaded);
            Messenger.Default.Unregister<GenericSpareSearchResponseViewModel>(this, ID + "NewSpareToken", OnAddNewSpare);

            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }

            if (_generalTab != null)
            {
                _generalTab.Cleanup();
                _generalTab = null;
            }

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }

            _param = null;
            _saveCommand = null;
            _cancelCommand = null;
            _toggleEditCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
