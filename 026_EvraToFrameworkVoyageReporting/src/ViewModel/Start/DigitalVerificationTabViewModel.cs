/*
 * Drives a tab listing vessel reports that await event verification. SetTabVisibility shows or
 * hides the tab from a module security permission and a per-vessel attribute flag. When the tab is
 * visible, Refresh cancels earlier work and runs three loads concurrently: the attribute lookup,
 * the fetch-from-office flag and the service speed. Each load writes its own field, and those
 * fields are then passed into a new PendingVesselReports collection. RefreshDetails reloads that
 * collection and then invokes the activity-refresh callback given to the constructor. Cleanup
 * releases the collection and the lookup list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    public class DigitalVerificationTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        #region Private Variable

        /// <summary>
        /// Supplied by the creator and invoked at the end of every RefreshDetails call, after the
        /// pending collection reloads.
        /// </summary>
        private Action _onEventVerificationRefreshActivities;
        private VoyageListParameter _parameter;
        private string _vesselId;
        /// <summary>
        /// Reset to false at the start of each check and passed to the collection only when it is
        /// constructed, so a change takes effect on the next refresh.
        /// </summary>
        private bool _canFetchLatestVerificationDataFromOffice;
        /// <summary>
        /// Assigned only when setup details come back, so a cancelled or empty load keeps the value
        /// from the previous refresh.
        /// </summary>
        private decimal? _serviceSpeed;
        private bool _isExpanded;
        private VoyageDigitalVerificationVesselEntityCollection _pendingVesselReports;
        /// <summary>
        /// Filled by GetPosAttributeLookup; if that call is cancelled, the list from an earlier
        /// refresh stays in place.
        /// </summary>
        private List<Lookup> _attributes { get; set; }
        /// <summary>
        /// Has no property setter, so SetTabVisibility raises the change notification itself after
        /// writing this field.
        /// </summary>
        private bool _showVesselSelectionNote;
        #endregion

        #region properties

        public bool IsExpanded
        {
            get => _isExpanded;
            set => Set(() => IsExpanded, ref _isExpanded, value);
        }

        public VoyageDigitalVerificationVesselEntityCollection PendingVesselReports
        {
            get => _pendingVesselReports;
            set => Set(() => PendingVesselReports, ref _pendingVesselReports, value);
        }

        public bool ShowVesselSelectionNote => _showVesselSelectionNote;
        #endregion

        #region constructor

        public DigitalVerificationTabViewModel(INavigationContext navigationContext, Action refreshActivitiesOnEventVerification) : base(navigationContext, "EVENT VERIFICATION", false)
        {
            _onEventVerificationRefreshActivities = refreshActivitiesOnEventVerification;
        }

        #endregion

        public override void Refresh(VoyageListParameter parameter)
        {
             // Starts the asynchronous refresh without awaiting it, so this call returns before
             // any data has loaded.
             RefreshAsync(parameter);
        }

        private async Task RefreshAsync(VoyageListParameter parameter)
        {
            // A null parameter keeps the previously stored vessel, so a plain re-refresh reloads
            // the same vessel.
            if (parameter != null)
            {
                _parameter = parameter;

                _vesselId = _parameter.VesselId;
            }

            if (IsVisible)
            {
                // The previous token is released before a new one is taken, and the three loads
                // below share the new token.
                ReleaseCurrentCancelationToken();

                var token = GetCurrentCancellationToken();

                AddIsBusy();
                try
                {
                    // Cancellation is swallowed here and inside each load, so the collection below
                    // is still built from whatever the fields currently hold.
                    await Task.WhenAll(GetPosAttributeLookup(token), CheckCanFetchLatestDigitalVerificationDataFromOffice(token), SetSetupDetailAsync(_vesselId, token));
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A new collection is built on each visible refresh; RefreshDetails is passed as
                // its callback so it can trigger a reload of itself and of the activities.
                PendingVesselReports = new VoyageDigitalVerificationVesselEntityCollection(NavigationContext,
                    _vesselId, _attributes, RefreshDetails, _canFetchLatestVerificationDataFromOffice, _serviceSpeed);

                RefreshDetails();

            }
        }

        private async Task GetPosAttributeLookup(CancellationToken token)
        {
            try
            {
                IVesselServiceCoreAPI vesselServiceCoreApi = VMService.DataService.VesselServiceCoreAPI;
                _attributes = await vesselServiceCoreApi.GetPosAttributeLookup(new List<PosAttributeLookupCode>
                    { PosAttributeLookupCode.POSReportingAttributes }, token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Both steps are null-checked because this can run before the first visible refresh has
        /// built the collection or without a callback.
        /// </summary>
        public void RefreshDetails()
        {
            if (PendingVesselReports != null)
            {
                PendingVesselReports.Refresh();
            }

            if (_onEventVerificationRefreshActivities != null)
            {
                _onEventVerificationRefreshActivities();
            }
        }

        public async Task SetTabVisibility(bool isVesselSelected, bool isSelected, string vesselId, CancellationToken token)
        {
            // Visibility and selection are cleared first, so a missing permission leaves the tab
            // hidden and unselected.
            IsVisible = false;
            ((TabItemViewModel)this).IsSelected = false;

            // Only when this module security key grants permission can the tab become visible at
            // all.
            var securityKeyInfo = VMService.ModuleService.GetSecurityKey("VoyageReporting", "F47199E6-4855-4B57-B457-4F8F98396A33");
            if (securityKeyInfo.Permission)
            {
                if (isVesselSelected)
                {
                    // With a vessel selected, the tab shows only if that vessel's attribute flag
                    // is true, and the selection note is hidden.
                    IsVisible = await GetVesselSpecificAttributesAsync(vesselId, token);
                    _showVesselSelectionNote = false;
                    RaisePropertyChanged(() => ShowVesselSelectionNote);
                }
                else
                {
                    // With no vessel selected, the tab still shows, and the note prompts the user
                    // to pick a vessel.
                    IsVisible = true;
                    _showVesselSelectionNote = true;
                    RaisePropertyChanged(() => ShowVesselSelectionNote);
                }
                ((TabItemViewModel)this).IsSelected = IsVisible ? isSelected : false;
            }
        }

        private async Task<bool> GetVesselSpecificAttributesAsync(string vesselId, CancellationToken token)
        {
            // Paired with RemoveIsBusy in the finally block, so the busy count is restored even
            // when the call is cancelled.
            AddIsBusy();
            List<VesselSpecificAttribute> attributeList = null;
            List<VesselSpecificAttributeType> permissionList = new List<VesselSpecificAttributeType>
            {
                VesselSpecificAttributeType.CheckCommentsByShoreOnNewFixReport
            };

            try
            {
                // A blank vessel id skips the service call, leaves the list null and makes the
                // method return false.
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    attributeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest { VesselId = vesselId, AttributeType = permissionList }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A matching attribute with ValueBit null yields false, and one with ValueBit true
            // yields true; without a match the result is false.
            if (attributeList != null && attributeList.Any(attribute => attribute.VlkIdLookupCode == VesselSpecificAttributeType.CheckCommentsByShoreOnNewFixReport.GetKeyValue()))
            {
                VesselSpecificAttribute specificAttribute = attributeList.FirstOrDefault(attribute => attribute.VlkIdLookupCode == VesselSpecificAttributeType.CheckCommentsByShoreOnNewFixReport.GetKeyValue());
                return specificAttribute != null && specificAttribute.ValueBit.HasValue ? specificAttribute.ValueBit.Value : false;
            }
            return false;
        }

        private async Task CheckCanFetchLatestDigitalVerificationDataFromOffice(CancellationToken token)
        {
            // Reset before loading, so a blank vessel id, a cancelled call or a missing attribute
            // yields false rather than the previous vessel's value.
            _canFetchLatestVerificationDataFromOffice = false;
            List<VesselAttributeSpecificValue> attributes = null;
            List<VesselSpecificAttributeType> vesselSpecificAttributes = new List<VesselSpecificAttributeType>
            {
                VesselSpecificAttributeType.FetchLatestDigitalVerificationData
            };

            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    attributes = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributeValues(new GetVesselSpecificAttributeValuesRequest { VesselId = _vesselId, Attributes = vesselSpecificAttributes }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            if (attributes != null)
            {
                VesselAttributeSpecificValue fetchLatestVerificationDataFromOfficeAttribute = attributes.FirstOrDefault(x => x.VlkId == VesselSpecificAttributeType.FetchLatestDigitalVerificationData.GetKeyValue());
                if (fetchLatestVerificationDataFromOfficeAttribute != null)
                {
                    if (fetchLatestVerificationDataFromOfficeAttribute.BitValue.HasValue)
                    {
                        _canFetchLatestVerificationDataFromOffice = fetchLatestVerificationDataFromOfficeAttribute.BitValue.Value;
                    }
                    else
                    {
                        // Without a bit value, the global text is parsed instead: "True" or "true"
                        // gives true, while null, "yes" or "1" fail to parse and give false.
                        _ = bool.TryParse(fetchLatestVerificationDataFromOfficeAttribute.GlobalValue, out _canFetchLatestVerificationDataFromOffice);
                    }
                }
            }
        }

        private async Task SetSetupDetailAsync(string vesId, CancellationToken token)
        {
            VoyageSetupDetails setupDetailResponse = null;
            AddIsBusy();
            try
            {
                // A blank id or a cancellation leaves the response null, so _serviceSpeed is not
                // touched.
                if (!string.IsNullOrWhiteSpace(vesId))
                {
                    setupDetailResponse = await VMService.DataService.VesselServiceCoreAPI.GetVoyageSetupDetails(vesId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (setupDetailResponse != null)
            {
                _serviceSpeed = setupDetailResponse.NewServiceConsumptionSpeed;
            }
        }

        public override void Cleanup()
        {
            if (_pendingVesselReports != null)
            {
                // The collection is cleaned up before the reference is dropped.
                _pendingVesselReports.Cleanup();
                _pendingVesselReports = null;
            }

            if (_attributes != null)
            {
                // The lookup list is cleared and dropped; a later refresh reloads it.
                _attributes.Clear();
                _attributes = null;
            }

            _parameter = null;
            // Base cleanup runs last, after this class's own state is released.
            base.Cleanup();
        }
    }
}
