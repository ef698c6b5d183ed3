/*
 * Hosts the injured party statements tab for an incident preview. The constructor reads one module
 * security key to set read-only mode and the starting edit permission. Each Refresh narrows that
 * permission by the incident's closed state, then builds and loads a new statement collection from
 * the vessel id, identifier and incident date of the preview it is given. Cleanup releases the
 * collection before the base tab cleans up.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;
using listItem = Telerik.Windows.Controls.RadListBoxItem;
using nodeItem = Telerik.Windows.Controls.RadTreeViewItem;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Accident
{
    public class OfficeHazOccStatementDetailSubTabViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {

        #region Accessors
        /// <summary>
        /// Set only by the constructor and passed into each statement collection built in Refresh.
        /// </summary>
        private bool _isVesselInManagement;
        private bool _isReadOnlyMode;
        public bool IsReadOnlyMode
        {
            get { return _isReadOnlyMode; }
            set { Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value); }
        }
         private OfficeInjuredPartyStatementCollectionViewModel _statementDetails;
        public OfficeInjuredPartyStatementCollectionViewModel StatementDetails
        {
            get { return _statementDetails; }
            set { Set(() => StatementDetails, ref _statementDetails, value); }
        }

        private bool _hasPermissions;
        public bool HasPermissions
        {
            get { return _hasPermissions; }
            set { Set(() => HasPermissions, ref _hasPermissions, value); }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Read-only mode and HasPermissions come from the same security key lookup, so they start
        /// as opposites; read-only mode is written to the field directly and raises no change
        /// notification.
        /// </summary>
        public OfficeHazOccStatementDetailSubTabViewModel(INavigationContext navigationContext, bool isVesselInManagement) : base(navigationContext, "INJURED PARTY STATEMENTS", false)
        {
            _isReadOnlyMode = !VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;
            HasPermissions = VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;
            _isVesselInManagement = isVesselInManagement;
        }

        /// <summary>
        /// Parameterless constructor for the designer; outside design mode StatementDetails stays
        /// null until Refresh supplies a preview.
        /// </summary>
        public OfficeHazOccStatementDetailSubTabViewModel() : base(NavigationContext.DesignContext(), "INJURED PARTY STATEMENTS", false)
        {
            if (IsInDesignMode)
            {
                StatementDetails = new OfficeInjuredPartyStatementCollectionViewModel();
            }
        }
        #endregion

        #region Command Bindings

        /// <summary>
        /// SetPermissions reads the base Parameter, not this argument. A null argument leaves the
        /// current StatementDetails in place.
        /// </summary>
        public override void Refresh(OfficeHazOccPreviewResponseViewModel parameter)
        {
            SetPermissions();

            if (parameter != null)
            {
                 StatementDetails = new OfficeInjuredPartyStatementCollectionViewModel(NavigationContext, parameter.VesselId, parameter.Identifier, parameter.IncidentDate, _isVesselInManagement);
                StatementDetails.Refresh();
            }  
        }

        private void SetPermissions()
        {
            if (Parameter != null && Parameter.IncidentCommon != null)
            {
                // The permission is the AND of "not closed" and its previous value, so once it
                // becomes false it stays false for this instance, even if a later preview shows
                // the incident open.
                HasPermissions = !Parameter.IncidentCommon.IsClosed && (HasPermissions ? true : false);
            }
        }

        public override void Cleanup()
        {
            // The collection is cleaned up before the property is nulled, so bindings see null
            // rather than a cleaned-up collection.
            if (StatementDetails != null)
            {
                StatementDetails.Cleanup();
                StatementDetails = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
