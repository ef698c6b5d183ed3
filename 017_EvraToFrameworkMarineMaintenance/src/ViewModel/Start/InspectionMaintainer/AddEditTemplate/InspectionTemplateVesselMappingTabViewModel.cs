/*
 * A tab in the inspection template editor that hosts a vessel type mapper for the template's
 * TplId. The constructor takes the id from the shared detail object, builds the mapper in view or
 * edit mode, and starts loading it without waiting. Changes made in the mapper are passed on
 * through ExternalChanges to whatever the owner attached. The owner calls SaveVesselMappingTab to
 * save mappings and IsVesselMapped to check whether any vessel is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Shared;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer.AddEditTemplate
{
    public class InspectionTemplateVesselMappingTabViewModel : TabItemViewModel<InspectionTemplateDetailViewModel>
    {
        /// <summary>
        /// The TplId captured at construction, or null when no shared object was given. The mapper
        /// is built with this value.
        /// </summary>
        private string _sourceId;
        private CommonParentVesselTypeMapper _vesselTypeMapper;
        /// <summary>
        /// Set by the owner; it is invoked whenever the mapper reports a change and cleared in
        /// Cleanup.
        /// </summary>
        public Action ExternalChanges;

        private bool _isInViewMode;
        private bool _isVisibleHideShowVessels;
        public CommonParentVesselTypeMapper VesselTypeMapper
        {
            get
            {
                return _vesselTypeMapper;
            }
            set
            {
                Set(() => VesselTypeMapper, ref _vesselTypeMapper, value);
            }
        }
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }
        public bool IsVisibleHideShowVessels
        {
            get { return _isVisibleHideShowVessels; }
            set { Set(() => IsVisibleHideShowVessels, ref _isVisibleHideShowVessels, value); }
        }
        /// <summary>
        /// IsInViewMode is set before the mapper is built, because the mapper receives the mode
        /// when it is created.
        /// </summary>
        public InspectionTemplateVesselMappingTabViewModel(INavigationContext context, InspectionTemplateDetailViewModel sharedObject, bool isInViewMode) : base(context, "VESSEL MAPPING", true)
        {
            if (sharedObject != null)
            {
                Parameter = sharedObject;
                _sourceId = sharedObject.TplId;
            }

            // View Mode
            IsInViewMode = isInViewMode;
            // Initialise the VesselType Mapper.
            InitialiseVesselTypeMapper();

            IsVisibleHideShowVessels = true;
            // The task is discarded, so the constructor returns before the mapper has finished
            // loading.
            _ = RefreshVesselTypeMapper();
        }

        /// <summary>
        /// Initialise vessel type mapper.
        /// </summary>
        private void InitialiseVesselTypeMapper()
        {
            // Builds the mapper only once; later calls leave the existing one in place.
            if (_vesselTypeMapper == null)
            {
                // The mapper's change callback is wired to RaiseExternalChanges, which forwards to
                // the owner's ExternalChanges.
                VesselTypeMapper = new CommonParentVesselTypeMapper(NavigationContext,
                    _sourceId, MarineVesselMapping.MarineMaintainerInspection, IsInViewMode, false)
                {
                    ExternalChanges = RaiseExternalChanges
                };

                VesselTypeMapper.SetShowAllVesselsGroup(true);
            }
        }

        /// <summary>
        /// Refresh the VesselTypeMapper control.
        /// </summary>
        private async Task RefreshVesselTypeMapper()
        {
            if (_vesselTypeMapper != null)
            {
                AddIsBusy();
                await _vesselTypeMapper.RefreshAsync();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Raise an external change.
        /// </summary>
        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        #region [Functions]

        public bool IsTabDirty()
        {
            // The tab counts as dirty if either the tab itself or its mapper is dirty.
            return IsDirty || (_vesselTypeMapper != null && _vesselTypeMapper.IsDirty);
        }

        /// <summary>
        /// Save the vessel mapping tab.
        /// </summary>
        /// <param name="sourceId"></param>
        public async Task SaveVesselMappingTab(string sourceId)
        {
            // Saves when the id is non-blank and the tab is dirty, or when the mapper has updated
            // tree nodes or vessels. In the second case the id is not checked, so a blank id with
            // updated vessels still saves.
            if ((!string.IsNullOrWhiteSpace(sourceId) && IsTabDirty())
                || (VesselTypeMapper != null && (VesselTypeMapper.HasUpdatedTreeNodes() || VesselTypeMapper.HasUpdatedVessels())))
            {
                AddIsBusy();
                UpdateResponse<bool> response = await VesselTypeMapper.ExecuteSave(sourceId);
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Is vessel mapped atleast one
        /// </summary>
        /// <returns></returns>
        public bool IsVesselMapped()
        {
            // GetValueOrDefault treats a null IsSelected as not selected. A missing mapper or
            // vessel list returns false.
            return VesselTypeMapper != null && VesselTypeMapper.VesselList != null 
                && VesselTypeMapper.VesselList.Any(x => x.IsSelected.GetValueOrDefault()); 
        }
        #endregion

        #region [Override Functions]
        public override void Cleanup()
        {
            if (_vesselTypeMapper != null)
            {
                _vesselTypeMapper.Cleanup();
                _vesselTypeMapper = null;
            }

            // Detaches the owner's callback after the mapper has been cleaned up.
            ExternalChanges = null;
            base.Cleanup();
        }
        #endregion
    }
}
