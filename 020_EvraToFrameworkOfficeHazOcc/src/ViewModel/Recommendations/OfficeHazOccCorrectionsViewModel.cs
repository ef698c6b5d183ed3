/*
 * Runs the actions tab of an office hazardous occurrence report. On each refresh it reads the
 * vessel, report id and incident date from the preview parameter. It builds the corrections list
 * once and reloads it on every refresh. It works out read-only mode from the report status and a
 * security key, and it loads direct and root causes without waiting for them. A bool message sent
 * with this tab's ID triggers a refresh when it is true. Cleanup unregisters that handler and
 * releases the child list and both cause lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using OfficeHazOccCausation = EvraTo.Contracts.Custom.HazardousOccurrences.OfficeHazOccCausation;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Recommendations
{
    /// <summary>
    /// The tab parameter is the report preview. Refresh receives it, and RefreshTab replays the
    /// stored Parameter.
    /// </summary>
    public class OfficeHazOccCorrectionsViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        #region Fields

        #region Private

        /// <summary>
        /// These are copied from the parameter on each Refresh that has one. _incidentId is the
        /// report identifier used in the causes request.
        /// </summary>
        private string _vesselId;
        private string _incidentId;
        private DateTime? _incidentDate;
        /// <summary>
        /// This is fixed at construction and handed to the actions list, where it controls add,
        /// edit, delete and close.
        /// </summary>
        private bool _isVesselInManagement;
        private bool _hasPermissions;
        private bool _isReadOnlyMode;
        private OfficeHazOccCorrectionsListViewModel _incidentActionsList;
        /// <summary>
        /// Backing field for DirectCauses. Loading causes replaces the whole list instead of
        /// changing it in place.
        /// </summary>
        private List<OfficeHazOccCausationsViewModel> _dirtectCauses;
        private List<OfficeHazOccCausationsViewModel> _itemRootCauses;
        #endregion

        #region Bindable

        /// <summary>
        /// Starts from the security key, and SetPermissions can later turn it off for a closed
        /// report. Nothing in this class turns it back on.
        /// </summary>
        public bool HasPermissions
        {
            get => _hasPermissions;

            set => Set(()  => HasPermissions, ref _hasPermissions, value);
        }

        /// <summary>
        /// Set from the security key at construction, then worked out again on each Refresh that
        /// has a parameter.
        /// </summary>
        public bool IsReadOnlyMode
        {
            get => _isReadOnlyMode;

            set => Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value);
        }

        public OfficeHazOccCorrectionsListViewModel IncidentActionsList
        {
            get => _incidentActionsList;

            set => Set(() => IncidentActionsList, ref _incidentActionsList, value);
        }

        public List<OfficeHazOccCausationsViewModel> DirectCauses
        {
            get => _dirtectCauses;
            set => Set(() => DirectCauses, ref _dirtectCauses, value);
        }

        public List<OfficeHazOccCausationsViewModel> RootCauses
        {
            get => _itemRootCauses;
            set => Set(() => RootCauses, ref _itemRootCauses, value);
        }
        #endregion
        #endregion

        /// <summary>
        /// Implements a constructor for the OfficeHazOccCorrectionsViewModel class used by derived classes
        /// </summary>
        /// <param name="navigationContext"></param>
        public OfficeHazOccCorrectionsViewModel(INavigationContext navigationContext, bool isVesselInManagement)
            : base(navigationContext, "ACTIONS", false, false)
        {
            // Registers for bool messages addressed with this tab's ID. It is paired with the
            // Unregister call in Cleanup.
            Messenger.Default.Register<bool>(this, ID, RefreshTab);

            // Read-only mode and the permission both come from the same security key: holding the
            // key means the tab is editable and permitted.
            _isReadOnlyMode = !VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;
            HasPermissions = VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;
            _isVesselInManagement = isVesselInManagement;
        }

        /// <summary>
        /// Implements a constructor for the OfficeHazOccCorrectionsViewModel class used only for design-time data
        /// </summary>
        public OfficeHazOccCorrectionsViewModel()
            : base(NavigationContext.DesignContext(), "ACTIONS", false)
        {
            if (IsInDesignMode)
            {
                IncidentActionsList = new OfficeHazOccCorrectionsListViewModel();
            }
        }

        /// <summary>
        /// Implements populating the corresponding case related data
        /// </summary>
        /// <param name="parameter">Defines the case parameter transferred to the current view</param>
        public override void Refresh(OfficeHazOccPreviewResponseViewModel parameter)
        {
            // Dirty state is cleared on both the tab and the navigation context before the data is
            // loaded.
            ClearIsDirty();

            if (NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
            }

            // Reads the stored Parameter, not the argument. If its IncidentCommon reports a closed
            // incident, HasPermissions becomes false.
            SetPermissions();

            if (parameter != null)
            {
                _vesselId = parameter.VesselId;
                _incidentId = parameter.Identifier;
                _incidentDate = parameter.IncidentDate;

                // Initialize the collection and load it
                if (IncidentActionsList == null)
                {
                    // The list is built only when it is missing, so later refreshes reuse the
                    // first instance with the report id and vessel it was given. This tab's ID
                    // becomes the list's parent id.
                    IncidentActionsList = new OfficeHazOccCorrectionsListViewModel
                    (
                        NavigationContext,
                        _vesselId,
                        parameter.Identifier,
                        ID,
                        _incidentDate,
                        _isVesselInManagement
                    );
                }

                // The list is reloaded on every refresh that has a parameter, including the first
                // one.
                IncidentActionsList.Refresh();

                // Compares the report's status id with the key value of the Closed status.
                var isClosed = parameter.StatusId == HazOccReportStatus.Closed.GetKeyValue();

                // A closed report is read-only even for users who hold the permission. The property
                // is set, so bound views are notified.
                IsReadOnlyMode = isClosed
                    || !VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;

                // Started without being awaited, so Refresh returns before the causes arrive.
                // DirectCauses and RootCauses change when the load finishes.
                _ = GetDirectAndRootCauses();
            }
        }

        private void SetPermissions()
        {
            if (Parameter != null && Parameter.IncidentCommon != null)
            {
                // ANDs with the current value, so once the value is false it stays false. For
                // example, an open incident with permission true stays true, while a closed one
                // sets it to false.
                HasPermissions = !Parameter.IncidentCommon.IsClosed && HasPermissions;
            }
        }

        private async Task GetDirectAndRootCauses()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // Each load takes a new token, which replaces the one held by the previous call.
            var cancelToken = CreateCurrentCancelationToken();

            List<OfficeHazOccCausation> items = null;
            // Asks for the five lookup codes that the result is later split by: two direct codes
            // and three root codes.
            var request = new GetOfficeHazOccCausesRequest
            {
                lookupCodes = new List<string>
                {
                    OfficeHazOccLookupCodes.DirectImmediateConditionAgent.GetKeyValue(),
                    OfficeHazOccLookupCodes.DirectNonConformity.GetKeyValue(),
                    OfficeHazOccLookupCodes.OfficeHazOccBasicCausalSystemFailure.GetKeyValue(),
                    OfficeHazOccLookupCodes.OfficeHazOccBasicCausalPlanningFailure.GetKeyValue(),
                    OfficeHazOccLookupCodes.OfficeHazOccSpecialCause.GetKeyValue()
                },
                incidentId = _incidentId,
            };
            try
            {
                // Without an incident id no request is sent, and both cause lists keep their
                // earlier values.
                if (!string.IsNullOrWhiteSpace(_incidentId))
                {
                    items = await VMService.DataService.VesselHazoccService.GetSelectedOfficeHazOccCausation(request, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {

                RemoveIsBusy();
            }

            // An empty or cancelled result leaves DirectCauses and RootCauses unchanged rather
            // than clearing them.
            var validItems = items != null && items.Any();
            if (validItems)
            {
                // Direct causes are the entries with the immediate condition or agent code and the
                // non-conformity code.
                DirectCauses = new List<OfficeHazOccCausationsViewModel>(
                    items.Where(x => x.LookupCode == OfficeHazOccLookupCodes.DirectImmediateConditionAgent.GetKeyValue()
                            || x.LookupCode == OfficeHazOccLookupCodes.DirectNonConformity.GetKeyValue())
                        .Select(y => new OfficeHazOccCausationsViewModel(y, NavigationContext)));

                // Root causes are the entries with the system failure, planning failure and
                // special cause codes. An item with any other code goes into neither list.
                RootCauses = new List<OfficeHazOccCausationsViewModel>(
                    items.Where(x => x.LookupCode == OfficeHazOccLookupCodes.OfficeHazOccBasicCausalSystemFailure.GetKeyValue()
                            || x.LookupCode == OfficeHazOccLookupCodes.OfficeHazOccBasicCausalPlanningFailure.GetKeyValue()
                            || x.LookupCode == OfficeHazOccLookupCodes.OfficeHazOccSpecialCause.GetKeyValue())
                        .Select(y => new OfficeHazOccCausationsViewModel(y, NavigationContext)));
            }
        }

        /// <summary>
        /// Handles the messenger. True reloads the whole tab with the stored Parameter, and false
        /// is ignored.
        /// </summary>
        private void RefreshTab(bool flag) 
        {
            if (flag)
            {
                Refresh(Parameter);
            }
        }

        #region Cleanup

        /// <summary>
        /// Performs cleanup and destroy resources, every inherited class must implement its own body
        /// </summary>
        public override void Cleanup()
        {
            // Unregistering first means no refresh message is handled while the tab is being torn
            // down.
            Messenger.Default.Unregister<bool>(this, ID, RefreshTab);

            // Each list is cleared and then set to null through its property, so bound views are
            // told about the change.
            if (DirectCauses != null)
            {
                DirectCauses.Clear();
                DirectCauses = null;
            }

            if (RootCauses != null)
            {
                RootCauses.Clear();
                RootCauses = null;
            }


            if (IncidentActionsList != null)
            {
                // The child list releases its own commands and state before this tab drops its
                // reference to it.
                IncidentActionsList.Cleanup();
                IncidentActionsList = null;
            }

            base.Cleanup();
        }

        #endregion

    }
}
