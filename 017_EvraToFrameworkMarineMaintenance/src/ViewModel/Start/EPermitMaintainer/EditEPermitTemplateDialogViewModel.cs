/*
 * Drives a dialog that adds, views, edits, re-versions or vessel-maps an e-permit template.
 * RefreshAsync reads the navigation parameter into mode flags and picks a title. It then loads the
 * template into a shared detail view model and only after that builds the tabs, which receive that
 * shared object and the flags. Save is enabled while the shared object or a tab is dirty. Saving
 * validates and saves the shared object; its SaveExecuted event then saves the vessel type mapping
 * under the returned id, sends a message keyed by the parent id and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.ComponentModel;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer
{
    public class EditEPermitTemplateDialogViewModel : BaseNavigationViewModel
    {
        #region fields
        /// <summary>
        /// Used as the Messenger token once saving finishes, so only listeners registered under
        /// this id hear about the save.
        /// </summary>
        private string _parentId;
        private string _epmId;
        /// <summary>
        /// When set, the loaded template has its keys cleared, so it is saved as a new record
        /// rather than overwriting the old one.
        /// </summary>
        private bool _isUpdateVersion;
        /// <summary>
        /// When set, only the vessel type mapping tab is built, and the title becomes the
        /// map-vessel title.
        /// </summary>
        private bool _isMapVesselOnly;
        private EPermitEditDetailsTabViewModel _detailsTab;
        private EPermitEditVesselTypeMappingTabViewModel _vesselTypeMappingTab;
        private EPermitEditMapRoleTabViewModel _mapRoleTab;
        private bool _isInViewMode;
        private TabCollectionViewModel _items;
        private EPermitMaintainerDetailViewModel _sharedObject;
        private RelayCommand _saveCommand;
        #endregion fields

        #region Properties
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
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; CanSave is re-queried whenever RaiseCommandChanges
                // runs.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion Properties

        #region ctor

        /// <summary>
        /// The fixed title passed here is replaced by SetDialogTitle on each refresh.
        /// </summary>
        public EditEPermitTemplateDialogViewModel():base("Edit E-Permit Template", "Edit E-Permit Template" , null) 
        {
            // Design mode has no parameter or service, so it shows a single empty details tab.
            if (IsInDesignMode)
            {
                var context = Common.Services.Default.NavigationContext.DesignContext();
                Items = new TabCollectionViewModel(context, new EPermitEditDetailsTabViewModel());                                
            }
        }

        #endregion ctor

        #region Methods

        /// <summary>
        /// Order matters: the title depends on the extracted flags, and the tabs need the
        /// SharedObject that the load step creates.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetDialogTitle();
            await GetEPermitDetailsByEpmId();
          
            InitialiseItems();
        }

        public override void RaiseCommandChanges()
        {
            // The backing field is checked so that raising changes before the command is first
            // used does not create it.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// With no shared object loaded, that part counts as valid and only the base validation
        /// decides.
        /// </summary>
        public override bool Validate()
        {           
            bool validateSharedObject = true;
            if(_sharedObject!=null)
                validateSharedObject = _sharedObject.Validate() && validateSharedObject;
            return base.Validate()
                    && validateSharedObject;
        }

        #endregion Methods

        #region private methods
        private void SetDialogTitle()
        {
            if (_isUpdateVersion)
            {
                Title = Constant.UpdateEpermitTemplate;
            }
            else if(_isMapVesselOnly) 
            {
                Title = Constant.MapVessel;
            }
              else 
            {
                // Update-version wins over map-vessel-only. Otherwise, a non-blank id in view mode
                // gives the view title, a non-blank id gives the edit title, and a blank id gives
                // the add title.
                Title = string.IsNullOrWhiteSpace(_epmId) == false && IsInViewMode ? Constant.ViewEPermitTemplate : !string.IsNullOrWhiteSpace(_epmId) ? Constant.EditEPermitTemplate : Constant.AddEPermitTemplate; 
            } 
        }

        private void InitialiseItems()
        {
            var tabs = new System.Collections.Generic.List<Common.Module.Patterns.Tabs.TabItemViewModel>();
            // Each tab is created only while its field is null, so a repeated refresh does not add
            // a second copy. The details and role tabs are left out in map-vessel-only mode.
            if (!_isMapVesselOnly && _detailsTab == null)
            {
                _detailsTab = new EPermitEditDetailsTabViewModel(base.NavigationContext, SharedObject, _isUpdateVersion, _epmId)
                {
                    ExternalChanges = RaiseCommandChanges,
                    IsInViewMode=IsInViewMode                   
                };
                tabs.Add(_detailsTab);
            }
            if (_vesselTypeMappingTab == null)
            {
                _vesselTypeMappingTab = new EPermitEditVesselTypeMappingTabViewModel(base.NavigationContext, _epmId,IsInViewMode,_isUpdateVersion, _isMapVesselOnly)
                {
                    ExternalChanges = RaiseCommandChanges
                };
                tabs.Add(_vesselTypeMappingTab);
            }
            if (!_isMapVesselOnly && _mapRoleTab == null)
            {
                _mapRoleTab = new EPermitEditMapRoleTabViewModel(base.NavigationContext, SharedObject)
                {
                    IsInViewMode = IsInViewMode
                };
                tabs.Add(_mapRoleTab);
            }
            // The tab collection is built once from the tabs created on this pass.
            if (_items == null)
            {
                Items = new TabCollectionViewModel(base.NavigationContext, true, tabs.ToArray());
            }
        }

        private void ExtractParameters(object parameter)
        {
            // A parameter of any other type, or null, leaves the mode flags and ids as they were.
            if (parameter is MarineMaintenanceParameter)
            {
                var param = parameter as MarineMaintenanceParameter;
                if(param!=null)
                {
                    _parentId = param.ParentId;
                    _epmId = param.EPermitId;
                    IsInViewMode = param.IsInViewMode;
                    _isUpdateVersion = param.IsUpdateVersion;
                    _isMapVesselOnly = param.IsMapVesselOnly;
                }
            }
        }

        /// <summary>
        /// True as soon as any one source has unsaved changes. Tabs that were never created are
        /// skipped.
        /// </summary>
        private bool CanSave()
        {
            return       (SharedObject !=null && SharedObject.CheckIsDirty()) 
                   || (_vesselTypeMappingTab != null && _vesselTypeMappingTab.IsTabDirty())
                   || (_detailsTab != null && _detailsTab.IsTabDirty());
        }
        /// <summary>
        /// The save task is started and not awaited. If validation fails, nothing is saved and the
        /// dialog stays open.
        /// </summary>
        private void Save()
        {
                if (Validate())
                {
                    SetSave();
                    var t = SaveAsync();
                }
        }
        /// <summary>
        /// The details tab is told about the save before the shared object.
        /// </summary>
        private void SetSave()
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
        /// <summary>
        /// Closing is not done here; it follows from the shared object's SaveExecuted event.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();           
            if (_sharedObject != null)
            {
                await SharedObject.Save();
            }
            RemoveIsBusy();
        }

        #region GetEPermitDetailsByEpmId

        /// <summary>
        /// Any earlier load is cancelled through its token before a new one starts. A blank id
        /// skips the service call entirely, and a cancelled call is swallowed. Either way the
        /// response stays null and an empty template view model is created for adding. Other
        /// exceptions still propagate after the busy flag is removed.
        /// </summary>
        private async Task GetEPermitDetailsByEpmId()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            EPermitMaintainerDetail response=null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_epmId))
                {
                    response = await VMService.DataService.SSMarineAPI.GetEPermitDetailsByEpmId(_epmId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // This runs before the null check, since RemovePrimaryKeys returns early on null.
            if (_isUpdateVersion)
            {
                RemovePrimaryKeys(response);
            }
            if (response != null)
            {
                if (response.MappedSectionList != null && response.MappedSectionList.Any())
                {
                    // Sections are ordered by sequence number; for example, sequence numbers 3, 1,
                    // 2 become 1, 2, 3.
                    response.MappedSectionList = response.MappedSectionList.OrderBy(x=>x.EspSequenceNo).ToList();
                }
                SharedObject = new EPermitMaintainerDetailViewModel(response, NavigationContext,false)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }
            else
            {
                SharedObject = new EPermitMaintainerDetailViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }
            // Property changes re-query the Save command, and a completed save continues in
            // SharedObject_SaveExecuted.
            SharedObject.PropertyChanged += SharedObject_PropertyChanged;            
            SharedObject.SaveExecuted += SharedObject_SaveExecuted;
        }

        /// <summary>
        /// Nulls the template id and marks it inactive. Nulls each section's EspId and EpmId, and
        /// each role's EspId and EsrId. A null response or an empty section list stops early, and
        /// sections without roles are skipped.
        /// </summary>
        private void RemovePrimaryKeys(EPermitMaintainerDetail response)
        {
            if (response == null) return;
            response.EpmId = null;
            response.IsActive = false;
            
            if (response.MappedSectionList == null || !response.MappedSectionList.Any())
            {
                return;
            }
            foreach (var section in response.MappedSectionList)
            {
                section.EspId = null;
                section.EpmId = null;
                if (section.MappedRoleList == null || !section.MappedRoleList.Any())
                {
                    continue;
                }

                section.MappedRoleList.ForEach((role) => 
                                                        {
                                                            role.EspId = null;
                                                            role.EsrId = null;
                                                        });
            }
        }

        private void SharedObject_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();

        }
        /// <summary>
        /// The id is read back from the sender after its save, which matters for new templates
        /// whose id did not exist before. A false or missing result leaves the dialog open.
        /// </summary>
        private void SharedObject_SaveExecuted(object sender, Common.Events.EventArgs<bool> eventArgs)
        {
            string epmId = null;
            if (sender != null && sender is EPermitMaintainerDetailViewModel)
            {
                epmId = ((EPermitMaintainerDetailViewModel)sender).EpmId;
            }
            if (eventArgs != null && eventArgs.Data)
            {
                var t = SaveVesselMappingTab(epmId);
            }
             
        }

        /// <summary>
        /// The vessel mapping is saved only when an id and a mapper exist. The parent is notified
        /// and the dialog closes in every case.
        /// </summary>
        private async Task SaveVesselMappingTab(string epmId)
        {
            if (!string.IsNullOrWhiteSpace(epmId) && _vesselTypeMappingTab != null && _vesselTypeMappingTab.VesselTypeMapper != null)
            {
                AddIsBusy();
                var response = await _vesselTypeMappingTab.VesselTypeMapper.ExecuteSave(epmId);
                RemoveIsBusy();
            }
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<bool>(true, _parentId);
            CloseAfterSave();
        }
        #endregion GetEPermitDetailsByEpmId
        #endregion private methods      
        #region cleanup

        /// <summary>
        /// Each child is cleaned up and released, then the command is dropped before the base
        /// cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_detailsTab != null)
            {
                _detailsTab.Cleanup();
                _detailsTab = null;
            }
            if (_vesselTypeMappingTab != null)
            {
                _vesselTypeMappingTab.Cleanup();
                _vesselTypeMappingTab = null;
            }
            if (_mapRoleTab != null)
            {
                _mapRoleTab.Cleanup();
                _mapRoleTab = null;
            }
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
            base.Cleanup();
        }

        #endregion cleanup
    }
}
