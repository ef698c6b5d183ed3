/*
 * Runs a dialog for adding, editing or viewing a permit template. RefreshAsync reads the global
 * COW-sections setting and the navigation parameter, then sets the title. It loads the template by
 * id under a fresh cancellation token and wraps the result, or an empty model, in a shared
 * EPermitMaintainerDetailViewModel. After that shared object's section list is refreshed, the two
 * tabs are built and refreshed with it. The tabs and the shared object call back into
 * RaiseCommandChanges when edited, so SaveCommand re-checks CanSave. Saving validates, marks the
 * parts for save, awaits the shared object's Save, runs the caller's callback and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using System.Threading;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer.TemplatePermit
{
    public class AddEditPermitTemplateDialogViewModel: BaseNavigationViewModel
    {
        #region Attributes

        /// <summary>
        /// Callback taken from the navigation parameter. It runs after a save finishes and is
        /// cleared in Cleanup.
        /// </summary>
        private System.Action _onSaveAction = null;

        /// <summary>
        /// Empty or whitespace means add mode: nothing is loaded and the constructor's "Add
        /// E-Permit" title stays.
        /// </summary>
        private string _templateId;

        private PermitTemplateDetailsTabViewModel _detailsTab;
        private PermitTemplateMapRoleTabViewModel _mapSectionRoleTab;
        /// <summary>
        /// Read on each refresh and false when global settings are null. It is handed to the shared
        /// object and to the map tab.
        /// </summary>
        private bool _isEnablePermitWithCOWSections;

        bool _isInViewMode = false;
        private TabCollectionViewModel _items;
        private EPermitMaintainerDetailViewModel _sharedObject;
        #endregion

        #region Properties
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }
        public TabCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }
        public EPermitMaintainerDetailViewModel SharedObject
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
        #endregion

        #region Commands
        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access. CanSave is evaluated again whenever
                // RaiseCanExecuteChanged is raised.
                return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave));
            }
        }
        #endregion

        public AddEditPermitTemplateDialogViewModel()
            : base("Add E-Permit", "Add E-Permit", null)
        {
            
        }

        #region Refresh and Validate

        public override async Task RefreshAsync(object parameter)
        {
            _isEnablePermitWithCOWSections = VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.EnablePermitWithCOWSections : false;
            ExtractParameters(parameter);
            SetDialogTitle();
            // The previous token is released before a new one is taken, and that new token is
            // passed to both loads below.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            await GetEPermitMaintainerDetailById(token);
            if (SharedObject != null)
                await SharedObject.InitialiseAndRefreshSectionList(token);
            // Must come after SharedObject is set, because the tab collection is refreshed with
            // it.
            InitialiseItems();
        }


        public override void RaiseCommandChanges()
        {
            // Checks the field so that raising changes never forces the command to be created.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            bool isValid = true;
            if (_sharedObject != null)
            {
                // The check applies only when the details tab and its vessel list exist, so a null
                // list passes. For example, three vessel types with none selected shows the alert
                // and fails validation.
                if (_detailsTab != null && _detailsTab.VesselTypes != null && !_detailsTab.VesselTypes.Any(x => x.IsSelected || x.IsGroupItemSelected) )
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Validation, "Atleast one vessel type must be selected.");
                }
                // The shared object is validated even when the vessel check has already failed, so
                // its own messages are still raised.
                isValid = _sharedObject.Validate() && isValid;
            }
            // base.Validate() is called first and always runs, whatever the result above.
            return base.Validate() && isValid;
        }
        #endregion

        #region Methods
        void SetDialogTitle()
        {
            // An id outside view mode gives "Edit". View mode gives "View" whether or not there is
            // an id. Any other case keeps the current title.
            if (!string.IsNullOrWhiteSpace(_templateId) && !_isInViewMode)
            {
                Title = "Edit E-Permit";
            }
            else if (_isInViewMode)
            {
                Title = "View E-Permit";
            }
        }
        private void InitialiseItems()
        {
            List<TabItemViewModel> initialItems = new List<TabItemViewModel>();

            // Each tab is created only once. On a later refresh initialItems stays empty, and only
            // _items.Refresh runs with the new SharedObject.
            if (_detailsTab == null)
            {
                _detailsTab = new PermitTemplateDetailsTabViewModel(NavigationContext) { ExternalChanges = RaiseCommandChanges };
                initialItems.Add(_detailsTab);
            }

            if (_mapSectionRoleTab == null)
            {
                // The COW flag is copied only when the tab is created, so later refreshes don't
                // update it here.
                _mapSectionRoleTab = new PermitTemplateMapRoleTabViewModel(NavigationContext) { ExternalChanges = RaiseCommandChanges,IsEnablePermitWithCOWSections = _isEnablePermitWithCOWSections };
                initialItems.Add(_mapSectionRoleTab);
            }

            if (_items == null)
            {
                Items = new TabCollectionViewModel(NavigationContext, true, initialItems.ToArray());
            }

            _items.Refresh(SharedObject);
        }
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the previous id, mode and callback unchanged.
            if (parameter is MarineMaintenanceParameter)
            {
                var param = parameter as MarineMaintenanceParameter;
                if (param!=null)
                {
                    _templateId = param.EPermitId ;
                    IsInViewMode = param.IsInViewMode;
                    _onSaveAction = param.OnSaveAction;
                }
            }
        }
       
        #endregion
        #region Command Methods
        bool CanSave()
        {
            // Save is enabled only while the navigation context reports unsaved changes. A null
            // context disables it.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        void Save()
        {
            if (Validate())
            {
                SetSave();
                // Fire-and-forget: Save returns before saving finishes, and nothing here awaits or
                // observes SaveAsync.
                _ = SaveAsync();
            }
        }
        void SetSave()
        {
            if (_detailsTab != null)
            {
                _detailsTab.SetSave();
            }
            if (_sharedObject != null)
            {
                _sharedObject.SetSave();
            }
        }
        async Task SaveAsync()
        {
            AddIsBusy();
            if (_sharedObject != null)
            {
                await SharedObject.Save();
            }
            RemoveIsBusy();
            // The callback runs and the dialog closes even when there was no shared object to
            // save.
            ExecuteOnSaveAction();
            CloseAfterSave();
        }

        async Task GetEPermitMaintainerDetailById(CancellationToken token)
        {
            AddIsBusy();
            EPermitMaintainerDetail _sharedModel =  null;
            try
            {
                // Without an id the fetch is skipped and the empty model is built below.
                if (!string.IsNullOrWhiteSpace(_templateId))
                {

                    _sharedModel = await VMService.DataService.MaintainerService.GetEPermitMaintainerDetailById(_templateId, token);
                }                                      
            }
            catch (OperationCanceledException)
            {
                // Do nothing.
            }
            finally
            {
                // Clears the busy state whether the load finished, was cancelled or threw.
                RemoveIsBusy();
            }
            // A cancelled load leaves _sharedModel null, so it also gets a new, empty view model.
            if(_sharedModel != null)
            {
                if (_sharedModel.MappedSectionList != null && _sharedModel.MappedSectionList.Any())
                {
                    // Sections are sorted ascending by EspSequenceNo, so sequences 3, 1, 2 become
                    // 1, 2, 3.
                    _sharedModel.MappedSectionList = _sharedModel.MappedSectionList.OrderBy(x => x.EspSequenceNo).ToList();
                }
                SharedObject = new EPermitMaintainerDetailViewModel(_sharedModel, NavigationContext) { ExternalChanges = RaiseCommandChanges, IsInViewMode = IsInViewMode, IsEnablePermitWithCOWSections = _isEnablePermitWithCOWSections };
            }
            else
            {
                SharedObject = new EPermitMaintainerDetailViewModel(NavigationContext) { ExternalChanges = RaiseCommandChanges, IsInViewMode = IsInViewMode, IsEnablePermitWithCOWSections = _isEnablePermitWithCOWSections };
            }
            #endregion
        }

        void ExecuteOnSaveAction()
        {
            if (_onSaveAction != null)
            {
                _onSaveAction();
            }
        }

        #region Cleanup
        /// <summary>
        /// The tab collection and the shared object are cleaned up and their references dropped.
        /// The command and the callback are released before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            _onSaveAction = null;
            base.Cleanup();
        }
        #endregion
    }
}
