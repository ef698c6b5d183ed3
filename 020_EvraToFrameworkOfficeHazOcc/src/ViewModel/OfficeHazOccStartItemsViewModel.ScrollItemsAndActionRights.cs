/*
 * Loads the data behind an office haz-occ start list: the vessel name for the header, paged
 * preview items with a chosen selection, a medical-management flag for the vessel, and the user's
 * action rights. Each method wraps its service call in AddIsBusy and RemoveIsBusy, with the
 * removal in finally so the busy count balances on success, cancellation or error. Cancellation is
 * swallowed and leaves the result null, so each method falls into its "nothing loaded" branch. The
 * methods share state through fields such as _vesselId, _reportId, _incidentIds,
 * _hasAccessToMedicalManager and _availableActionRights.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel
{
    public partial class OfficeHazOccStartItemsViewModel : SideListViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        /// <summary>
        /// Replaces the shared current cancellation token with a fresh one, then fetches the header
        /// detail for _vesselId and keeps only its name.
        /// </summary>
        public async Task LoadVesselDetailForHeader()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            VesselPreview? vesselResult = null;
            try
            {
                // With an empty or whitespace vessel id no call is made and vesselResult stays
                // null.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    vesselResult = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // On cancellation or a missing id, _vesselName keeps whatever value it had before.
            if (vesselResult != null)
            {
                _vesselName = vesselResult.Name;
            }
        }

        /// <summary>
        /// Supplies one page of preview items to the side list and picks SelectedItem; it uses the
        /// caller's token rather than the shared one.
        /// </summary>
        public async Task<ScrollResult<List<OfficeHazOccPreviewResponseViewModel>>> ScrollItems(PagedRequest request, object parameter, CancellationToken token)
        {
            var queryParams = GetOfficeHazOccsPreviewRequest();
            // Any parameter that is not an OfficeHazOccNavigationParameter is treated as a default
            // instance, which has no selected incident.
            var queryParameters = parameter as OfficeHazOccNavigationParameter ?? new OfficeHazOccNavigationParameter();

            AddIsBusy();
            PagedResponse<List<OfficeHazOccPreviewResponse>>? officeHazOccsResponse = null;
            try
            {
                // Without query params or a vessel id no request is sent, and the method ends with
                // EmptyResult.
                if (queryParams != null && !string.IsNullOrWhiteSpace(queryParams.VesselId))
                {
                    if (SideFilters != null && !string.IsNullOrWhiteSpace(SideFilters.SearchText))
                    {
                        // Free search text is sent as the reference-number filter.
                        queryParams.HazOccReferenceNumber = SideFilters.SearchText;
                    }

                    if (request != null)
                    {
                        // Overrides whatever page size the caller set, so each call asks for up to
                        // 500 records.
                        request.PageSize = 500;
                    }

                    officeHazOccsResponse = await VMService.DataService.VesselHazoccService.GetOfficeHazOccPreviewPaged(new CorePagedRequest<OfficeHazOccPreviewRequest>(request, queryParams), token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // _incidentIds is cleared after every attempt, whether the call succeeded, was
                // skipped or was cancelled.
                if (_incidentIds != null)
                {
                    _incidentIds = null;
                }
                RemoveIsBusy();
            }

            if (officeHazOccsResponse != null && officeHazOccsResponse.Result != null && officeHazOccsResponse.Result.Any())
            {
                var items = officeHazOccsResponse.Result.Select(x => CreateOfficeHazOccPreviewResponseViewModel(x)).ToList();

                // Selection priority: the navigation parameter's incident id, then the stored
                // _reportId, then the first item when nothing is selected yet. For example, with
                // items A and B, no SelectedIncidentId and _reportId "B", item B is selected.
                if (queryParameters is not null && !string.IsNullOrEmpty(queryParameters.SelectedIncidentId) && items.Any(i => i.IncidentId == queryParameters.SelectedIncidentId))
                {
                    var aboutToAddObject = items.FirstOrDefault(i => i.IncidentId == queryParameters.SelectedIncidentId);
                    aboutToAddObject.IsFromPendingActions = queryParameters.IsFromPendingActions;
                    SelectedItem = aboutToAddObject;
                }
                else if (!string.IsNullOrWhiteSpace(_reportId) && items.Any(i => i.Id == _reportId))
                {
                    var aboutToAddObject = items.FirstOrDefault(i => i.Id == _reportId);
                    aboutToAddObject.IsFromPendingActions = _isFromPendingActions;
                    SelectedItem = aboutToAddObject;
                    // Clearing _reportId means later pages do not force the selection back to this
                    // report. The navigation-parameter branch does not clear anything, so it can
                    // match again on later pages.
                    _reportId = null;
                }
                else if (SelectedItem == null)
                {
                    // Runs only when nothing is selected, so loading further pages keeps the
                    // user's current selection.
                    SelectedItem = items.FirstOrDefault();
                }

                return new ScrollResult<List<OfficeHazOccPreviewResponseViewModel>>(items, officeHazOccsResponse.TotalPages, officeHazOccsResponse.TotalRecords, officeHazOccsResponse.PageSize, officeHazOccsResponse.PageNumber);
            }

            // Reached on a null response, a cancellation, a skipped request or an empty result
            // list.
            return ScrollResult<List<OfficeHazOccPreviewResponseViewModel>>.EmptyResult();
        }

        
        /// <summary>
        /// Sets _hasAccessToMedicalManager from the vessel's medical-management attribute, using a
        /// fresh shared token.
        /// </summary>
        public async Task CheckIfVesselHasMedicalTreatmentService()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Only the MedicalManagementService attribute type is requested.
            List<VesselSpecificAttributeType> attributeTypes = new() { VesselSpecificAttributeType.MedicalManagementService };

            List<VesselSpecificAttribute>? vesselSpecificAttributes = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    vesselSpecificAttributes = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest() { VesselId = _vesselId, AttributeType = attributeTypes }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Attributes are matched by the lookup code that EnumsHelper.GetKeyValue gives for the
            // enum value.
            if (vesselSpecificAttributes != null && vesselSpecificAttributes.Any(attribute => attribute.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.MedicalManagementService)))
            {
                VesselSpecificAttribute medicalManagementService = vesselSpecificAttributes.FirstOrDefault(attribute => attribute.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.MedicalManagementService));
                // The flag is true only when the matching attribute has a detail whose boolean
                // value is true.
                _hasAccessToMedicalManager = medicalManagementService is not null && medicalManagementService.AttributeDetail is not null ?
                    medicalManagementService.AttributeDetail.AttributeBoolValue : false;

                medicalManagementService = null;
            }
            else
            {
                // No id, cancellation, a null list or no matching attribute all leave the flag
                // false.
                _hasAccessToMedicalManager = false;
            }
        }
        
        /// <summary>
        /// Publishes the page URL, reloads the action rights for the current haz-occ flow request,
        /// and then rebuilds ReportActions from them.
        /// </summary>
        public async Task CheckUserActionRights()
        {
            AddIsBusy();

            // The existing list is emptied first, so a skipped or cancelled request leaves no
            // earlier rights in effect.
            if (_availableActionRights != null)
            {
                _availableActionRights.Clear();
            }

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            var incidentRequest = GetHazOccFlowRequest();
            var queryParameters = GetOfficeHazOccSetUrlParam();
            var isSourceTag = ContextDataHelper.GenerateSourceTags(queryParameters, null, null, true);
            // The URL is set before the rights request, so it is published even when that request
            // is skipped or cancelled.
            SetURL(new PageSourceParameters
            {
                PageTags = isSourceTag,
                NavigationDetails = new PageSourceNavigationDetails
                {
                    ModuleName = "OfficeHazOcc",
                    ViewName = "OfficeHazOcsStartView",
                    Param = queryParameters
                }
            });

            try
            {

                if (incidentRequest is not null)
                {
                    // Replaces the list reference with the service result rather than filling the
                    // cleared list.
                    _availableActionRights = await VMService.DataService.VesselHazoccService.GetOfficeHazOccControlRights(incidentRequest, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // ReportActions is rebuilt even when no rights were loaded.
            ReportActions = CreateReportActions();
            RaiseCommandChange();
        }
    }
}
