namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer
{
    using System;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

    /// <summary>
    /// Edit Vessel Type Mapping Tab View model.
    /// </summary>
    public class EPermitEditVesselTypeMappingTabViewModel : TabItemViewModel<EPermitMaintainerDetailViewModel>
    {
        private string _sourceId;
        private VesselTypeMapper _vesselTypeMapper;
        private bool _isInViewMode;
        private bool _isVisibleHideShowVessels;

        public Action ExternalChanges;

        /// <summary>
        /// Initializes a new instance of the <see cref="EPermitEditVesselTypeMappingTabViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">Interface that accesses the current active view model in the system.</param>
        /// <param name="sourceId">Source id.</param>
        /// <param name="isInViewMode">This flag indicates if the display is in View/Edit mode.</param>
        /// <param name="isUpdateVersion">Is version update.</param>
        /// <param name="isMapVesselOnly">Is map vessel only.</param>
        public EPermitEditVesselTypeMappingTabViewModel(INavigationContext navigationContext, string sourceId, bool isInViewMode, bool isUpdateVersion, bool isMapVesselOnly)
            : base(navigationContext, "VESSEL MAPPING", true, false)
        {
            this._sourceId = sourceId;
            this.IsInViewMode = isInViewMode;
            // The mapper is created once and takes over view mode and version update at
            // construction; changing IsInViewMode later does not reach the mapper.
            this.InitialiseVesselTypeMapper(isUpdateVersion);
            // Loads the mapping data right after creation, so the tab is filled as soon as it is
            // built.
            this.RefreshVesselTypeMapper();
            // Hide and show buttons appear only in view mode when mapping vessels only; the non
            // short circuit & gives the same result for bools.
            this.IsVisibleHideShowVessels = isInViewMode & isMapVesselOnly;
        }

        /// <summary>
        /// Gets or sets vessel typeMapper.
        /// </summary>
        public VesselTypeMapper VesselTypeMapper
        {
            get
            {
                return this._vesselTypeMapper;
            }

            set
            {
                this.Set(() => this.VesselTypeMapper, ref this._vesselTypeMapper, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether gets a value indicating whether the editor should show readonly.
        /// </summary>
        public bool IsInViewMode
        {
            get
            {
                return this._isInViewMode;
            }

            set
            {
                this.Set(() => this.IsInViewMode, ref this._isInViewMode, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether visible hide and show vessels buttons.
        /// </summary>
        public bool IsVisibleHideShowVessels
        {
            get
            {
                return this._isVisibleHideShowVessels;
            }

            set
            {
                this.Set(() => this.IsVisibleHideShowVessels, ref this._isVisibleHideShowVessels, value);
            }
        }

        private void InitialiseVesselTypeMapper(bool isUpdateVersion)
        {
            if (this._vesselTypeMapper == null)
            {
                this.VesselTypeMapper = new VesselTypeMapper(this.NavigationContext, this._sourceId, MarineVesselMapping.EPermit, this.IsInViewMode, isUpdateVersion)
                {
                    ExternalChanges = this.RaiseExternalChanges,
                };
            }
        }

        private void RefreshVesselTypeMapper()
        {
            if (this._vesselTypeMapper != null)
            {
                this._vesselTypeMapper.Refresh();
            }
        }

        private void RaiseExternalChanges()
        {
            if (this.ExternalChanges != null)
            {
                this.ExternalChanges();
            }
        }

        /// <summary>
        /// The tab counts as dirty when either the tab itself or its mapper has unsaved changes.
        /// </summary>
        public bool IsTabDirty()
        {
            return this.IsDirty || (this._vesselTypeMapper != null && this._vesselTypeMapper.IsDirty);
        }

        public override void Cleanup()
        {
            if (this._vesselTypeMapper != null)
            {
                this._vesselTypeMapper.Cleanup();
                this._vesselTypeMapper = null;
            }

            // Cleared after the mapper is cleaned up so no late change callback reaches the owner.
            this.ExternalChanges = null;
            base.Cleanup();
        }
    }
}
