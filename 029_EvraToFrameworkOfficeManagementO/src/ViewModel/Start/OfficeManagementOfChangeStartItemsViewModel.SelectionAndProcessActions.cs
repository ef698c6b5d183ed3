/*
 * Loads, per selected management-of-change record, the rights that decide which workflow actions
 * the current user may take, and builds the menu groups that expose those actions. When the
 * selection changes, the cached rights are reset, four service requests fill them again under one
 * fresh cancellation token, and the results are copied onto the selected item before the page URL
 * is updated. CanReview and CanFinalReview read those cached fields together with
 * _loginUserDetail, which GetCurrentUser fills. For that reason RaiseCommandChanges runs only
 * after loading, so command states reflect the new rights. Three builders return menu groups for
 * the initial, final and other stages, each binding buttons to commands.
 */
#region using
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using PropertyChanged;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Model.Marine.OfficeMoc;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using OfficeMOCTaskEscalation = EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskEscalation;
#endregion

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public partial class OfficeManagementOfChangeStartItemsViewModel : SideListViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        /// <summary>
        /// Declared async void, so the caller does not wait for the loads. For a non-null
        /// selection, base.OnSelectedItemChanged runs only after all four awaits finish or
        /// cancellation is caught. For a null selection it runs at once.
        /// </summary>
        protected override async void OnSelectedItemChanged()
        {
            if (SelectedItem != null)
            {
                // The cached rights are replaced with empty lists before any request. Rights from
                // the previously selected item therefore cannot show through, and if loading is
                // cancelled before the first assignment, CanReview sees an empty list and returns
                // false.
                _availableActionRights = new List<string>();
                _availableReviewRights = new List<OfficeMOCTaskEscalation>();
                // Drops the token held for any earlier load and takes a new one, which all four
                // requests below share.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                AddIsBusy();

                // The requests run one after another. If cancellation hits part way, the fields
                // already assigned keep their new values and the rest keep what they held before.
                // Only OperationCanceledException is swallowed; RemoveIsBusy runs in finally
                // whatever the outcome.
                try
                {
                    // The action rights are asked for under the OfficeMOC workflow functionality.
                    // Further down they are copied onto SelectedItem.AvailableActionRights.
                    _availableActionRights = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCControlRights(SelectedItem.ModId, WorkFlowFunctionalityEnum.OfficeMOC, token);
                    // The role identifier is null when no user or no primary role has been loaded.
                    // The service is still called in that case, and CanReview later rejects a
                    // missing role anyway.
                    _availableReviewRights = await this.VMService.DataService.OfficeMOCServiceCoreAPI
                        .GetOfficeMocEscalationReviewAccess(new EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCEscalationReviewRequest
                        {
                            ModId = SelectedItem.ModId,
                            RoleIdentifier = _loginUserDetail != null && _loginUserDetail.PrimaryRole != null ? _loginUserDetail.PrimaryRole.RoleId : null,
                            VesselId = _vesselId,
                        }
                            , token);
                    _isEnableReviewOrApprove = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCApproverStakeholderEnability(SelectedItem.ModId, token);
                    // This request type comes from the Common.Model.Marine.OfficeMoc namespace,
                    // not the Contracts one used above, and carries only ModId. Its
                    // HasReviewEscalationRights flag gates CanFinalReview.
                    _escalationReviewResponse = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCEscalationReviewerEnability(new Common.Model.Marine.OfficeMoc.OfficeMOCEscalationReviewRequest{ModId = SelectedItem.ModId }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // The busy count is lowered in finally. Every AddIsBusy above is matched
                    // whether the requests succeed, are cancelled or fail.
                    RemoveIsBusy();
                }
                // SelectedItem is checked again because it can become null while the awaits above
                // are pending.
                if (SelectedItem != null)
                {
                    this.SelectedItem.AvailableActionRights = this._availableActionRights;
                    this.SelectedItem.LoginUserDetail = this._loginUserDetail;
                }
                // Tab selection and the expired-permit filter come from the navigation parameter.
                // The two filter-all flags are then reset to default (false), so they do not carry
                // over to later selections.
                if (_parameter != null && SelectedItem != null)
                {
                    this.SelectedItem.IsSelectTaskTab = _parameter.IsSelectTaskTab;
                    this.SelectedItem.IsApplyExpiredPermitFilter = _parameter.IsApplyExpiredPermitFilter;
                    _parameter.IsStatusFilterAll = default;
                    _parameter.IsTypeFilterAll = default;
                }
                // The same parameter object feeds both the generated page tags and the navigation
                // details. The URL therefore always records both filter-all flags as true plus the
                // current item's vessel and ModId.
                var setUrlParam = GetSetUrlParameter();
                this.SetURL(new PageSourceParameters()
                {
                    PageTags = ContextDataHelper.GenerateSourceTags(setUrlParam),
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "OfficeManagementOfChange",
                        ViewName = "OfficeManagementOfChangeListDetailView",
                        Param = setUrlParam
                    },
                });
            }

            // Runs even when the selection is null, so commands depending on SelectedItem can
            // re-evaluate to disabled.
            RaiseCommandChanges();

            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Every member falls back to null instead of throwing. For example, an item whose
        /// SelectedVessel is null yields VesselId null and SelectedVessel null but keeps its ModId.
        /// </summary>
        private OfficeManagementOfChangeStartParameters GetSetUrlParameter()
        {
            return new OfficeManagementOfChangeStartParameters()
            {
                IsStatusFilterAll = true,
                IsTypeFilterAll = true,
                VesselId = SelectedItem != null && SelectedItem.SelectedVessel != null && SelectedItem.SelectedVessel.Identifier != null ? SelectedItem.SelectedVessel.Identifier : null,
                ModId = SelectedItem != null && SelectedItem.ModId != null ? SelectedItem.ModId : null,
                SelectedVessel = SelectedItem != null ? SelectedItem.SelectedVessel : null
            };
        }

        /// <summary>
        /// All five conditions must hold. An escalated item in FinalApprovalPending still returns
        /// false until _escalationReviewResponse has been loaded and grants review-escalation
        /// rights.
        /// </summary>
        private bool CanFinalReview()
        {
            return SelectedItem != null
                && SelectedItem.IsMOCEscalated
                && SelectedItem.MocStatusEnum == MOCStatus.FinalApprovalPending
                && _escalationReviewResponse != null
                && _escalationReviewResponse.HasReviewEscalationRights;
        }

        /// <summary>
        /// Does nothing without a selection. Otherwise it opens final review with this view model's
        /// ID as ParentId and the user's primary role id, or null when unknown.
        /// </summary>
        void FinalReview()
        {
            if(SelectedItem != null)
            {
                var param = new OfficeManagementOfChangeParameter
                {
                    ModId = SelectedItem.ModId,
                    VesselId = SelectedItem.VesselId,
                    ParentId = this.ID,
                    RoleId = _loginUserDetail != null && _loginUserDetail.PrimaryRole != null ? _loginUserDetail.PrimaryRole.RoleId : null
                };
                VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateToOfficeMOCFinalReview(this.NavigationContext, param);
            }
        }

        #region processAction
        /// <summary>
        /// Builds the initial-stage group with four children in a fixed order: edit, submit,
        /// review, approve. Only the first two set IsEnabled to true explicitly; review and approve
        /// keep the MenuItem default.
        /// </summary>
        private Common.ViewModel.Menu.MenuItem GetInitailProcessAction()
        {
            var item = new Common.ViewModel.Menu.MenuItem();
            var editMocBtn = new Common.ViewModel.Menu.MenuItem(
                Constant.EditMOC,
                Constant.EditMOC,
                 new Common.Model.Icons.ResourceIcon("EditGeometry"),
                EditMOCCommand)
            {
                DisplaySize = Common.ViewModel.Menu.DisplaySize.Icon_Text,
                IsEnabled = true
            };

            var submitForApprovalBtn = new Common.ViewModel.Menu.MenuItem(
                "Submit for Approval",
                "Submit for Approval",
                 new Common.Model.Icons.ResourceIcon("SubmitForApprovalJobGeometry"),
                SubmitToInitialApprovalCommand)
            {
                DisplaySize = Common.ViewModel.Menu.DisplaySize.Icon_Text,
                IsEnabled = true
            };

            var reviewBtn = new Common.ViewModel.Menu.MenuItem(
                "Review",
                "Review",
                 new Common.Model.Icons.ResourceIcon("PendingAuthorisationGeometry"),
                StakeholderReviewCommand)
            {
                DisplaySize = Common.ViewModel.Menu.DisplaySize.Icon_Text,
            };

            var approvalBtn = new Common.ViewModel.Menu.MenuItem(
                "Approve/Reject Change",
                "Approve/Reject Change",
                 new Common.Model.Icons.ResourceIcon("AuthorisedGeometry"),
                ApproveChangeCommand)
            {
                DisplaySize = Common.ViewModel.Menu.DisplaySize.Icon_Text,
            };

            item.Items.Add(editMocBtn);
            item.Items.Add(submitForApprovalBtn);
            item.Items.Add(reviewBtn);
            item.Items.Add(approvalBtn);
            return item;
        }

        /// <summary>
        /// Builds the final-stage group with five children in order: map RA and task, submit, final
        /// approval, escalation, review. Only the first two set IsEnabled explicitly, and the last
        /// one is bound to FinalReviewCommand.
        /// </summary>
        private Common.ViewModel.Menu.MenuItem GetFinalProcessAction()
        {
            var item = new Common.ViewModel.Menu.MenuItem();
            var mapRA = new Common.ViewModel.Menu.MenuItem(
               "Map RA & Task",
               "Map RA & Task",
                new Common.Model.Icons.ResourceIcon("PlusGeometry"),
               CreateRiskAssessment)
            {
                DisplaySize = Common.ViewModel.Menu.DisplaySize.Icon_Text,
                IsEnabled = true
            };

            var submitForApprovalBtn = new Common.ViewModel.Menu.MenuItem(
             "Submit For Approval",
             "Submit For Approval",
              new Common.Model.Icons.ResourceIcon("SubmitForApprovalJobGeometry"),
             SubmitForApprovalCommand)
            {
                DisplaySize = Common.ViewModel.Menu.DisplaySize.Icon_Text,
                IsEnabled = true
            };

            var approvalBtn = new Common.ViewModel.Menu.MenuItem(
               "Final Approval",
               "Final Approval",
                new Common.Model.Icons.ResourceIcon("AuthorisedGeometry"),
               ApprovalToProceed)
            {
                DisplaySize = Common.ViewModel.Menu.DisplaySize.Icon_Text
            };

            var escalateBtn = new Common.ViewModel.Menu.MenuItem(
              "Escalation",
              "Escalation",
               new Common.Model.Icons.ResourceIcon("CrewProjectionGeometry"),
              EscalateCommand)
            {
                DisplaySize = Common.ViewModel.Menu.DisplaySize.Icon_Text
            };

            var finalReviewBtn = new Common.ViewModel.Menu.MenuItem(
            "Review",
            "Review",
             new Common.Model.Icons.ResourceIcon("PendingAuthorisationGeometry"),
            FinalReviewCommand)
            {
                DisplaySize = Common.ViewModel.Menu.DisplaySize.Icon_Text
            };

            item.Items.Add(mapRA);
            item.Items.Add(submitForApprovalBtn);
            item.Items.Add(approvalBtn);
            item.Items.Add(escalateBtn);
            item.Items.Add(finalReviewBtn);
            return item;
        }

        /// <summary>
        /// Builds the remaining-actions group. Record Implementation shows icon and text, while
        /// close, cancel and refresh display only in the list.
        /// </summary>
        private Common.ViewModel.Menu.MenuItem GetOtherProcessAction()
        {
            var item = new Common.ViewModel.Menu.MenuItem();
            var implementBtn = new Common.ViewModel.Menu.MenuItem(
               "Record Implementation",
               "Record Implementation",
               new Common.Model.Icons.ResourceIcon("ConfigurationGeometry"),
               ImplementChangeCommand)
            {
                DisplaySize = Common.ViewModel.Menu.DisplaySize.Icon_Text
            };

            var closeBtn = new Common.ViewModel.Menu.MenuItem(
               "Close",
               "Close",
                new Common.Model.Icons.ResourceIcon("CloseJobGeometry"),
               CloseMOCCommand)
            {
                DisplaySize = Common.ViewModel.Menu.DisplaySize.List_Only,
            };

            var cancel = new Common.ViewModel.Menu.MenuItem(
                "Cancel",
                "Cancel",
                new Common.Model.Icons.ResourceIcon("CloseGeometry"),
                CancelMOCCommand)
            {
                DisplaySize = Common.ViewModel.Menu.DisplaySize.List_Only
            };

            // This constructor overload takes the icon as a resource name string plus an explicit
            // empty child array, unlike the buttons above.
            var refreshBtn = new Common.ViewModel.Menu.MenuItem(
                "Refresh",
                "Refresh",
                "RefreshGeometry",
                RefreshCommand,
                new Common.ViewModel.Menu.MenuItem[] { })
            {
                DisplaySize = Common.ViewModel.Menu.DisplaySize.List_Only
            };

            item.Items.Add(implementBtn);
            item.Items.Add(closeBtn);
            item.Items.Add(cancel);
            item.Items.Add(refreshBtn);
            return item;
        }

        #endregion

        #region functions

        /// <summary>
        /// Requires InitialApprovalPending, a loaded user with a non-blank primary role id, and at
        /// least one review right. Among those rights, either none names an escalation target, or
        /// one names this user's UserId. Example: rights with EscalateTo values "" and "" let any
        /// such user review. Rights with "u1" and "" allow only the user whose UserId is "u1". An
        /// empty list always yields false.
        /// </summary>
        private bool CanReview()
        {
            return SelectedItem != null && SelectedItem.MocStatusEnum == MOCStatus.InitialApprovalPending
                && _loginUserDetail != null && _loginUserDetail.PrimaryRole != null
                && !String.IsNullOrWhiteSpace(_loginUserDetail.PrimaryRole.RoleId)
                && this._availableReviewRights != null && _availableReviewRights.Any() && ((this._availableReviewRights.All(x => string.IsNullOrWhiteSpace(x.EscalateTo))) || (!string.IsNullOrWhiteSpace(this._loginUserDetail.UserId) && _availableReviewRights.Any(x => x.EscalateTo == this._loginUserDetail.UserId)));
        }

        /// <summary>
        /// Passes _startParameter as the selected vessel and this view model's ID as ParentId. The
        /// role id is resolved the same way as in FinalReview.
        /// </summary>
        private void Review()
        {
            this.VMService.ModuleNavigationService.OfficeManagementOfChange.OfficeManagementOfChangeNavigationReview(NavigationContext, new OfficeManagementOfChangeParameter { ModId = SelectedItem.ModId, SelectedVessel = _startParameter, RoleId = _loginUserDetail != null && _loginUserDetail.PrimaryRole != null ? _loginUserDetail.PrimaryRole.RoleId : null, ParentId= this.ID });
        }
        #endregion
        #region private

        /// <summary>
        /// _loginUserDetail is cleared before the call, so a cancelled load leaves it null. That
        /// makes CanReview false and sends null role ids from Review, FinalReview and the
        /// escalation request.
        /// </summary>
        private async Task GetCurrentUser(System.Threading.CancellationToken cancellationToken)
        {
            _loginUserDetail = null;
            AddIsBusy();
            try
            {
                _loginUserDetail = await this.VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The status list is reset to an empty list first, so a cancelled request leaves an empty
        /// list rather than the previous one.
        /// </summary>
        private async Task GetMOCStatusDetailsAsync(System.Threading.CancellationToken cancellationToken)
        {
            _mocStatus = new List<MarineLookup>();
            AddIsBusy();
            try
            {
                _mocStatus = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCStatusList(cancellationToken);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

        }

        #endregion
    }

}
