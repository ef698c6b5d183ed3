/*
 * Runs a file's vessel-mapping tab around a CommonFileVesselTypeMapper. RefreshAsync drives setup
 * in order: it takes the DocumentManagerParameter, creates the mapper once and reloads it under
 * the busy indicator. It then applies the selection rules for the current mapping type and finally
 * calls SetStartMarkDirty on the vessel list. The shared file-detail object supplies the mapping
 * type and the folder-applies-to-all flag that these steps read. Validate and SaveAsync use the
 * same mapping type to decide whether a vessel selection is required or a save can be skipped, and
 * mapper changes reach the owner through ExternalChanges.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using static EvraTo.Framework.DocumentManager.Data.Enumerations;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileProperty
{
    public class 
        FileVesselMappingTabViewModel : TabItemViewModel
    {
        #region private properties
        /// <summary>
        /// Set only by ExtractParameters; a parameter of any other type leaves the previous value
        /// in place.
        /// </summary>
        private Common.ModuleNavigation.DocumentManager.DocumentManagerParameter _param;
        private DocumentManagerFileDetailRequestViewModel _sharedObject;
        #endregion

        #region Constructor
        public FileVesselMappingTabViewModel(INavigationContext context,
            DocumentManagerFileDetailRequestViewModel sharedObject) : base(context, "VESSEL MAPPING")
        {
            _sharedObject = sharedObject;
        }
        #endregion

        private CommonFileVesselTypeMapper _vesselTypeMapper;
        public CommonFileVesselTypeMapper VesselTypeMapper
        {
            get { return _vesselTypeMapper; }
            set { Set(() => VesselTypeMapper, ref _vesselTypeMapper, value); }
        }

        private bool _isVisibleHideShowVessels;
        public bool IsVisibleHideShowVessels
        {
            get { return _isVisibleHideShowVessels; }
            set { Set(() => IsVisibleHideShowVessels, ref _isVisibleHideShowVessels, value); }
        }

        #region Private Methods
        /// <summary>
        /// Fails only for MapSpecificVessels when the vessel list is loaded and non-empty but no
        /// vessel has IsSelected true, with null counted as not selected; an empty or missing list
        /// passes. The base validation is evaluated in every case.
        /// </summary>
        public override bool Validate()
        {
            bool validation = true;
            if (_sharedObject != null && _sharedObject.VlkIdVesselMappingType == EnumsHelper.GetKeyValue(FileVesselMapping.MapSpecificVessels) &&
                _vesselTypeMapper != null && _vesselTypeMapper.VesselList != null && _vesselTypeMapper.VesselList.Any() && _vesselTypeMapper.VesselList.Any(x => x.IsSelected.GetValueOrDefault()) == false)
            {
                validation = false;
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Select at least one vessel for mapping.");
            }
            return base.Validate() && validation;
        }
        

        private void ExtractParameters(object parameter)
        {
            if (parameter != null && parameter is DocumentManagerParameter)
            {
                _param = parameter as DocumentManagerParameter;
            }
        }

        /// <summary>
        /// Raised through RaiseExternalChanges whenever the mapper reports a change; null means no
        /// listener.
        /// </summary>
        public System.Action ExternalChanges;

        /// <summary>
        /// The mapper is created only once, and only after a parameter has supplied the file and
        /// document ids; the mapping-type flags are applied again on every refresh.
        /// </summary>
        private void InitialiseVesselTypeMapper()
        {
            if (_vesselTypeMapper == null && _param != null)
            {

                VesselTypeMapper = new CommonFileVesselTypeMapper(this.NavigationContext, _param.DMFId, _param.DMId, MarineVesselMapping.DocumentMap)
                {
                    ExternalChanges = RaiseExternalChanges
                };
            }

            if (_sharedObject != null)
            {
                OnVlkIdVesselMappingChanged(_sharedObject.VlkIdVesselMappingType, true);
                _vesselTypeMapper.SetFolderIsApplicableToAllVessel(_sharedObject.FolderIsApplicableToAllVessel);
            }
        }

        private async Task RefreshVesselTypeMapper()
        {
            if (_vesselTypeMapper != null)
            {
                this.AddIsBusy();
                // IsAllVessel is taken from the folder flag before reloading, and is false when
                // there is no shared object.
                _vesselTypeMapper.IsAllVessel = _sharedObject == null ? false : _sharedObject.FolderIsApplicableToAllVessel;
                await _vesselTypeMapper.RefreshAsync();
                this.RemoveIsBusy();
            }
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// Calls the mapper only for InheritFolderMapping, so the value it passes is always true.
        /// </summary>
        private void UpdateIsSelectedAndIsCheckable()
        {
            if (_vesselTypeMapper != null && _sharedObject != null)
            {
                if (GetShouldMap(_sharedObject.VlkIdVesselMappingType))
                {
                    _vesselTypeMapper.UpdateIsSelectedAndIsCheckable(GetShouldMap(_sharedObject.VlkIdVesselMappingType));
                }
            }
        }

        /// <summary>
        /// True only for InheritFolderMapping; callers use it to choose the inherited-mapping
        /// behaviour.
        /// </summary>
        private bool GetShouldMap(string vlkIdVesselMapping)
        {
            return vlkIdVesselMapping == EnumsHelper.GetKeyValue(FileVesselMapping.InheritFolderMapping);
        }
        #endregion

        #region Public Methods

        public async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            InitialiseVesselTypeMapper();
            await RefreshVesselTypeMapper();
            UpdateIsSelectedAndIsCheckable();

            if (_vesselTypeMapper != null && _vesselTypeMapper.VesselList != null)
            {
                VesselTypeMapper.VesselList.SetStartMarkDirty();
            }
        }

        public void OnVlkIdVesselMappingChanged(string vlkIdVesselMapping, bool isInitial = false)
        {
            if (_vesselTypeMapper != null)
            {
                // Operator precedence makes this (inherit and shared object present) ? folder flag
                // : false, so the all-vessels flag shows only for inherited mapping on a folder
                // that applies to all vessels.
                _vesselTypeMapper.SetShowApplicableAllVesselFlag(GetShouldMap(vlkIdVesselMapping) && _sharedObject != null ? _sharedObject.FolderIsApplicableToAllVessel : false);
                _vesselTypeMapper.UpdateIsSelectedAndIsCheckable(GetShouldMap(vlkIdVesselMapping));
            }
        }
        /// <summary>
        /// NotApplicableForAnyVessels clears selection and checkability without reloading; any
        /// other type reloads the mapper.
        /// </summary>
        public async Task OnVlkIdVesselMappingChangedAsync(string vlkIdVesselMapping)
        {
            if (vlkIdVesselMapping == EnumsHelper.GetKeyValue(FileVesselMapping.NotApplicableForAnyVessels))
            {
                _vesselTypeMapper.UpdateIsSelectedAndIsCheckable(false);
            }
            else
            {
                await _vesselTypeMapper.RefreshAsync();
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Returns false when no mapping type is set. Returns true without saving for NotApplicable
        /// or InheritFolder when the mapper has nothing to save. Otherwise it returns the result of
        /// the mapper's ExecuteSave.
        /// </summary>
        public async Task<bool> SaveAsync(string dmfId)
        {
            if(_sharedObject != null && !string.IsNullOrWhiteSpace(_sharedObject.VlkIdVesselMappingType))
            {
                if((_sharedObject.VlkIdVesselMappingType == EnumsHelper.GetKeyValue(FileVesselMapping.NotApplicableForAnyVessels) || 
                    _sharedObject.VlkIdVesselMappingType== EnumsHelper.GetKeyValue(FileVesselMapping.InheritFolderMapping))
                    && _vesselTypeMapper != null && _vesselTypeMapper.HasSaveData() == false)
                {
                    return true;
                }
                return await VesselTypeMapper.ExecuteSave(dmfId, _sharedObject.VlkIdVesselMappingType);
            }
            return false;
        }
        #endregion

        /// <summary>
        /// True when any loaded vessel reports IsDirty; false when there is no mapper or no list.
        /// </summary>
        public bool CheckIfMapperIsDirty()
        {
            bool isVesselListDirty = false;
            if (_vesselTypeMapper != null && _vesselTypeMapper.VesselList != null && _vesselTypeMapper.VesselList.Any(x => x.IsDirty))
            {
                isVesselListDirty = true;
            }
            return isVesselListDirty;
        }

        public override void Cleanup()
        {
            // Cleared first, so any mapper callback raised during its cleanup finds no listener.
            this.ExternalChanges = null;
            if (this.VesselTypeMapper != null)
            {
                this.VesselTypeMapper.Cleanup();
            }
            base.Cleanup();
        }
    }
}
