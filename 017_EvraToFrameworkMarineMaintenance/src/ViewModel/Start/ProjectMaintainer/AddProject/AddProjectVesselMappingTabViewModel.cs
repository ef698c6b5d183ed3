/*
 * Vessel Mapping tab of the project dialog. Its constructor builds a VesselTypeMapper for the
 * given project id in Project mapping mode and refreshes it at once, and the mapper's change
 * callback is passed on to the owner through ExternalChanges. The owning dialog reads
 * VesselTypeMapper when it saves and calls IsTabDirty to decide whether saving is allowed.
 */
using System;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.ProjectMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectMaintainer.AddProject
{
   public class AddProjectVesselMappingTabViewModel : TabItemViewModel<ProjectDetailsListResponseViewModel>
    {
        /// <summary>
        /// The dialog assigns this through an object initializer, which runs after the constructor,
        /// so it is still null during the mapper refresh the constructor starts.
        /// </summary>
        public Action ExternalChanges;

        #region Private members

        private string _projectId;
        private bool _isInViewMode;
        private VesselTypeMapper _vesselTypeMapper;
        private bool _isVisibleHideShowVessels;
        #endregion

        #region Public members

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

        public VesselTypeMapper VesselTypeMapper
        {
            get
            {
                return _vesselTypeMapper;
            }
            set
            {
                Set(()=>VesselTypeMapper,ref _vesselTypeMapper,value);
            }
        }

        public bool IsVisibleHideShowVessels
        {
            get
            {
                return _isVisibleHideShowVessels;
            }
            set
            {
                Set(()=>IsVisibleHideShowVessels,ref _isVisibleHideShowVessels,value);
            }
        }
        #endregion


        #region Constructor
        public AddProjectVesselMappingTabViewModel(INavigationContext navigationContext, 
            string projectId, bool isViewMode,bool isMappedVesselOnly) 
            : base(navigationContext, "VESSEL MAPPING",true, false)
        {
            // In map-vessels-only mode this is the dialog's only tab, so it starts selected.
            IsSelected = isMappedVesselOnly;
            IsInViewMode = isViewMode;
            _projectId = projectId;
            InitialiseVesselTypeMapper();
            RefreshVesselTypeMapper();
            // True only when view mode and map-vessels-only are both set; for example, view mode
            // alone gives false.
            IsVisibleHideShowVessels = isViewMode && isMappedVesselOnly ? true : false;
        }

        
        #endregion

        #region Private methods
        private void InitialiseVesselTypeMapper()
        {
            // Called only from the constructor, so the field is always null here and each tab gets
            // exactly one mapper.
            if (_vesselTypeMapper == null)
            {
                VesselTypeMapper = new VesselTypeMapper(NavigationContext, 
                    _projectId, EvraTo.Framework.Common.Model.MarineVesselMapping.Project, 
                    IsInViewMode,false)
                {
                    ExternalChanges=RaiseExternalChanges
                };
            }
        }


        private void RefreshVesselTypeMapper()
        {
            if(_vesselTypeMapper!= null)
            {
                _vesselTypeMapper.Refresh();
            }
        }

        private void RaiseExternalChanges()
        {
            // Null-conditional, so changes raised before the owner assigns ExternalChanges are
            // dropped.
            ExternalChanges?.Invoke();
        }

       
        #endregion

        #region Public methods


        public bool IsTabDirty()
        {
            // The tab counts as dirty when either it or its mapper has unsaved changes; a missing
            // mapper counts as clean.
            return IsDirty || (_vesselTypeMapper!= null && _vesselTypeMapper.IsDirty);
        }
        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            if(_vesselTypeMapper!= null)
            {
                // The mapper is cleaned and dropped before the base tab is cleaned up.
                _vesselTypeMapper.Cleanup();
                _vesselTypeMapper =null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
