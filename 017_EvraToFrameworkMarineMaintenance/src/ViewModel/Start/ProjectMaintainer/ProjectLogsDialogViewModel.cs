/*
 * Loads one project's audit log into a dialog, together with the project's header. Refresh takes
 * the project id from a MarineMaintenanceParameter, replaces the cancellation token, then loads
 * the header and, after it, the logs. The header step also resolves the status name and the
 * creator's user name. The log step turns each entry into a view model, then looks up user names
 * and role names in parallel and writes them into the rows. Every service call catches
 * cancellation, so a cancelled load ends quietly and may leave some fields unfilled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model.Marine.Maintainer.Project;
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Module.PlannedMaintenanceExtensions;
using EvraTo.Framework.Common.Module.ViewModel.Marine.ProjectList;
using EvraTo.Framework.Common.Module.ViewModel.Security;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectMaintainer
{
    public class ProjectLogsDialogViewModel : BaseNavigationViewModel
    {
        private string _projectId;
        private ProjectHeaderDetailResponseViewModel _headerDetails;
        private SpecialisedObservableCollection<ProjectAuditLogDetailsViewModel> _logList;

        public ProjectHeaderDetailResponseViewModel HeaderDetails
        {
            get => _headerDetails;
            set => Set(() => HeaderDetails, ref _headerDetails, value);
        }

        public SpecialisedObservableCollection<ProjectAuditLogDetailsViewModel> LogList
        {
            get => _logList;
            set => Set(() => LogList, ref _logList, value);
        }

        public ProjectLogsDialogViewModel() : base("Project audit logs", "Project audit logs", null)
        {

        }

        /// <summary>
        /// Does nothing until a project id has been set. Because the catch swallows cancellation,
        /// RemoveIsBusy still runs after a cancelled request and balances the AddIsBusy above.
        /// </summary>
        private async Task GetAuditLogs(CancellationToken cancellationToken)
        {
            if (!string.IsNullOrWhiteSpace(_projectId))
            {
                AddIsBusy();
                try
                {
                    List<ProjectAuditLogDetails> logs = await VMService.DataService.VesselAPI.GetProjectAuditLogDetailsById(_projectId, cancellationToken);
                    if (logs != null)
                    {
                        LogList = new SpecialisedObservableCollection<ProjectAuditLogDetailsViewModel>(logs.Select(l => new ProjectAuditLogDetailsViewModel(l, NavigationContext)).ToList());
                        // Each distinct updater id is sent once; for example, ten rows written by
                        // two users produce a request with two ids.
                        List<string> userIds = new List<string>(LogList.Select(x => x.paeUpdatedBy).Distinct());

                        // Both lookups read LogList, so they can only start after it is assigned.
                        // They write different row properties (UserName and RoleName), so running
                        // them together does not overlap.
                        await Task.WhenAll(
                            GetUserDetails(userIds, false, cancellationToken),
                            GetRoleDetailsAsync(cancellationToken)
                        );
                    }
                }
                catch (OperationCanceledException)
                { }
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Sends the distinct role identifiers of the loaded rows in one request, then copies the
        /// first matching roleName onto each row. Rows without a match keep their current RoleName.
        /// LogList must already be set.
        /// </summary>
        private async Task GetRoleDetailsAsync(CancellationToken token)
        {
            RoleDetailRequest request = new RoleDetailRequest()
            {
                roleIdentifiers = new List<string>(LogList.Select(x => x.roleIdentifier).Distinct())
            };

            List<RoleDetailResponse> response = null;

            try
            {
                response = await VMService.DataService.SSSharedAPI.GetRoleDetails(request, token);
            }
            catch (OperationCanceledException)
            { }

            if (response != null && response.Any())
            {
                LogList.ForEach(x =>
                {
                    var m = response.Where(r => r.roleIdentifier == x.roleIdentifier).FirstOrDefault();
                    if (m != null)
                    {
                        x.RoleName = m.roleName;
                    }
                });
            }
        }

        /// <summary>
        /// The header has to exist before GetProjectStatus and the creator lookup, since both write
        /// into HeaderDetails. When the call is cancelled or returns null, neither step runs and
        /// HeaderDetails keeps its earlier value.
        /// </summary>
        private async Task GetProjectHeaderDetailById(CancellationToken token)
        {
            ProjectHeaderDetailResponse response = null;
            try
            {

                response = await VMService.DataService.VesselAPI.GetProjectHeaderDetailById(_projectId, token);
            }
            catch (OperationCanceledException)
            { }

            if (response != null)
            {
                HeaderDetails = new ProjectHeaderDetailResponseViewModel(response, NavigationContext);
                await GetProjectStatus(HeaderDetails.projectStatusId, token);

                if (!string.IsNullOrWhiteSpace(HeaderDetails.createdByUserId))
                {
                    List<string> createdByUserId = new List<string> { HeaderDetails.createdByUserId };
                    await GetUserDetails(createdByUserId, true, token);
                }
            }
        }

        /// <summary>
        /// Serves two callers. With isFromHeader false, it maps each log row's paeUpdatedBy to a
        /// userName. With true, it sets only the header's CreatedByUserName. A null or empty id
        /// list sends no request, and the ids are copied into a new list before sending.
        /// </summary>
        private async Task GetUserDetails(List<string> createdByUserId, bool isFromHeader, CancellationToken token)
        {
            if (createdByUserId != null && createdByUserId.Any())
            {
                List<string> userIds = new List<string>();
                userIds.AddRange(createdByUserId);

                if (userIds != null && userIds.Any())
                {
                    UserDetailRequest request = new UserDetailRequest
                    {
                        userIds = userIds
                    };

                    List<UserDetailResponse> response = null;
                    try
                    {
                        response = await VMService.DataService.SSSharedAPI.GetUserDetails(request, token);
                    }
                    catch (OperationCanceledException)
                    { }

                    if (!isFromHeader && response != null && response.Any())
                    {
                        LogList.ForEach(x =>
                        {
                            var m = response.Where(r => r.userId == x.paeUpdatedBy).FirstOrDefault();
                            if (m != null)
                            {
                                x.UserName = m.userName;
                            }
                        });
                    }
                    else if (isFromHeader && response != null && response.Any(x => x.userId == HeaderDetails.createdByUserId))
                    {
                        // The Any check in the condition above guarantees that this FirstOrDefault
                        // finds a match.
                        HeaderDetails.CreatedByUserName = response.FirstOrDefault(x => x.userId == HeaderDetails.createdByUserId).userName;
                    }
                }
            }
        }

        /// <summary>
        /// The status id is looked up as a maintenance attribute id. ProjectStatus becomes the name
        /// of the first returned attribute whose AttributeId equals it, or null if none does. An
        /// empty or cancelled response leaves ProjectStatus unchanged.
        /// </summary>
        private async Task GetProjectStatus(string statusId, CancellationToken cancellationToken)
        {
            if (!string.IsNullOrWhiteSpace(statusId))
            {
                List<string> mlaIds = new List<string>();
                mlaIds.Add(statusId);

                MaintenanceAttributeRequest vesselRequest = new MaintenanceAttributeRequest()
                {
                    MlaIds = new List<string>(mlaIds.Distinct())
                };

                List<MaintenanceAttributeLookup> vesselResponse = null;
                try
                {
                    vesselResponse = await VMService.DataService.VesselPMSService.GetMaintenanceAttributesBySearchParam(vesselRequest, cancellationToken);

                }
                catch (OperationCanceledException)
                { }

                if (vesselResponse != null && vesselResponse.Any())
                {
                    HeaderDetails.ProjectStatus = vesselResponse.Where(y => !string.IsNullOrWhiteSpace(y.AttributeId) && y.AttributeId.Equals(statusId)).Select(x => x.AttributeName).FirstOrDefault();
                }
            }
        }
        /// <summary>
        /// A null parameter skips loading and only calls the base Refresh. A parameter of another
        /// type keeps the previous project id but still reloads. Being async void, the method
        /// returns to its caller at the first await, and base.Refresh runs only after both loads
        /// finish. The header is awaited before the logs, so the two never run at once.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is MarineMaintenanceParameter param)
                {
                    _projectId = param.ProjectId;
                }

                ReleaseCurrentCancelationToken();
                var cancellationToken = CreateCurrentCancelationToken();

                await GetProjectHeaderDetailById(cancellationToken);
                await GetAuditLogs(cancellationToken);
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// The child view models are cleaned up and nulled before the base cleanup, and the null
        /// checks skip them on a repeated call.
        /// </summary>
        public override void Cleanup()
        {
            if (LogList != null)
            {
                LogList.Cleanup();
                LogList = null;
            }

            if (HeaderDetails != null)
            {
                HeaderDetails.Cleanup();
                HeaderDetails = null;
            }

            base.Cleanup();
        }
    }
}
