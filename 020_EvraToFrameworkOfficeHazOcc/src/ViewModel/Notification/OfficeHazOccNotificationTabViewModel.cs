/*
 * Shows the notifications tab of a hazard occurrence preview. The constructor reads the module
 * security key into HasPermissions. Each Refresh re-reads that key for IsReadOnlyMode and revokes
 * HasPermissions when the incident is closed. Refresh then builds and loads a notification
 * collection for the previewed incident's identifier and date. Cleanup releases that collection.
 */
using System;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Notification
{
    public class OfficeHazOccNotificationTabViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        #region Member

        private bool _hasPermissions;
        private bool _isReadOnlyMode;
        private OfficeHazOccNotificationCollectionViewModel _incidentNotifications;
        #endregion
        #region Properties


        public bool HasPermissions
        {
            get { return _hasPermissions; }
            set
            {
                Set(() => HasPermissions, ref _hasPermissions, value);
            }
        }

        public bool IsReadOnlyMode
        {
            get { return _isReadOnlyMode; }
            set
            {

                Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value);
            }
        }


        public OfficeHazOccNotificationCollectionViewModel IncidentNotifications
        {
            get { return _incidentNotifications; }
            set
            {
                Set(() => IncidentNotifications, ref _incidentNotifications, value);
            }
        }

        #endregion
        public OfficeHazOccNotificationTabViewModel(INavigationContext context) : base(context, "NOTIFICATION", false, false)
        {
            // HasPermissions is only read here. Refresh does not re-read it, and SetPermissions
            // can only turn it off.
            HasPermissions = VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;

        }
        /// <summary>
        /// Constructor for the designer, which uses a design-time navigation context.
        /// </summary>
        public OfficeHazOccNotificationTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "NOTIFICATION", false)
        {
            if (IsInDesignMode)
            {

            }
        }
        public override void Refresh(OfficeHazOccPreviewResponseViewModel parameter)
        {
            // Read-only mode is the inverse of the same key, re-read on every refresh.
            IsReadOnlyMode = !VMService.ModuleService.GetSecurityKey
                ("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;

            SetPermissions();

            if (parameter != null)
            {
                // A new collection is built on every refresh with a non-null parameter, using its
                // Identifier and IncidentDate, and loaded right away.
                IncidentNotifications = new OfficeHazOccNotificationCollectionViewModel(NavigationContext, parameter.Identifier,(DateTime)parameter.IncidentDate);

                IncidentNotifications.Refresh();
            }
        }


        private void SetPermissions()
        {
            // Reads the base Parameter property, not the argument passed to Refresh. Example: a
            // true permission with IsClosed true gives false, and a later open incident cannot
            // restore it.
            if (Parameter != null && Parameter.IncidentCommon != null)
            {
                HasPermissions = !Parameter.IncidentCommon.IsClosed && HasPermissions;
            }
        }
        public override void Cleanup()
        {
            // The collection is cleaned up and dropped before the base cleanup runs.
            if (IncidentNotifications != null)
            {
                IncidentNotifications.Cleanup();
                IncidentNotifications = null;
            }
            base.Cleanup();
        }

    }
}
