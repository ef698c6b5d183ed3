/*
 * Hosts the witness statements tab for an incident preview. The constructor reads one module
 * security key to set the starting edit permission and read-only mode. Every Refresh narrows the
 * permission by the incident's closed state, cleans up any existing witness collection, and builds
 * and loads a new one from the base Parameter and the vessel-in-management flag. Cleanup releases
 * the collection before the base tab cleans up.
 */
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Accident
{
    public class OfficeHazOccWitnessDetailSubTabViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        #region Accessors

        /// <summary>
        /// Set only by the constructor and handed to each witness collection that
        /// InitialiseWitnessDetails builds.
        /// </summary>
        private bool _isVesselInManagement;
        private bool _isReadOnlyMode;
        private bool _hasPermissions;
        public bool IsReadOnlyMode
        {
            get { return _isReadOnlyMode; }
            set { Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value); }
        }
        public bool HasPermissions
        {
            get { return _hasPermissions; }
            set { Set(() => HasPermissions, ref _hasPermissions, value); }
        }        

        private OfficeHazOccWitnessStatementCollectionViewModel _witnessDetails;

        public OfficeHazOccWitnessStatementCollectionViewModel WitnessDetails
        {
            get { return _witnessDetails; }
            set { Set(() => WitnessDetails, ref _witnessDetails, value); }
        }

        #endregion

        /// <summary>
        /// Both values come from the same key lookup, so they start as opposites; read-only mode is
        /// written to the field and raises no change notification.
        /// </summary>
        public OfficeHazOccWitnessDetailSubTabViewModel(INavigationContext navigationContext, bool isVesselInManagement) : base(navigationContext, "WITNESS STATEMENTS", false)
        {
            HasPermissions = VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;
            _isReadOnlyMode = !VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;
            _isVesselInManagement = isVesselInManagement;
        }

        /// <summary>
        /// Designer constructor; outside design mode nothing is built until Refresh.
        /// </summary>
        public OfficeHazOccWitnessDetailSubTabViewModel() : base(NavigationContext.DesignContext(), "WITNESS DETAILS", false)
        {
            if (IsInDesignMode)
            {
                _isReadOnlyMode = !VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;
                WitnessDetails = new OfficeHazOccWitnessStatementCollectionViewModel();
            }
        }

        /// <summary>
        /// The argument itself is not read; both steps use the base Parameter. Because the old
        /// collection is cleared first, InitialiseWitnessDetails always builds a new one, so
        /// WitnessDetails is not null when its Refresh runs.
        /// </summary>
        public override void Refresh(OfficeHazOccPreviewResponseViewModel parameter)
        {
            SetPermissions();
            CleanupWitnessDetails();
            InitialiseWitnessDetails();
            WitnessDetails.Refresh();
        }

        private void SetPermissions()
        {
            if (Parameter != null && Parameter.IncidentCommon != null)
            {
                // The permission is the AND of "not closed" and its previous value, so once false
                // it stays false for this instance.
                HasPermissions = !Parameter.IncidentCommon.IsClosed && (HasPermissions ? true : false);
            }
        }

        private void InitialiseWitnessDetails()
        {
            if (WitnessDetails == null)
            {
                WitnessDetails = new OfficeHazOccWitnessStatementCollectionViewModel(NavigationContext, Parameter, _isVesselInManagement);
            }
        }

        public override void Cleanup()
        {
            CleanupWitnessDetails();
            base.Cleanup();
        }

        /// <summary>
        /// Does nothing when no collection exists, so it can run on every Refresh and again at
        /// Cleanup.
        /// </summary>
        private void CleanupWitnessDetails()
        {
            if (WitnessDetails != null)
            {
                WitnessDetails.Cleanup();
                WitnessDetails = null;
            }
        }
    }
}
