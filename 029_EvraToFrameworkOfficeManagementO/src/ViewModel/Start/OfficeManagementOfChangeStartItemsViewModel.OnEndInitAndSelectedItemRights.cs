/*
 * Loads the signed-in user and the list of office MOC statuses, builds the side filter panel once,
 * and loads the rights for the selected list item. OnEndInit cancels any earlier work, starts a
 * new token, and runs the user and status loads at the same time. It then creates the side view
 * with the loaded statuses, or reuses the existing one. Filter changes made in the side view come
 * back through ApplyFilterAction, which updates _startParameter, _vesselId and VesselName and then
 * refreshes the list. GetSelectedItemRight reads _loginUserDetail and _vesselId, set by the
 * earlier steps, to request the rights for the selected item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Marine.OfficeMoc;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public partial class OfficeManagementOfChangeStartItemsViewModel : SideListViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        /// <summary>
        /// Clears _loginUserDetail before loading, so if the call is cancelled the field stays
        /// null. Later rights requests then send a null role.
        /// </summary>
        private async Task GetCurrentUser(CancellationToken cancellationToken)
        {
            this._loginUserDetail = null;
            this.AddIsBusy();

            try
            {
                User user = await this.VMService.UserSessionData.GetCurrentUser();
                this._loginUserDetail = user;
            }
            catch (OperationCanceledException opException)
            {
                //Do nothing 
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }
        private async Task GetMOCStatusDetailsAsync(CancellationToken cancellationToken)
        {
            // Starts from an empty list instead of null, so a cancelled load still passes a
            // usable, empty status list to the side view.
            _mocStatus = new List<MarineLookup>();
            this.AddIsBusy();

            try
            {
                var MOCStatuses = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCStatusList(cancellationToken);
                _mocStatus = MOCStatuses;
            }
            catch (OperationCanceledException opException)
            {
                //Do nothing 
            }
            finally
            {
                this.RemoveIsBusy();
            }

        }


        /// <summary>
        /// Hook for Application Start
        /// </summary>
        public async Task OnEndInit(OfficeManagementOfChangeStartParameters startParameter)
        {
            // Cancels work still running from an earlier call before making the token shared by
            // both loads below.
            this.ReleaseCurrentCancelationToken();
            var cancellationToken = this.CreateCurrentCancelationToken();
            // Both loads must finish before the side view is built, because it takes _mocStatus as
            // an argument.
            await Task.WhenAll(this.GetCurrentUser(cancellationToken), this.GetMOCStatusDetailsAsync(cancellationToken));

            // The side view and its ApplyFilterAction handler are created only on the first call.
            // Later calls reuse them, so the handler is never subscribed twice.
            if (SideView == null)
            {
                SideView = new OfficeManagementOfChangeSideViewModel(this.NavigationContext, _vesselId, startParameter, mocStatus: _mocStatus);
                SetStatusAndTempFilter();

                SideView.ApplyFilterAction += () =>
                {

                    if (SideView != null)
                    {
                        // Makes sure _parameter exists, because GetSelectedItemRight and
                        // LoadDataFromUrl read it later.
                        if (_parameter == null)
                        {
                            _parameter = new OfficeManagementOfChangeStartParameters();
                        }


                        // Takes the vessel path only when the picked entry is a single item rather
                        // than a grouping (set, subfleet, accounting company or accounting company
                        // name). Grouping entries fall through to the SelectedMenuItem branch.
                        if (SideView.Vessels != null && (SideView.Vessels.SelectedItem != null && SideView.Vessels.SelectedItem.Entity != null
                              && (!SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.SET)
                              && !SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.SUBFLEET)
                              && !SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.ACCOUNTINGCOMPANY)
                              && !SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.ACCOUNTINGCOMPANY_NAME))))
                        {
                            SideView.IsVesselsOpen = false;
                            // A vessel picked in the lookup wins over the menu entry. It becomes a
                            // VESSEL item whose text is the vessel name, a dash and the accounting
                            // company id, so "Alpha" with id 12 shows "Alpha - 12".
                            if (SideView.VesselLookup.SelectedItem != null)
                            {
                                _startParameter = new UserMenuItem()
                                {
                                    DisplayText = SideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + SideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                                    Identifier = SideView.VesselLookup.SelectedItem.Entity.VesselId,
                                    UserMenuItemType = UserMenuItemType.VESSEL
                                };
                                _vesselId = SideView.VesselLookup.SelectedItem.Entity.VesselId;
                            }
                            else
                            {
                                // A menu entry with a blank identifier changes nothing, so the
                                // previous vessel stays selected.
                                if (!String.IsNullOrWhiteSpace(SideView.Vessels.SelectedItem.Entity.Identifier))
                                {
                                    _startParameter = SideView.Vessels.SelectedItem.Entity;
                                    _vesselId = _startParameter.Identifier;
                                }
                            }
                            // Keeps the current VesselName when no start parameter has been set
                            // yet.
                            VesselName = _startParameter != null ? _startParameter.DisplayText : VesselName;
                            this.Refresh();
                        }
                        else if (SideView.SelectedMenuItem != null)
                        {
                            SideView.IsVesselsOpen = false;
                            // Reloads only when the menu selection points somewhere other than the
                            // vessel already shown. Picking the same entry again skips the
                            // refresh.
                            if (SideView.SelectedMenuItem.Identifier != _vesselId)
                            {

                                if (!String.IsNullOrWhiteSpace(SideView.SelectedMenuItem.Identifier))
                                {
                                    _startParameter = SideView.SelectedMenuItem;
                                    _vesselId = _startParameter.Identifier;
                                }
                                // If the identifier is blank, this shows the previous start
                                // parameter's name, or keeps the old name when none was set.
                                VesselName = _startParameter != null ? _startParameter.DisplayText : VesselName;
                                this.Refresh();
                            }
                        }

                        // Status and temporary filters are applied again on every filter action,
                        // whichever branch ran above.
                        SetStatusAndTempFilter();

                        this.RaiseCommandChanges();
                    }
                };


            }

            else
            {
                // On later calls the filters are applied again only when the start parameter
                // carries at least one status id.
                if (startParameter != null && startParameter.MocStatusIds != null && startParameter.MocStatusIds.Any()) {
                    SetStatusAndTempFilter();

                }
            }
            if (_isFromLandingPage)
            {
                _isFromLandingPage = false;
            }
            this.RaiseCommandChanges();
            // Runs on every call, first or later, after the side view is ready.
            LoadDataFromUrl(this._parameter);

        }



        /// <summary>
        /// Get SelectedItem Right DataBind
        /// </summary>
        public override async void GetSelectedItemRight()
        {

            if (this.SelectedItem != null)
            {
                // Resets both rights lists to empty, so a failed or cancelled load leaves the item
                // with no rights instead of the previous item's rights. _isEnableReviewOrApprove
                // and _escalationReviewResponse are not reset here and keep their earlier values
                // if a call fails.
                this._availableActionRights = new List<string>();
                this._availableReviewRights = new List<OfficeMOCTaskEscalation>();
                this.ReleaseCurrentCancelationToken();
                var cancellationToken = this.GetCurrentCancellationToken();
                this.AddIsBusy();
                try
                {
                    // The four requests run one after another with the same token. A cancellation
                    // or failure skips the requests that remain.
                    this._availableActionRights = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCControlRights(this.SelectedItem.ModId, WorkFlowFunctionalityEnum.OfficeMOC, cancellationToken);

                    // The role comes from the user loaded in OnEndInit. It is null when no user
                    // was loaded or the user has no primary role.
                    this._availableReviewRights = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocEscalationReviewAccess(new EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCEscalationReviewRequest() { ModId = this.SelectedItem.ModId, RoleIdentifier = this._loginUserDetail != null && this._loginUserDetail.PrimaryRole != null ? this._loginUserDetail.PrimaryRole.RoleId : null, VesselId = this._vesselId }, cancellationToken);
                    this._isEnableReviewOrApprove = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCApproverStakeholderEnability(this.SelectedItem.ModId, cancellationToken);
                    this._escalationReviewResponse = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCEscalationReviewerEnability(new EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCEscalationReviewRequest { ModId = this.SelectedItem.ModId }, cancellationToken);
                }
                catch (OperationCanceledException opException)
                {
                    //Do Nothing
                }
                catch (Exception)
                {
                    // Other failures leave the rights reset above.
                }
                finally
                {
                    this.RemoveIsBusy();
                }
                // SelectedItem is checked again because the selection can change during the awaits
                // above.
                if (this.SelectedItem != null)
                {
                    // Only the action rights and the user are copied onto the item. The review
                    // rights and escalation results stay in fields on this view model.
                    this.SelectedItem.AvailableActionRights = this._availableActionRights;
                    this.SelectedItem.LoginUserDetail = this._loginUserDetail;

                }
                if (this._parameter != null && this.SelectedItem != null)
                {
                    this.SelectedItem.IsSelectTaskTab = this._parameter.IsSelectTaskTab;
                    this.SelectedItem.IsApplyExpiredPermitFilter = this._parameter.IsApplyExpiredPermitFilter;
                    // The all-filter flags are cleared to null each time after the tab flags are
                    // copied onto the item.
                    this._parameter.IsStatusFilterAll = null;
                    this._parameter.IsTypeFilterAll = null;
                }
                // The page URL is rebuilt from the current parameter on every selection, so the
                // address matches the selected item.
                var startParameter = this.GetSetUrlParameter();

                this.SetURL(new PageSourceParameters()
                {
                    PageTags = ContextDataHelper.GenerateSourceTags(startParameter),
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "OfficeManagementOfChange",
                        ViewName = "OfficeManagementOfChangeListDetailView",
                        Param = startParameter
                    }
                });

            }
            // Runs even when nothing is selected, so commands and custom rights also update when
            // the selection is cleared.
            RaiseCommandChanges();
            this.SelectedItemCustomRights();
        }

    }
}
