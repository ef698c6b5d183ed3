/*
 * Drives the vessel mapping tab of a folder editor by wrapping a CommonParentVesselTypeMapper and
 * keeping it in step with a shared folder details object. The constructor builds the mapper and
 * passes it the shared object's all-vessels flag. It then subscribes to inheritance changes and
 * starts a refresh that is not awaited, which sets the tab's enabled and visible state once
 * loading ends. Changes flow back two ways: the mapper's all-vessels flag is copied onto the
 * shared object, and mapper data changes set ChangesAppliedToVessels and raise ExternalChanges.
 * Cleanup tears down every object the tab was given.
 */
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.Shared;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Shared;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services;
namespace EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder
{
    public class DocumentManagerVesselMappingTabViewModel : TabItemViewModel<DocumentManagerParameter>
    {
        /// <summary>
        /// Invoked after every data change the mapper reports, even when the tab is not dirty; set
        /// to null in Cleanup.
        /// </summary>
        public System.Action ExternalChanges;

        /// <summary>
        /// Id of the folder being edited; the mapper receives it only when an existing folder is
        /// edited, not when one is added.
        /// </summary>
        private string _sourceId;

        private CommonMappedVesselCollection _parentVessels;

        /// <summary>
        /// Read only for IsApplicableToAllVessels when the folder inherits its parent's settings.
        /// </summary>
        private DocumentManagerFolderDetailsResponseViewModel _parentFolderDetails;

        private DocumentManagerFolderDetailsResponseViewModel _sharedObject;
        public DocumentManagerFolderDetailsResponseViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => this.SharedObject, ref _sharedObject, value); }
        }

        private CommonParentVesselTypeMapper _vesselTypeMapper;
        public CommonParentVesselTypeMapper VesselTypeMapper
        {
            get { return _vesselTypeMapper; }
            set { Set(() => this.VesselTypeMapper, ref _vesselTypeMapper, value); }
        }

        private bool _isInViewMode;
        public bool IsInViewMode
        {
            get { return this._isInViewMode; }
            set { Set(() => this.IsInViewMode, ref this._isInViewMode, value); }
        }

        private bool _isVisibleHideShowVessels;
        public bool IsVisibleHideShowVessels
        {
            get { return _isVisibleHideShowVessels; }
            set { Set(() => IsVisibleHideShowVessels, ref _isVisibleHideShowVessels, value); }
        }
        /// <summary>
        /// InitialiseVesselTypeMapper must run before SetApplicableForAllVessels, because the
        /// latter does nothing while the mapper is null.
        /// </summary>
        public DocumentManagerVesselMappingTabViewModel(INavigationContext navigationContext, string sourceId, DocumentManagerFolderDetailsResponseViewModel sharedObject, DocumentManagerFolderDetailsResponseViewModel parentFolderDetails, CommonMappedVesselCollection parentVessels) : base(navigationContext, "VESSEL MAPPING", true, false)
        {
            this._sourceId = sourceId;
            this._sharedObject = sharedObject;
            this._parentVessels = parentVessels;
            this._parentFolderDetails = parentFolderDetails;

            this.InitialiseVesselTypeMapper();
            SetApplicableForAllVessels();

            if (this._sharedObject != null)
                this._sharedObject.OnInheritParentDetailsChanged += OnInheritParentDetailsChanged;

            this.IsVisibleHideShowVessels = true;
            // Not awaited, so the constructor returns before the mapper has loaded, and the true
            // value set just above may later be replaced by RefreshVesselTypeMapper.
            var task = this.RefreshVesselTypeMapper();
        }


        //Design mode
        public DocumentManagerVesselMappingTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "VESSEL MAPPING", true, false)
        {
            if (this.IsInDesignMode)
            {
                // Design-time only: a mapper with no source id and no parent vessels, so the
                // designer has something to bind to.
                this.VesselTypeMapper = new CommonParentVesselTypeMapper(base.NavigationContext, null, Common.Model.MarineVesselMapping.Both, false, false, null);
            }
        }

        /// <summary>
        /// Runs when the shared object's inherit setting flips. Inheriting takes the all-vessels
        /// flag from the parent, or false without parent details, maps the parent list, disables
        /// the tab's controls and hides the hide/show option; not inheriting clears the flag and
        /// enables and shows them.
        /// </summary>
        private void OnInheritParentDetailsChanged()
        {
            if (_sharedObject != null && _vesselTypeMapper != null)
            {
                if (_sharedObject.InheritParentFolderSettings)
                    _vesselTypeMapper.IsAllVessel = _parentFolderDetails != null ? _parentFolderDetails.IsApplicableToAllVessels : false;
                else
                    _vesselTypeMapper.IsAllVessel = false;

                _vesselTypeMapper.MapUnmapParentsList(_sharedObject.InheritParentFolderSettings);
                _vesselTypeMapper.UpdatedVesselMappingTabEnabilities(!_sharedObject.InheritParentFolderSettings);
                this.IsVisibleHideShowVessels = !_sharedObject.InheritParentFolderSettings;
            }
        }

        private void InitialiseVesselTypeMapper()
        {
            if (this._vesselTypeMapper == null)
            {
                // For a new folder the mapper is keyed to the parent folder id, or null when that
                // id is blank; for an existing folder it is keyed to the source id.
                CommonParentVesselTypeMapper vesselTypeMapper = new CommonParentVesselTypeMapper(base.NavigationContext, CheckIfAddFolder() ? GetParentFolderId() : this._sourceId, Common.Model.MarineVesselMapping.Both, _sharedObject.IsViewMode, CheckIfAddFolder(), _parentVessels);
                // These callbacks route mapper changes back into this tab, and through it to the
                // shared object and ExternalChanges.
                vesselTypeMapper.ExternalChanges = this.OnDataChangedOnVesselMapper;
                vesselTypeMapper.OnApplicableForAllVesselsFlagChanged = this.OnApplicableForAllVesselsFlagChanged;
                this.VesselTypeMapper = vesselTypeMapper;
            }
        }

        private string GetParentFolderId()
        {
            if (this._sharedObject != null && !string.IsNullOrWhiteSpace(this._sharedObject.ParentFolderId))
            {
                return this._sharedObject.ParentFolderId;
            }
            return null;
        }

        /// <summary>
        /// True only when a shared object exists and its FolderId is null, empty or whitespace;
        /// with no shared object the tab is treated as editing, not adding.
        /// </summary>
        private bool CheckIfAddFolder()
        {
            if (this._sharedObject != null)
            {
                return string.IsNullOrWhiteSpace(this._sharedObject.FolderId);
            }
            return false;
        }

        private void SetApplicableForAllVessels()
        {
            if (this._vesselTypeMapper != null && this._sharedObject != null)
            {
                _vesselTypeMapper.SetApplicableForAllVessels(this._sharedObject.IsApplicableToAllVessels);
            }
        }

        /// <summary>
        /// Keeps the shared object's IsApplicableToAllVessels equal to the mapper's IsAllVessel
        /// whenever the mapper toggles it.
        /// </summary>
        private void OnApplicableForAllVesselsFlagChanged()
        {
            if (this._vesselTypeMapper != null && this._sharedObject != null)
            {
                this._sharedObject.IsApplicableToAllVessels = this._vesselTypeMapper.IsAllVessel;
            }
        }

        /// <summary>
        /// After loading there are three cases. For a child folder (ParentFolderId set), controls
        /// are enabled and shown only when it neither inherits nor is in view mode; for example,
        /// inherit=false and view=false gives true. A root folder in view mode is fully disabled
        /// and hidden. A root folder being edited only updates the select-all enablement.
        /// </summary>
        private async Task RefreshVesselTypeMapper()
        {
            if (this._vesselTypeMapper != null)
            {
                this.AddIsBusy();
                await this._vesselTypeMapper.RefreshAsync();
                this.RemoveIsBusy();

                if (this._sharedObject != null)
                {
                    if (!string.IsNullOrWhiteSpace(this._sharedObject.ParentFolderId))
                    {
                        this._vesselTypeMapper.FillLocalListAndUpdatedVesselMappingTabEnabilities(!this._sharedObject.InheritParentFolderSettings && !this._sharedObject.IsViewMode);
                        this.IsVisibleHideShowVessels = !this._sharedObject.InheritParentFolderSettings && !this._sharedObject.IsViewMode;
                    }
                    else if (this._sharedObject.IsViewMode)
                    {
                        this._vesselTypeMapper.FillLocalListAndUpdatedVesselMappingTabEnabilities(false);
                        this.IsVisibleHideShowVessels = false;
                    }
                    else
                    {
                        this._vesselTypeMapper.UpdateSelectAllVesselsEnability();
                    }
                }
            }
        }

        /// <summary>
        /// ChangesAppliedToVessels is only ever set to true here, never reset; listeners are
        /// notified whether or not the tab is dirty.
        /// </summary>
        private void OnDataChangedOnVesselMapper()
        {
            if (this.IsTabDirty() && this._sharedObject != null)
            {
                this._sharedObject.ChangesAppliedToVessels = true;
            }
            this.RaiseExternalChanges();
        }

        private void RaiseExternalChanges()
        {
            if (this.ExternalChanges != null)
            {
                this.ExternalChanges();
            }
        }

        /// <summary>
        /// Dirty if either the tab itself or its mapper is dirty; a null mapper counts as clean.
        /// </summary>
        public bool IsTabDirty()
        {
            return this.IsDirty || (this._vesselTypeMapper != null && this._vesselTypeMapper.IsDirty);
        }

        /// <summary>
        /// Forwards to the mapper; does nothing once Cleanup has set the mapper to null.
        /// </summary>
        public void RemovePrimaryKeys()
        {
            if (this._vesselTypeMapper != null)
            {
                this._vesselTypeMapper.RemovePrimaryKeys();
            }
        }

        /// <summary>
        /// The tab cleans up the shared object, parent vessels and parent details it was given, so
        /// callers must not use them afterwards. The handler is detached before the shared object
        /// is cleaned, and ExternalChanges is set to null so no late mapper callback reaches a
        /// listener.
        /// </summary>
        public override void Cleanup()
        {
            if (this._vesselTypeMapper != null)
            {
                this._vesselTypeMapper.Cleanup();
                this._vesselTypeMapper = null;
            }

            if (this._sharedObject != null)
            {
                this._sharedObject.OnInheritParentDetailsChanged -= this.OnInheritParentDetailsChanged;

                this._sharedObject.Cleanup();
                this._sharedObject = null;
            }

            if (this._parentVessels != null)
            {
                this._parentVessels.Cleanup();
                this._parentVessels = null;
            }

            if (this._parentFolderDetails != null)
            {
                this._parentFolderDetails.Cleanup();
                this._parentFolderDetails = null;
            }

            this.ExternalChanges = null;

            base.Cleanup();
        }
    }
}
