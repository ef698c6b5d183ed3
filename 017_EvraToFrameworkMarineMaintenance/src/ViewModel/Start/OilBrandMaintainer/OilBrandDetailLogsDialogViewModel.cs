/*
 * Loads one oil brand's header details and its audit log for a dialog, then fills in display names
 * through several lookup services. Refresh takes the brand id from a MarineMaintenanceParameter
 * and gets a fresh cancellation token. It then awaits the brand detail load before the audit log
 * load, and both share that token. Each load builds wrapper view models from a service response,
 * then runs its enrichment lookups together with Task.WhenAll, and those lookups write into the
 * shared OilBrandDetails or the LogList items. Every service call is bracketed by AddIsBusy and
 * RemoveIsBusy in a finally block, and a swallowed OperationCanceledException leaves that call's
 * result null, so its enrichment is skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Model.Marine.PMSInventory;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.EntityWrapper.Generated;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.OilBrandMaintainer
{
    public class OilBrandDetailLogsDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Brand id set only by Refresh and used as the key for both the detail call and the audit
        /// log call. GetAuditLogs does nothing while it is null or whitespace, but
        /// GetOilBrandDetailByIdAsync still passes it to the service.
        /// </summary>
        string _grdId;

        /// <summary>
        /// Header wrapper built from the brand detail response and replaced on each successful
        /// detail load; the company, lookup and category calls write their descriptions into it.
        /// </summary>
        OilBrandDetailsListPagedResponseViewModel _oilBrandDetails;
        public OilBrandDetailsListPagedResponseViewModel OilBrandDetails
        {
            get => _oilBrandDetails;
            set => Set(() => OilBrandDetails, ref _oilBrandDetails, value);
        }

        /// <summary>
        /// Rebuilt only when the audit log response has entries, so an empty, failed or cancelled
        /// response leaves the previous list in place.
        /// </summary>
        SpecialisedObservableCollection<OilBrandAuditLogDetailsViewModel> _logList;
        public SpecialisedObservableCollection<OilBrandAuditLogDetailsViewModel> LogList
        {
            get => _logList;
            set => Set(() => LogList, ref _logList, value);
        }

        public OilBrandDetailLogsDialogViewModel() : base("Oil Brand Audit Logs", "Oil Brand Audit Logs")
        {
        }

        /// <summary>
        /// Fetches the audit entries for _grdId, wraps each one, then resolves user names, role
        /// names and event type descriptions for the new list.
        /// </summary>
        async Task GetAuditLogs(CancellationToken cancellationToken)
        {
            if (!string.IsNullOrWhiteSpace(this._grdId))
            {
                this.AddIsBusy();
                List<OilBrandAuditLogDetails> response = null;
                try
                {
                    response = await this.VMService.DataService.ItemsAPI.GetOilBrandAuditLogDetailsById(_grdId, cancellationToken);

                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
                // A cancelled call leaves response null, so nothing after this point runs.
                if (response != null && response.Any())
                {
                    this.LogList = new SpecialisedObservableCollection<OilBrandAuditLogDetailsViewModel>(this.NavigationContext, response.Select(x => new OilBrandAuditLogDetailsViewModel(x, this.NavigationContext, false)).ToList());
                    // Distinct updater ids keep the user request small; entries updated by "a",
                    // "b" and "a" send ["a", "b"].
                    List<string> userIds = new List<string>(LogList.Select(x => x.ObeUpdatedBy).Distinct());
                    // All three lookups read LogList, so they can start only after it is assigned
                    // above; each writes a different property on the items, so running them
                    // together does not overlap.
                    await Task.WhenAll(GetUserDetailsAsync(userIds, cancellationToken), GetRoleDetailsAsync(cancellationToken), GetEventTypeDescription(cancellationToken));
                }
            }
        }

        /// <summary>
        /// Skipped when no entry has an event type id. Unlike the role lookup, the ids are sent
        /// without removing duplicates.
        /// </summary>
        async Task GetEventTypeDescription(CancellationToken cancellationToken)
        {
            if (this.LogList != null && this.LogList.Any(x=>!string.IsNullOrEmpty(x.VlkIdEventType)))
            {
                var request = new VesAttributeLookupDetailRequest()
                {
                    VlkIds = new List<string>(LogList.Where(x=> !string.IsNullOrEmpty(x.VlkIdEventType)).Select(x => x.VlkIdEventType))
                };
                List<VesAttributeLookupDetailResponse> attributLookupResponse = null;
                this.AddIsBusy();
                try
                {
                    attributLookupResponse = await this.VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(request, cancellationToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
                if (attributLookupResponse != null && attributLookupResponse.Any())
                {
                    // Each entry takes the description of the first lookup row whose VlkId equals
                    // its event type id; entries with no match keep their current description.
                    LogList.ForEach(x => {
                        var data = attributLookupResponse.Where(r => r.VlkId == x.VlkIdEventType).FirstOrDefault();
                        if (data != null)
                        {
                            x.EventTypeDescription = data.VlkDescription;
                        }
                   });
                }
            }
        }

        /// <summary>
        /// Sends the distinct non-empty role identifiers in one request and copies each matching
        /// roleName onto every entry with that identifier.
        /// </summary>
        private async Task GetRoleDetailsAsync(CancellationToken token)
        {
            if (this.LogList != null && this.LogList.Any(x => !string.IsNullOrEmpty(x.RoleIdentifier)))
            {
                RoleDetailRequest request = new RoleDetailRequest()
                {
                    roleIdentifiers = new List<string>(this.LogList.Where(x => !string.IsNullOrEmpty(x.RoleIdentifier)).Select(x => x.RoleIdentifier).Distinct())
                };
                List<RoleDetailResponse> response = null;
                this.AddIsBusy();
                try
                {
                    response = await VMService.DataService.SSSharedAPI.GetRoleDetails(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
                if (response != null && response.Any())
                {
                    this.LogList.ForEach(x =>
                    {
                        var role = response.Where(r => r.roleIdentifier == x.RoleIdentifier).FirstOrDefault();
                        if (role != null)
                        {
                            x.RoleName = role.roleName;
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Loads the brand record by _grdId and maps it into the list-row shape used for the
        /// header. For example, ManufacturerId becomes CmpId, which the company lookup later reads,
        /// and VlkIdStatus becomes StatusId.
        /// </summary>
        private async Task GetOilBrandDetailByIdAsync(CancellationToken token)
        {
            OilBrandDetails response = null;
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetOilBrandDetailsById(_grdId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null response, as after cancellation, skips the additional lookups and leaves
            // OilBrandDetails unchanged.
            if (response != null)
            {
                OilBrandDetailsListPagedResponse oilBrandDetails = new OilBrandDetailsListPagedResponse
                {
                    BrandId = response.GrdId,
                    CategoryId = response.CategoryId,
                    CmpId = response.ManufacturerId,
                    Type = response.Type,
                    BrandName = response.GrdName,
                    StatusId = response.VlkIdStatus,
                };
                OilBrandDetails = new OilBrandDetailsListPagedResponseViewModel(oilBrandDetails, this.NavigationContext, false);
                // Must run after OilBrandDetails is assigned, because all three lookups read it.
                await GetOilBrandBrandAdditionalDetailsAsync(token);
            }
        }

        private async Task GetOilBrandBrandAdditionalDetailsAsync(CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                // Each inner method already catches its own cancellation; this outer busy count
                // keeps the dialog busy until all three have finished.
                await Task.WhenAll(this.GetCompanyDetailsAsync(token), this.GetAttributeLookupDetailsByLookupCodeAsync(token), this.GetOilBrandCategoryDetailsAsync(token));
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Resolves the manufacturer name for the header. Only the first company returned is used,
        /// even though the request is keyed by a single id.
        /// </summary>
        private async Task GetCompanyDetailsAsync(CancellationToken token)
        {
            if (OilBrandDetails != null && !string.IsNullOrEmpty(OilBrandDetails.CmpId))
            {
                this.AddIsBusy();
                var request = new CompanyDetailsRequest
                {
                    CompanyIDs = new List<string>() { OilBrandDetails.CmpId }
                };
                List<CompanyDetailsResponse> companyDetails = null;
                try
                {
                    companyDetails = await this.VMService.DataService.CompanyAPI.GetCompanyDetails(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
                if (companyDetails != null && companyDetails.Any())
                {
                    OilBrandDetails.CompanyName = companyDetails.First().Name;
                }
            }
        }

        /// <summary>
        /// One request fetches the oil type, status and category lookup lists by code; the result
        /// is then searched for the header's type and status.
        /// </summary>
        private async Task GetAttributeLookupDetailsByLookupCodeAsync(CancellationToken token)
        {
            List<string> lookupCodes = new List<string>()
            {
                EnumsHelper.GetKeyValue(OilBrandMaintenanceAttributeLookupCode.OilType),
                EnumsHelper.GetKeyValue(OilBrandMaintenanceAttributeLookupCode.Status),
                EnumsHelper.GetKeyValue(OilBrandMaintenanceAttributeLookupCode.Category)
            };
            var request = new VesAttributeLookupDetailRequest
            {
                LookupCodes = new List<string>(lookupCodes.Distinct())
            };
            List<VesAttributeLookupDetailResponse> attributLookupResponse = null;
            this.AddIsBusy();
            try
            {
                attributLookupResponse = await this.VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
            if (attributLookupResponse != null && attributLookupResponse.Any())
            {
                // The oil type is matched against VlkParam1, not VlkId, so the header's Type holds
                // a parameter value; the status below is matched by VlkId.
                if (OilBrandDetails != null && !string.IsNullOrEmpty(OilBrandDetails.Type) && attributLookupResponse.Any(typ => string.Equals(typ.VlkParam1, OilBrandDetails.Type)))
                {
                    OilBrandDetails.OilTypeDescription = attributLookupResponse.First(typ => string.Equals(typ.VlkParam1, OilBrandDetails.Type)).VlkDescription;
                }

                if (OilBrandDetails != null && !string.IsNullOrEmpty(OilBrandDetails.StatusId) && attributLookupResponse.Any(sts => string.Equals(sts.VlkId, OilBrandDetails.StatusId)))
                {
                    OilBrandDetails.StatusDescription = attributLookupResponse.First(sts => string.Equals(sts.VlkId, OilBrandDetails.StatusId)).VlkDescription;
                }
            }
        }

        /// <summary>
        /// Fetches the category lookup row by the header's CategoryId and takes the first result's
        /// description; nothing is requested when the id is empty.
        /// </summary>
        private async Task GetOilBrandCategoryDetailsAsync(CancellationToken token)
        {
            if (OilBrandDetails != null && !string.IsNullOrEmpty(OilBrandDetails.CategoryId))
            {
                var request = new VesAttributeLookupDetailRequest
                {
                    VlkIds = new List<string>() { OilBrandDetails.CategoryId }
                };
                List<VesAttributeLookupDetailResponse> attributLookupResponse = null;
                this.AddIsBusy();
                try
                {
                    attributLookupResponse = await this.VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
                if (attributLookupResponse != null && attributLookupResponse.Any())
                {
                    OilBrandDetails.CategoryDescription = attributLookupResponse.First().VlkDescription;
                }
            }
        }

        /// <summary>
        /// Takes the updater ids collected by GetAuditLogs, copies them into a new request list,
        /// and sets UserName on every log entry whose ObeUpdatedBy matches a returned userId.
        /// </summary>
        private async Task GetUserDetailsAsync(List<string> createdByUserId, CancellationToken token)
        {
            if (createdByUserId != null && createdByUserId.Any())
            {
                List<string> userIds = new List<string>();
                userIds.AddRange(createdByUserId);
                if (userIds != null && userIds.Any())
                {
                    UserDetailRequest request = new UserDetailRequest()
                    {
                        userIds = userIds
                    };
                    List<UserDetailResponse> response = null;
                    this.AddIsBusy();
                    try
                    {
                        response = await VMService.DataService.SSSharedAPI.GetUserDetails(request, token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        this.RemoveIsBusy();
                    }
                    if (response != null && response.Any())
                    {
                        this.LogList.ForEach(x =>
                        {
                            var user = response.Where(r => r.userId == x.ObeUpdatedBy).FirstOrDefault();
                            if (user != null)
                            {
                                x.UserName = user.userName;
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Runs as async void, so callers cannot await it; a null parameter skips loading, but
        /// base.Refresh is still called.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is MarineMaintenanceParameter param)
                {
                    // A parameter of another type leaves _grdId at its previous value, and the
                    // reload below still runs with that id.
                    _grdId = param.OilBrandId;
                }
                // The new token is shared by both loads and every lookup they start.
                this.ReleaseCurrentCancelationToken();
                var cancellationToken = this.CreateCurrentCancelationToken();
                // Awaited in sequence, so the header and its lookups complete before the audit log
                // request starts.
                await this.GetOilBrandDetailByIdAsync(cancellationToken);
                await this.GetAuditLogs(cancellationToken);
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Clears the log list and calls Cleanup on the header wrapper before dropping both
        /// references, then defers to the base cleanup; the individual log entry view models are
        /// not cleaned up separately.
        /// </summary>
        public override void Cleanup()
        {
            if (LogList != null)
            {
                LogList.Clear();
                LogList = null;
            }
            if (OilBrandDetails != null)
            {
                OilBrandDetails.Cleanup();
                OilBrandDetails = null;
            }
            base.Cleanup();
        }
    }
}
