/*
 * Supplies the command handlers behind the crew bio-data detail view's ribbon, plus its e-mail
 * flow and its tab-selection event handlers. Most commands come as a Can… check and an action that
 * reads the shared _crewDetails and CrewPersonalHeaderDetails. Server calls are wrapped in paired
 * AddIsBusy/RemoveIsBusy calls, and cancellation is caught and ignored. E-mail runs as a chain:
 * build the body text, check the crew's primary address, look up the logged-in user and then that
 * user's address, then open Outlook, with the user id and address handed on through the _userId
 * and _userEmailAddress fields. Event handlers act only when the incoming context id matches this
 * view's NavigationContext.ID and a Crew security key grants permission.
 */
using CefSharp;
using Telerik.Windows.Controls.Navigation;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using Telerik.Windows.Controls;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using System.Windows;
using EvraTo.Contracts.Custom.Security;
using System.Windows.Threading;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using Microsoft.Practices.Unity;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel;
using System.Windows.Media.Media3D;


namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    public partial class CrewBioDataItemViewModel : DetailViewModel
    {
        #region Utilities
        #region Ribbon Handlers For Bio-Data

        /// <summary>
        /// Builds the print actions menu; the mobilisation checklist entry is added only when the
        /// mobilisation tab exists and allows it, so the returned item can have no children.
        /// </summary>
        private MenuItem CreatePrintActions()
        {
            var actionsMenuItem = new MenuItem();
            var printMenuItems = new List<MenuItem>();
            if (_mobilisationTab != null && (_mobilisationTab.CanShowPrintChecklist()))
            {
                actionsMenuItem.Items.Add(new MenuItem(CrewFunctions.MobChecklistReport.GetCachedDescription(),
                              CrewFunctions.MobChecklistReport.GetCachedDescription(), "ManifestGeometry",
                              PrintMobChecklistRptCommand) { DisplaySize = Common.ViewModel.Menu.DisplaySize.MediumSize });

            }
            return actionsMenuItem;
        }

        /// <summary>
        /// Guards PrintMobChecklistRpt, which calls _mobilisationTab directly, so the null test
        /// here is its precondition.
        /// </summary>
        private bool CanPrintMobChecklistRpt()
        {
            return _mobilisationTab != null && _mobilisationTab.CanPrintMobChecklistReport();

        }
        /// <summary>
        /// Prints the mobilisation checklist report.
        /// </summary>
        private void PrintMobChecklistRpt()
        {
            _mobilisationTab.PrintMobChecklistReport();

        }

        /// <summary>
        /// Determines whether this instance can copy crew id to clip board.
        /// </summary>
        /// <returns>true if this instance can copy crew id to clip board</returns>
        private bool CanCopyCrewIdtoClipBoard()
        {
            // A crew id counts as present only if it is non-blank; whitespace-only ids disable the
            // command.
            return _crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId);
        }

        /// <summary>
        /// Copies the crew id to clip board.
        /// </summary>
        private void CopyCrewIdToClipBoard()
        {
            // Re-checks the guard so a direct call with no crew loaded does nothing rather than
            // dereferencing null.
            if (CanCopyCrewIdtoClipBoard())
            {
                // Passing true to SetDataObject keeps the id on the clipboard after the
                // application exits.
                Clipboard.SetDataObject(_crewDetails.Entity.CrewId, true);
                VMService.DialogService.AlertOnUI(MessageType.InformationMessageType, "CRW_ID copied to the clipboard.");
            }
        }

        /// <summary>
        /// Determines whether this instance can copy address details.
        /// </summary>
        /// <returns>true if this instance can copy address details.</returns>
        private bool CanCopyAddressDetails()
        {
            // Besides a non-blank crew id, the header details must report a primary address, so
            // the command stays disabled for crew with no primary address on record.
            return _crewDetails != null && _crewDetails.Entity != null
                && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId) && CrewPersonalHeaderDetails != null &&
                CrewPersonalHeaderDetails.IsCrewPrimaryAddressPresent;
        }
        /// <summary>
        /// Copies the address details.
        /// </summary>
        private async void CopyAddressDetails()
        {
            if (CanCopyAddressDetails())
            {
                List<CrewAddressDetails> data = null;
                // The busy indicator is removed in the finally block, so it clears even when the
                // request is cancelled or throws.
                AddIsBusy();
                try
                {
                    // If the call is cancelled, data stays null and the code falls through to the
                    // failure alert below.
                    data = await VMService.DataService.CrewingDataserviceAPI
                                            .GetCrewAddressDetail(GetCurrentCancellationToken(),
                                            (_crewDetails.Entity.CrewId), false);
                }
                catch (OperationCanceledException)
                {
                    // Do nothing, just continue gracefully
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Succeeds only if some returned entry holds at least one address flagged as
                // primary; a null or empty result, or entries without a primary address, lead to
                // the error alert.
                if (data != null &&
                    data.Any(x => x.CrewAddresses != null && x.CrewAddresses.Any(y => y.CadPrimaryAddress)))
                {
                    // Takes the first entry with a primary address: for entries [A without
                    // primary, B with primary, C with primary], B is wrapped and copied.
                    var addressDetails = data.Where(x => x.CrewAddresses != null && x.CrewAddresses.Any(y => y.CadPrimaryAddress))
                        .Select(x => new CrewAddressDetailsViewModel(x, NavigationContext)).First();
                    // The header details are checked again after the await; if they are null here,
                    // nothing is copied and no message is shown.
                    if (CrewPersonalHeaderDetails != null)
                    {
                        ClipboardHelper.CopyToClipboard(CrewPersonalHeaderDetails, addressDetails);
                        VMService.DialogService.AlertOnUI(MessageType.InformationMessageType, "Crew Address has been copied to the clipboard.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.ErrorMessageType, "Failed to copy crew address to the clipboard.");
                }
            }
        }

        /// <summary>
        /// Determines whether this instance can add centralized request.
        /// </summary>
        /// <returns>true if this instance can add centralized request.</returns>
        private bool CanAddCentralisedRequest()
        {
            return _crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId);
        }

        /// <summary>
        /// Adds the centralized request.
        /// </summary>
        private void AddCentralisedRequest()
        {
            if (CanAddCentralisedRequest())
            {
                VMService.ModuleNavigationService.Crew.NavigateToAddEditCentralisedRequestViewDialogView(NavigationContext, new CrewNavParam()
                {
                    CrewId = _crewDetails.Entity.CrewId
                });
            }
        }

        /// <summary>
        /// Refreshes the detail.
        /// </summary>
        private async void RefreshDetail()
        {
            // One token is shared by all five loads, so cancelling it affects the whole refresh.
            var token = GetCurrentCancellationToken();

            // The five loads run concurrently and the method waits for all of them; if any one
            // throws, the exception surfaces here and the tab refresh below is skipped.
            await Task.WhenAll(
                GetCrewPersonalHeaderDetailsAsync(token),
                SetCrewImage(token),
                GetCrewLockedInOptimiserDetails(token),
                GetCrewAttributeFilterAsync(token),
                CrewEmploymentDetails(token)
            );
            // Only the currently selected tab is refreshed, with the current crew details; other
            // tabs keep their data.
            var selectedTab = ((TabCollectionViewModel)Items).Where(x => x.IsSelected).FirstOrDefault();
            if (selectedTab != null && _crewDetails != null)
            {
                selectedTab.Refresh(_crewDetails);
            }
        }

        /// <summary>
        /// Determines whether this instance can refresh detail.
        /// </summary>
        /// <returns>true if this instance can refresh detail.</returns>
        private bool CanRefreshDetail()
        {
            // Refresh is disabled while the navigation context reports unsaved changes, and also
            // when there is no context.
            return NavigationContext != null && !NavigationContext.IsDirty;
        }

        /// <summary>
        /// Determines whether this instance can add crew task.
        /// </summary>
        /// <returns>true if this instance can add crew task.</returns>
        private bool CanAddCrewTask()
        {
            // Like the other crew checks this one also tests Entity, since AddCrewTask reads
            // _crewDetails.Entity.
            return _crewDetails != null && _crewDetails.Entity != null;
        }

        /// <summary>
        /// Adds the crew task.
        /// </summary>
        private void AddCrewTask()
        {
            // Relies on CanAddCrewTask having passed, since it reads _crewDetails.Entity without
            // its own check.
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditCrewTaskDialogView(NavigationContext, _crewDetails.Entity.CrewId);
        }
        #endregion

        #region Methods

        private void SetDefaultImageHeightAndWidth()
        {
            // Default crew image size: 70 high by 63 wide.
            ImageHeight = 70;
            ImageWidth = 63;
        }

        private bool CanOpenOutlook()
        {
            // Always enabled; missing-email and missing-user cases are reported inside OpenOutlook
            // and the methods it calls.
            return true;
        }

        private bool CanNavigatePersonalDetail()
        {
            // Enabled purely by the ShowPersonalDetailNavigation flag.
            return ShowPersonalDetailNavigation;
        }

        /// <summary>
        /// Opens the Outlook.
        /// </summary>
        private void OpenOutlook()
        {
            // A null body opens the mail with no body text.
            OpenOutlook(null);
        }

        /// <summary>
        /// Opens the Personal Detail Page.
        /// </summary>
        private void NavigatePersonalDetail()
        {
            // Nothing happens when no crew entity is loaded.
            if (_crewDetails != null && _crewDetails.Entity != null)
            {
                // Hands the crew summary a working-list item carrying the identity fields of the
                // loaded crew, plus the crew id as a separate argument.
                VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(new CrewWorkingListViewModel(NavigationContext)
                {
                    CrewId = _crewDetails.Entity.CrewId,
                    CrewRank = _crewDetails.Entity.CrewRank,
                    CrewForeName = _crewDetails.Entity.CrewForeName,
                    CrewSurName = _crewDetails.Entity.CrewSurName,
                    PersonalCompanyNumber = _crewDetails.Entity.PersonalCompanyNumber,
                    CrewNationalityId = _crewDetails.Entity.CrewNationalityId
                }, _crewDetails.Entity.CrewId);
            }
        }
        /// <summary>
        /// Determines whether this instance can send email.
        /// </summary>
        /// <returns>true if this instance can send email.</returns>
        private bool CanSendEmail()
        {
            // Always enabled; the checks happen further down the e-mail chain.
            return true;
        }

        /// <summary>
        /// Sends the email.
        /// </summary>
        private void SendEmail()
        {
            // Started without awaiting, so the command returns at once and any exception from
            // SendEmailAsync is not observed here.
            var task = SendEmailAsync();
        }

        /// <summary>
        /// Sends the email.
        /// </summary>
        private async Task SendEmailAsync()
        {
            // The body is built before any user or e-mail checks, so the crew detail lookup runs
            // even when the mail is not opened later.
            var crewDetailsForEmailBody = await GetCrewDetailsForEmailBody();
            // The as-cast yields null when no text was produced, in which case the mail opens with
            // an empty body.
            OpenOutlook(crewDetailsForEmailBody as string);
        }

        /// <summary>
        /// Gets the crew details for email body as text.
        /// </summary>
        /// <returns></returns>
        private async Task<Object> GetCrewDetailsForEmailBody()
        {
            // A null or empty list leaves the result null.
            var crewDetailList = await GetCrewDetailList();
            Object crewDetailsForEmailBody = null;
            if (crewDetailList != null && crewDetailList.Any())
            {
                // The formatter returns a data object; only its plain-text format is taken as the
                // body.
                crewDetailsForEmailBody = ClipboardHelper.FormatCrewDetailsList(crewDetailList)
                .GetData(DataFormats.Text);
            }
            return crewDetailsForEmailBody;
        }

        /// <summary>
        /// Opens the Outlook.
        /// </summary>
        private void OpenOutlook(String body)
        {
            // Warns only when the header is loaded and its primary e-mail is blank; if the header
            // or its entity is null, the else branch still runs and the later check in
            // OpenOutlookApplication stops silently.
            if (CrewPersonalHeaderDetails != null && CrewPersonalHeaderDetails.Entity != null &&
                string.IsNullOrWhiteSpace(CrewPersonalHeaderDetails.Entity.PrimaryEmailId))
            {
                VMService.DialogService.AlertOnUI(MessageType.WarningMessageType,
                "The crew does not have primary email.");
            }

            else
            {
                // Started without awaiting, so user lookups and the Outlook call happen after this
                // method has returned.
                var task = OpenOutlookAsync(body);
            }
        }

        private async Task OpenOutlookAsync(String body)
        {
            // Order matters: GetUserEmailDetail reads _userId, which GetCurrentUser sets.
            await GetCurrentUser();
            await GetUserEmailDetail();
            OpenOutlookApplication(body);
        }

        /// <summary>
        /// Opens the Outlook application.
        /// </summary>
        private void OpenOutlookApplication(String body)
        {
            // Needs both the user's address and the crew's primary address; a failed lookup has
            // already shown its own alert, so this just returns.
            if (!string.IsNullOrWhiteSpace(_userEmailAddress) && CrewPersonalHeaderDetails != null
                && CrewPersonalHeaderDetails.Entity != null &&
                !string.IsNullOrWhiteSpace(CrewPersonalHeaderDetails.Entity.PrimaryEmailId))
            {
                // A missing Outlook installation gives a warning instead of an attempt to open the
                // mail.
                if (!OutlookMailHelper.IsOutlookInstalled())
                {
                    VMService.DialogService.AlertOnUI(MessageType.WarningMessageType, "Email sending failed because Outlook is not configured on your system.");
                }
                else
                {
                    // The logged-in user's address and the crew's primary address are passed
                    // first, followed by an empty string and the body text.
                    OutlookMailHelper.OpenMail(_userEmailAddress, CrewPersonalHeaderDetails.Entity.PrimaryEmailId, string.Empty, body, false, null);
                }
            }
        }

        /// <summary>
        /// Gets the current user.
        /// </summary>
        /// <returns></returns>
        private async Task GetCurrentUser()
        {
            // Balanced by RemoveIsBusy in the finally block, so the indicator clears even if the
            // call is cancelled.
            AddIsBusy();

            User user = null;
            // The current cancellation token is released and a fresh one created before the await.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // A cancelled call leaves user null, which leads to the error alert below.
                user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
                // Do nothing, just continue gracefully
            }
            finally
            {
                RemoveIsBusy();
            }

            if (user != null)
            {
                // Stored in a field for GetUserEmailDetail; on failure the field keeps whatever
                // value it held before.
                _userId = user.UserId;
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.ErrorMessageType, "Could not get logged in user.");
            }
        }

        /// <summary>
        /// Gets the user email detail.
        /// </summary>
        /// <returns></returns>
        private async Task GetUserEmailDetail()
        {
            AddIsBusy();
            UserDetailMain userEmailDetail = null;
            // As in GetCurrentUser, the current token is replaced, and the new one is passed to
            // the server call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // With no user id the call is skipped, userEmailDetail stays null and the error
                // alert is shown.
                if (!string.IsNullOrWhiteSpace(_userId))
                {
                    userEmailDetail = await VMService.DataService.SSSharedAPI.GetUserDetailById(_userId, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Do nothing, just continue gracefully
            }
            finally
            {
                RemoveIsBusy();
            }

            if (userEmailDetail != null)
            {
                // On failure _userEmailAddress is not cleared, so an address from an earlier
                // successful lookup can still be used by OpenOutlookApplication.
                _userEmailAddress = userEmailDetail.EmailId;
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.ErrorMessageType, "Could not get logged in user's email details.");
            }
        }

        /// <summary>
        /// Navigates to crew contract.
        /// </summary>
        private void NavigateToCrewContract()
        {
            // Navigates only when the crew has a non-blank permanent contract id and a non-blank
            // crew id; otherwise it does nothing.
            if (CrewPersonalHeaderDetails != null && CrewPersonalHeaderDetails.Entity != null &&
              !string.IsNullOrWhiteSpace(CrewPersonalHeaderDetails.Entity.CrewPermanentContractId)
              && _crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId))
            {
                // The request item asks the contract view to come back to the Documents tab,
                // Contracts sub-tab.
                var requestParam = new CrewWorkingListViewModel(NavigationContext)
                {
                    CrewId = _crewDetails.Entity.CrewId,
                    CrewForeName = _crewDetails.Entity.CrewForeName,
                    CrewSurName = _crewDetails.Entity.CrewSurName,
                    TabToBeSelected = CrewBioDataTab.Documents,
                    SubTabToBeSelected = CrewBioDataSubTab.Contracts
                };
                VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(_crewDetails.Entity.CrewId, null, null,
                    CrewPersonalHeaderDetails.Entity.CrewPermanentContractId, NavigationContext, true, requestParam);
            }
        }

        #region Event Channels

        /// <summary>
        /// Called when [mobilisation working list selected].
        /// </summary>
        /// <param name="contextId">The context id.</param>
        private void OnMobilisationWorkingListSelected(string contextId)
        {
            // Acts only when the event's context id matches this view's context, so other open
            // views ignore it, and the Crew security key grants permission.
            if (!string.IsNullOrWhiteSpace(contextId) && NavigationContext != null && Equals(contextId, NavigationContext.ID) && VMService.ModuleService.GetSecurityKey("Crew",
          "7EF5F8F4-2768-4123-8C20-CCB01A9A6A62").Permission)
            {
                // Reloads the tab with its existing parameter before selecting it, so it shows
                // current data when it appears.
                _mobilisationTab.NavigateRefresh(_mobilisationTab.Parameter);
                _mobilisationTab.IsSelected = true;

            }
        }

        /// <summary>
        /// Called when [standard working list selected].
        /// </summary>
        /// <param name="contextId">The context id.</param>
        private void OnStandardWorkingListSelected(string contextId)
        {
            // Uses the same context and security checks as the mobilisation handler, and then
            // refreshes and selects the summary tab.
            if (!string.IsNullOrWhiteSpace(contextId) && NavigationContext != null && Equals(contextId, NavigationContext.ID) && VMService.ModuleService.GetSecurityKey("Crew",
          "7EF5F8F4-2768-4123-8C20-CCB01A9A6A62").Permission)
            {
                _summaryTab.NavigateRefresh(_summaryTab.Parameter);
                _summaryTab.IsSelected = true;

            }
        }

        /// <summary>
        /// Called when [banking tab selected].
        /// </summary>
        /// <param name="contextId">The context id.</param>
        private void OnBankingTabSelected(string contextId)
        {
            // Same pattern as the other handlers, checked against a different security key.
            if (!string.IsNullOrWhiteSpace(contextId) && NavigationContext != null && Equals(contextId, NavigationContext.ID)
                && VMService.ModuleService.GetSecurityKey("Crew",
          "E2501A01-6EA3-4DA7-AC36-B1BD85D0A63F").Permission)
            {
                _bankingTab.NavigateRefresh(_bankingTab.Parameter);
                _bankingTab.IsSelected = true;

            }
        }

        /// <summary>
        /// Called when [NOK sub tab selected].
        /// </summary>
        /// <param name="contextId">The context id.</param>
        private void OnNokSubTabSelected(string contextId)
        {
            // Unlike the handlers above, this check uses IsNullOrEmpty, so a whitespace-only id
            // gets as far as the Equals comparison.
            if (!String.IsNullOrEmpty(contextId) && NavigationContext != null && Equals(contextId, NavigationContext.ID)
                && VMService.ModuleService.GetSecurityKey("Crew",
          "3E943F64-747E-4760-A097-6F6F8CA5B32C").Permission)
            {
                var helperWrapper = new BaseScrollItem<CrewWorkingListViewModel>();
                // Builds a new working-list item from the personal tab's current entity;
                // helperWrapper and preparedHelperWrapper refer to the same object.
                helperWrapper.Entity = new CrewWorkingListViewModel(_personalTab.Parameter.Entity, NavigationContext);
                var preparedHelperWrapper = helperWrapper;
                preparedHelperWrapper.Entity.SubTabToBeSelected = CrewBioDataSubTab.NextOfKin;
                // Sets the Next of Kin sub-tab on the personal tab before the refresh, so the
                // reload opens on it.
                _personalTab.SetProperties(preparedHelperWrapper);
                _personalTab.NavigateRefresh(_personalTab.Parameter);
                _personalTab.IsSelected = true;

            }
        }

        /// <summary>
        /// Called when [policy assignment tab selected].
        /// </summary>
        /// <param name="contextId">The context id.</param>
        private void OnPolicyAssignmentTabSelected(string contextId)
        {
            if (!String.IsNullOrEmpty(contextId) && NavigationContext != null && Equals(contextId, NavigationContext.ID)
                && VMService.ModuleService.GetSecurityKey("Crew",
          "A10ACE9E-5D0A-4832-A962-EB5153B0187E").Permission)
            {
                var helperWrapper = new BaseScrollItem<CrewWorkingListViewModel>();
                // Copies the documents tab's current entity and marks the Policy sub-tab before
                // refreshing and selecting that tab.
                helperWrapper.Entity = new CrewWorkingListViewModel(_documentsTab.Parameter.Entity, NavigationContext);
                var preparedHelperWrapper = helperWrapper;
                preparedHelperWrapper.Entity.SubTabToBeSelected = CrewBioDataSubTab.Policy;
                _documentsTab.SetProperties(preparedHelperWrapper);
                _documentsTab.NavigateRefresh(_documentsTab.Parameter);
                _documentsTab.IsSelected = true;

            }
        }

        /// <summary>
        /// Called when [briefing sub tab selected].
        /// </summary>
        /// <param name="contextId">The context id.</param>
        private void OnBriefingSubTabSelected(string contextId)
        {
            if (!String.IsNullOrEmpty(contextId) && NavigationContext != null && Equals(contextId, NavigationContext.ID)
                && VMService.ModuleService.GetSecurityKey("Crew",
          "9A20E598-0407-45C7-B15C-F77957CE98DA").Permission)
            {
                var helperWrapper = new BaseScrollItem<CrewWorkingListViewModel>();
                // Copies the mobilisation tab's current entity and marks the Briefing sub-tab
                // before refreshing and selecting that tab.
                helperWrapper.Entity = new CrewWorkingListViewModel(_mobilisationTab.Parameter.Entity, NavigationContext);
                var preparedHelperWrapper = helperWrapper;
                preparedHelperWrapper.Entity.SubTabToBeSelected = CrewBioDataSubTab.Briefing;
                _mobilisationTab.SetProperties(preparedHelperWrapper);
                _mobilisationTab.NavigateRefresh(_mobilisationTab.Parameter);
                _mobilisationTab.IsSelected = true;

            }
        }

        /// <summary>
        /// Called when [documents tab selected].
        /// </summary>
        /// <param name="contextId">The context id.</param>
        private void OnDocumentsTabSelected(string contextId)
        {
            if (!String.IsNullOrEmpty(contextId) && NavigationContext != null && Equals(contextId, NavigationContext.ID)
                && VMService.ModuleService.GetSecurityKey("Crew",
          "E752FC7C-5889-4E92-A4FA-0B4DEFAF8E35").Permission)
            {
                // Refreshes with the tab's existing parameter, so no sub-tab is forced here.
                _documentsTab.NavigateRefresh(_documentsTab.Parameter);
                _documentsTab.IsSelected = true;

            }
        }

        /// <summary>
        /// Called when [training needs tab selection and add requested].
        /// </summary>
        /// <param name="requestParam">The request param.</param>
        private void OnTrainingNeedsTabSelectionAndAddRequested(CrewNavParam requestParam)
        {
            // Here the matching context id comes from requestParam.ParentId, and three separate
            // Crew security keys must all grant permission; a null training tab also blocks the
            // handler.
            if (requestParam != null && !String.IsNullOrEmpty(requestParam.ParentId) && NavigationContext != null &&
                Equals(requestParam.ParentId, NavigationContext.ID) && _trainingTab != null && VMService.ModuleService.GetSecurityKey("Crew",
          "9727C621-D3F9-4A94-BBF1-8CF7ACC45BAD").Permission && VMService.ModuleService.GetSecurityKey("Crew",
          "49B1CA4B-C1E3-4081-A58E-15736697F65F").Permission && VMService.ModuleService.GetSecurityKey("Crew",
          "1D0C7C30-3BAB-4C2F-BF52-BB7DF70F5254").Permission)
            {
                var seaCourseDetailsViewModel = _trainingTab;
                var wrapperHelper = new BaseScrollItem<CrewWorkingListViewModel>();
                // The entity is built from the documents tab's parameter, not the training tab's,
                // and carries requestParam.SetId as ServiceId, with the sea course sub-tab
                // selected.
                wrapperHelper.Entity =
                    new CrewWorkingListViewModel(_documentsTab.Parameter.Entity, NavigationContext)
                    {
                        ServiceId = requestParam.SetId,
                        SubTabToBeSelected = CrewBioDataSubTab.SeaCourseDetails
                    };

                // Unlike the other handlers, no NavigateRefresh follows; the training tab gets the
                // new properties and is then only selected.
                seaCourseDetailsViewModel.SetProperties(wrapperHelper);

                _trainingTab.IsSelected = true;

            }
        }
        #endregion
        #endregion
        #endregion
    }
}
