/*
 * Loads the paged side list of management-of-change records for a vessel and responds when the
 * selected record changes. GetDataPaged builds one filter request from the view model's filter
 * fields. It fetches status statistics and, when a vessel id is set, a page of detail rows. It
 * wraps each row in a view model, chooses the selection, and may navigate to the add or edit view
 * for a pending reschedule. NotifySelectedItemChanged then loads rights and detail flags for that
 * selection under a new token, copies parameter flags onto it and updates the page URL. Both
 * methods read the shared _parameter object and clear some of its values once used.
 */
namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.ManagementOfChange;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
    using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
    using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
    using EvraTo.Framework.Common.ViewModel;

    public partial class ManagementOfChangeStartItemsViewModel : SideListViewModel<ManagementOfChangeDetailResponseViewModel>
    {
        #region Patterns
        /// <summary>
        /// An empty result comes back both when no vessel id is set and when the page has no rows.
        /// A cancelled call is swallowed, so anything fetched before the cancellation is still
        /// used. The status counts are updated even when no rows come back.
        /// </summary>
        public override async Task<ScrollResult<List<ManagementOfChangeDetailResponseViewModel>>> GetDataPaged(PagedRequest request, CancellationToken token)
        {
            // The same request object feeds both the statistics call and the paged call.
            // FilterText is set only after the statistics are fetched, so search text narrows the
            // rows but not the counts.
            ManagementOfChangeDetailRequest listrequest = new ManagementOfChangeDetailRequest()
            {
                VesselId = _vesselId,
                StatusIdList = this._statusList,
                IsTemporary = this._isTemporary,
                TypeIdList = this._typeList,
                ReceivedComplianceTypeIdList = this._receivedComplianceTypeIdList,
                CreationDateFrom = this._creationDateFrom,
                CreationDateTo = this._creationDateTo,
                LastUpdateFrom = this._lastUpdateFrom,
                LastUpdateTo = this._lastUpdateTo,
                ProposeInstallRemovaldate = this._proposeInstallRemovaldate,
                ProposeReinstallationdate = this._proposeReinstallationdate,
                ExpirationdateFrom = this._expirationdateFrom,
                ExpirationdateTo = this._expirationdateTo,
                CreatedBy = this._createdBy,

                ApproverRoleIdList = this._approverIds,

                ReferenceNo = this._referenceNo,
                RelatedACompNumberList = this._relatedAComplianceList,
                RelatedEPermitNoList = this._relatedEpermitList,

                IsApproved = _isApproved,
                IsResubmissionRequired  = _isResubmissionRequired,
                HasReceivedComplianceOutsideValidity = _hasReceivedComplianceOutsideValidity,
                IsReceivedComplianceWithoutVoidOrNA = _isReceivedComplianceWithoutVoidOrNA
            };
            var results = default(List<MOCStatistics>);
            PagedResponse<List<ManagementOfChangeDetailResponse>> pResult = null;
            try
            {
                results = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMocStatistics(listrequest, token);
                // With a blank vessel id no page is requested, pResult stays null and the method
                // falls through to EmptyResult.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    if (this.SideView != null && !string.IsNullOrWhiteSpace(this.SideView.SearchText))
                    {
                        // Blank or whitespace-only search text leaves FilterText unset, so no text
                        // filter is applied.
                        listrequest.FilterText = this.SideView.SearchText;
                    }
                    // The incoming PagedRequest supplies the page position, and listrequest
                    // supplies the filters.
                    pResult = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMOCDetailsPaged(new CorePagedRequest<ManagementOfChangeDetailRequest>(request, listrequest), token);
                }
            }
            catch (OperationCanceledException)
            { }

            if (results != null)
            {
                // FirstOrDefault yields null when the statistics lack an OPEN entry, and that
                // status is then counted as zero; the same holds for CLOSE and REJECT below.
                this.OpenCount = results.Where(x => x.StatStatus == MOCStatStatus.OPEN).FirstOrDefault()?.Count ?? 0;
                this.ClosedCount = results.Where(x => x.StatStatus == MOCStatStatus.CLOSE).FirstOrDefault()?.Count ?? 0;
                this.RejectedCount = results.Where(x => x.StatStatus == MOCStatStatus.REJECT).FirstOrDefault()?.Count ?? 0;
            }
            // A null or empty row list skips selection and navigation entirely, and in that case
            // _parameter.ModId is not cleared.
            if (pResult != null && pResult.Result != null && pResult.Result.Any())
            {
                // Each row is given the current start parameter and the vessel's e-permit setting,
                // so detail views built from it share that context.
                List<ManagementOfChangeDetailResponseViewModel> Modlist = pResult.Result.
                Select(obj => new ManagementOfChangeDetailResponseViewModel(obj, this.NavigationContext)
                {
                    SelectedVessel = _startParameter,
                    IsVesselConfigEPermitChecked = _isVesselConfigEPermitChecked
                }).ToList();

                // Selection priority is as follows. The remembered _selectedModId comes first and
                // is used once, because it is then nulled. Next comes the navigation parameter's
                // ModId. Last, the first row is chosen, but only if nothing is selected yet. For
                // example, with _selectedModId null, _parameter.ModId "A" and rows B then A, row A
                // is selected. If the wanted id is not on this page, FirstOrDefault makes
                // SelectedItem null.
                if (!string.IsNullOrWhiteSpace(_selectedModId))
                {
                    base.SelectedItem = Modlist.FirstOrDefault(obj => obj.ModId == _selectedModId);
                    _selectedModId = null;
                }
                else if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.ModId))
                {
                    base.SelectedItem = Modlist.FirstOrDefault(obj => obj.ModId == _parameter.ModId);
                }
                else if (base.SelectedItem == null)
                {
                    base.SelectedItem = Modlist.FirstOrDefault();
                }

                if (base.SelectedItem != null)
                {
                    //set following data to new item
                    this.SelectedItem.IsMOCTaskTabSelected = _isTaskTabSelected;
                    // The task-tab flag is reset after it is copied, so later page loads do not
                    // reopen the task tab on a new selection.
                    this.SelectedItem.SelectedTaskId = _selectedTaskId;

                    _isTaskTabSelected = false;

                    // A pending reschedule causes navigation to the add-change view. It is nulled
                    // before navigating, so later page loads do not navigate again.
                    if (_parameter != null && _parameter.RescheduleViaMocDetail != null)
                    {
                        ManagementOfChangeParameter navigationParameter = null;

                        // Without a ModId, a new change is opened for the selected vessel. With a
                        // ModId, the selected record is opened in edit mode, with its status and
                        // the record itself passed as the shared object.
                        if (string.IsNullOrWhiteSpace(_parameter.ModId))
                        {
                            navigationParameter = new ManagementOfChangeParameter()
                            {
                                SelectedVessel = base.SelectedItem.SelectedVessel,
                                RescheduleViaMocDetail = _parameter.RescheduleViaMocDetail,
                                IsPostponeWorkOrderViaMoc = true
                            };
                        }
                        else
                        {
                            navigationParameter = new ManagementOfChangeParameter()
                            {
                                ModId = _parameter.ModId,
                                SelectedVessel = base.SelectedItem.SelectedVessel,
                                SharedObject = base.SelectedItem,
                                IsInEditMode = true,
                                Status = base.SelectedItem.MocStatusEnum,
                                RescheduleViaMocDetail = _parameter.RescheduleViaMocDetail,
                                IsPostponeWorkOrderViaMoc = true
                            };
                        }

                        this._parameter.RescheduleViaMocDetail = null;
                        this.VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationAddNewMOC(this.NavigationContext, navigationParameter);
                        navigationParameter = null;
                    }
                }

                // The navigation parameter's id, when a parameter is present, is cleared once rows
                // come back.
                if (_parameter != null)
                {
                    _parameter.ModId = null;
                }
                // Page count, record total, page size and page number are passed through from the
                // server response unchanged.
                return new ScrollResult<List<ManagementOfChangeDetailResponseViewModel>>(Modlist, pResult.TotalPages, pResult.TotalRecords, pResult.PageSize, pResult.PageNumber);
            }

            return ScrollResult<List<ManagementOfChangeDetailResponseViewModel>>.EmptyResult();
        }
        #endregion

        #region "Override Function"
        /// <summary>
        /// Callers cannot await this async void method. The command refresh and base notification
        /// at the end run only after every load has finished, so they see the updated rights. With
        /// no selection, only those last two calls run.
        /// </summary>
        public override async void NotifySelectedItemChanged()
        {
            if (this.SelectedItem != null)
            {
                // Fresh empty lists are set first, so a cancelled load does not carry the previous
                // record's rights over to this one.
                this._availableActionRights = new List<string>();
                this._availableReviewRights = new List<MOCTaskEscalation>();

                // The previous token is released before a new one is obtained, so every call for
                // this selection uses its own token.
                this.ReleaseCurrentCancelationToken();

                CancellationToken cancellationToken = this.GetCurrentCancellationToken();

                // The finally block pairs RemoveIsBusy with this call, so the busy count is
                // restored even when a call throws.
                AddIsBusy();

                try
                {
                    this._availableActionRights = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMOCControlRights(
                        this.SelectedItem.ModId,
                        WorkFlowFunctionalityEnum.MOCReview,
                        cancellationToken
                        );

                    // When the user detail or its primary role is missing, RoleIdentifier is sent
                    // as the type's default value.
                    this._availableReviewRights = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMocEscalationReviewAccess(new MOCEscalationReviewRequest
                    {
                        ModId = this.SelectedItem.ModId,
                        RoleIdentifier = this._loginUserDetail != null && this._loginUserDetail.PrimaryRole != null
                        ? this._loginUserDetail.PrimaryRole.RoleId
                        : default,
                        VesselId = this._vesselId
                    }, cancellationToken);

                    this._isEnableReviewOrApprove = await this.VMService.DataService.SSMarineAPI.GetApproverStakeholderEnability(
                        this.SelectedItem.ModId,
                        cancellationToken);


                    // This must run before the check below, because it sets
                    // HasRescheduleWorkOrderViaMocLinked on the selected item.
                    await this.GetSelectedItemMOCDetails(cancellationToken);

                    // SelectedItem is checked again because it can change while the earlier calls
                    // are awaited.
                    if (this.SelectedItem != null && this.SelectedItem.HasRescheduleWorkOrderViaMocLinked)
                    {
                        await this.GetRescheduleViaMocWorkOrders(cancellationToken);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled load still reaches this point. In that case the selected item gets
                // whatever rights were fetched before the cancellation.
                if (this.SelectedItem != null)
                {
                    this.SelectedItem.AvailableActionRights = this._availableActionRights;
                    this.SelectedItem.LoginUserDetail = _loginUserDetail;

                    // The filter flags are reset to false and the "all" filters to null after they
                    // are copied, so selecting another record does not apply them again.
                    // IsSelectTaskTab is copied but kept.
                    if (_parameter != null)
                    {
                        this.SelectedItem.IsSelectTaskTab = _parameter.IsSelectTaskTab;
                        this.SelectedItem.IsApplyExpiredPermitFilter = _parameter.IsApplyExpiredPermitFilter;
                        this.SelectedItem.IsApplyRequisitionRequiredFilter = _parameter.IsApplyRequisitionRequiredFilter;

                        _parameter.IsApplyExpiredPermitFilter = false;
                        _parameter.IsApplyRequisitionRequiredFilter = false;

                        _parameter.IsStatusFilterAll = null;
                        _parameter.IsTypeFilterAll = null;
                    }

                    // The URL parameter is built from the current state and used twice: to
                    // generate the page tags and as the navigation parameter.
                    var navigationParameter = this.GetSetUrlParameter();

                    this.SetURL(new PageSourceParameters
                    {
                        PageTags = EvraTo.Framework.Common.Helpers.ContextDataHelper.GenerateSourceTags(navigationParameter),
                        NavigationDetails = new PageSourceNavigationDetails()
                        {
                            ModuleName = "ManagementOfChange",
                            ViewName = "ManagementOfChangeListDetailView",
                            Param = navigationParameter
                        }
                    });

                    navigationParameter = null;
                }
            }

            this.RaiseCommandChanges();
            base.NotifySelectedItemChanged();
        }
        #endregion

        #region "Private"
        /// <summary>
        /// The cached user is cleared first, so a cancelled or failed load leaves it null rather
        /// than holding an earlier value.
        /// </summary>
        private async Task GetCurrentUserDetail(CancellationToken cancellationToken)
        {
            this._loginUserDetail = null;

            AddIsBusy();

            try
            {
                this._loginUserDetail = await this.VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        private async Task<List<MarineLookup>> GetApproverRoles(CancellationToken cancellationToken)
        {
            return await this.VMService.DataService.SSMarineAPI.GetApproverRoles();
        }
        #endregion

        #region "Shared Method"
        /// <summary>
        /// Requests a single-record page filtered by ModId, using a default PagedRequest. Only the
        /// first returned row is read, and only its reschedule-link flag is copied. SelectedItem
        /// must be non-null when this is called.
        /// </summary>
        private async Task GetSelectedItemMOCDetails(CancellationToken cancellationToken)
        {
            ManagementOfChangeDetailRequest listrequest = new ManagementOfChangeDetailRequest()
            {
                VesselId = _vesselId,
                ModId = this.SelectedItem.ModId,
            };

            var result = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMOCDetailsPaged(
                new CorePagedRequest<ManagementOfChangeDetailRequest>(new PagedRequest() { }, listrequest), cancellationToken);
            if (result != null && result.Result != null)
            {
                var moc = result.Result.FirstOrDefault();
                if (moc != null)
                {
                    this.SelectedItem.HasRescheduleWorkOrderViaMocLinked = moc.HasRescheduleWorkOrderViaMocLinked;
                }
            }
        }

        private async Task GetRescheduleViaMocWorkOrders(CancellationToken cancellationToken)
        {
            // If a work order comes back, this navigates to the PMS work basket with the change's
            // guid and workflow steps. A null result leaves navigation untouched.
            var workOrder = await this.VMService.DataService.MarineWorkbasketAPIController.GetRescheduleViaMocWorkOrders(this.SelectedItem.ModId);

            if (workOrder != null)
            {
                var parameter = new RescheduleWorkOrderViaMocDetail()
                {
                    MocId = workOrder.ModGuid,
                    WorkflowSteps = workOrder.WorkflowSteps
                };

                EvraTo.Framework.Common.ModuleNavigation.Marine.PMSWorkBasketParameter navigationParameter = new EvraTo.Framework.Common.ModuleNavigation.Marine.PMSWorkBasketParameter()
                {
                    SelectedVessel = this.SelectedItem.SelectedVessel,
                    RescheduleViaMocDetail = parameter,
                };
                this.VMService.ModuleNavigationService.Marine.PMSWorkbasketNavigation(this.NavigationContext, navigationParameter);
            }
        }
        #endregion
    }
}
