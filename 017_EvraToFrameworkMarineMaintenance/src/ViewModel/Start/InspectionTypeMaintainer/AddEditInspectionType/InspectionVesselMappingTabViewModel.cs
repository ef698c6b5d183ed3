/*
 * Backs the vessel mapping tab of the inspection type editor by wrapping one vessel-type mapper
 * built for inspection mappings. The constructor creates the mapper and starts loading it. The
 * owner can then ask whether the tab is dirty or has any vessel selected, and a save is forwarded
 * to the mapper. Edits made in the mapper reach the owner through the ExternalChanges callback.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using System.Windows;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModel.Shared;
using EvraTo.Framework.Common.Module.ViewModel.InspectionMaintainer;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionTypeMaintainer.AddEditInspectionType
{
   public class InspectionVesselMappingTabViewModel : TabItemViewModel
    {
        #region Member variables 
        public Action ExternalChanges;
        /// <summary>
        /// Read from NewVrpId once, at construction, and handed to the mapper; it stays null when
        /// no details were passed.
        /// </summary>
        private string _sourceId;
        private CommonParentVesselTypeMapper _vesselTypeMapper;
        private bool _isInViewMode;
        private bool _isVisibleHideShowVessels;
        #endregion

        #region Public properties 
        public CommonParentVesselTypeMapper VesselTypeMapper
        {
            get => _vesselTypeMapper;
            set => Set(() => VesselTypeMapper, ref _vesselTypeMapper, value);
        }

        public bool IsInViewMode
        {
            get => _isInViewMode;
            set => Set(() => IsInViewMode, ref _isInViewMode, value);
        }
        public bool IsVisibleHideShowVessels
        {
            get => _isVisibleHideShowVessels;
            set => Set(() => IsVisibleHideShowVessels, ref _isVisibleHideShowVessels, value);
        }
        #endregion Public properties

        #region Constructors 
        public InspectionVesselMappingTabViewModel(INavigationContext context, InspectionTypeMaintainerDetailViewModel inspectionDetails, bool isInViewMode, Action raiseExternalChanges) : base(context, "VESSEL MAPPING", true, false)
        {
            ExternalChanges = raiseExternalChanges;
            if(inspectionDetails != null)            
                _sourceId = inspectionDetails.NewVrpId;
            IsInViewMode = isInViewMode;
            InitialiseVesselTypeMapper();
            IsVisibleHideShowVessels = true;
            // The load is started but not awaited, so the mapper may still be filling when the
            // constructor returns. IsVesselMapped and the save see only what has loaded so far.
            var reftask = RefreshVesselTypeMapper();
        }

        public InspectionVesselMappingTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "VESSEL MAPPING", false, true)
        {
            if (IsInDesignMode)
            {
                
            }
        }
        #endregion Constructors

        #region Private methods 
        private void InitialiseVesselTypeMapper()
        {
            if (_vesselTypeMapper == null)
            {
                // The mapper receives RaiseExternalChanges rather than ExternalChanges itself, so
                // the callback is read at call time; a callback replaced or cleared later is still
                // honoured.
                VesselTypeMapper = new CommonParentVesselTypeMapper(NavigationContext, _sourceId, MarineVesselMapping.InspectionsMapping, IsInViewMode, false, null)
                {
                    ExternalChanges = RaiseExternalChanges,
                };
                VesselTypeMapper.SetShowAllVesselsGroup(true);
            }
        }
        private async Task RefreshVesselTypeMapper()
        {
            // The busy indicator is raised around the load only when a mapper exists.
            if (_vesselTypeMapper != null)
            {
                AddIsBusy();
                await _vesselTypeMapper.RefreshAsync();
                RemoveIsBusy();
            }
        }
        #endregion Private methods 
        #region Private methods 
        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
        #endregion Private methods 
        #region Public methods 
        /// <summary>
        /// Dirty when either this tab or its mapper reports changes; a missing mapper counts as
        /// clean.
        /// </summary>
        public bool IsTabDirty()
        {
            return IsDirty ||
                (_vesselTypeMapper != null && _vesselTypeMapper.IsDirty);
        }
        public async Task SaveVesselMappingTab(string sourceId)
        {
            // By operator precedence this reads as (sourceId present and tab dirty) or (mapper has
            // updated nodes or vessels). A blank sourceId therefore still saves when the mapper
            // reports updates, while a valid sourceId with a clean tab and no updates skips the
            // save.
            if (!string.IsNullOrWhiteSpace(sourceId) && IsTabDirty() || (_vesselTypeMapper != null && (_vesselTypeMapper.HasUpdatedTreeNodes() || _vesselTypeMapper.HasUpdatedVessels())))
            {
                AddIsBusy();
                var response = await _vesselTypeMapper.ExecuteSave(sourceId);
                RemoveIsBusy();
            }
        }
        public bool IsVesselMapped()
        {
            if (VesselTypeMapper != null && VesselTypeMapper.VesselList != null)
            {
                // A null IsSelected counts as not selected, so the result is true only when at
                // least one vessel is explicitly selected.
                return VesselTypeMapper.VesselList.Any(x => x.IsSelected.GetValueOrDefault());

            }
            return false;
        }
        #endregion Public methods 

        #region Override Voids 
        public override void Cleanup()
        {
            if (_vesselTypeMapper != null)
            {
                _vesselTypeMapper.Cleanup();
                _vesselTypeMapper = null;
            }
            ExternalChanges = null;
            base.Cleanup();
        }
        #endregion Override Voids 
    }
}
