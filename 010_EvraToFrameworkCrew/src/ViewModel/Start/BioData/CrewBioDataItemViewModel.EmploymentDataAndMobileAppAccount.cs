/*
 * Routes sub-tab navigation requests to this crew bio-data view's tabs, loads employment, waiver,
 * wage and payment-card data for the current crew member, and handles registering and managing the
 * crew member's mobile app account. Each navigation handler acts only when the request carries
 * this view's navigation context ID and two module security keys both grant permission; it then
 * sets the target tab's parameter and selects the tab. The data loaders all require _crewDetails
 * to hold a non-blank CrewId, wrap service calls in AddIsBusy/RemoveIsBusy, and ignore
 * cancellation, so a cancelled load keeps the previous value. The payment-card summary relies on
 * _cardPaymentAttributeColorCodeDetail, which GetCrewStatusColorCodesAsync fills; while that list
 * is empty or null, no summary is built. A successful registration and a save in the
 * manage-account view both reach CrewMobileAccountSaveExecuted, which reloads the header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.BioData;
using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels;
using EvraTo.Framework.Resource.Properties;

namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    public partial class CrewBioDataItemViewModel : DetailViewModel
    {
        #region Command Handlers
        /// <summary>
        /// Opens the mobilisation tab on its progress-details sub-tab. Comparing contextId with
        /// NavigationContext.ID keeps other open detail views from reacting to the same request.
        /// Nothing happens when contextId is empty, the tab is absent, or either security key lacks
        /// permission.
        /// </summary>
        private void OnCentralisedRequestTabSelectionRequested(string contextId)
        {
            if (!string.IsNullOrEmpty(contextId) && NavigationContext != null && Equals(contextId, NavigationContext.ID) && _mobilisationTab != null && VMService.ModuleService.GetSecurityKey("Crew", "F8016280-232D-40C3-80D7-06C050154AB8").Permission && VMService.ModuleService.GetSecurityKey("Crew", "A10007A4-903C-4218-8A5C-D1CC25168D48").Permission)
            {
                // The parameter carrying SubTabToBeSelected is set before IsSelected, so the
                // requested sub-tab is already in place when selection takes effect.
                _mobilisationTab.SetProperties(new BaseScrollItem<CrewWorkingListViewModel>(new CrewWorkingListViewModel { SubTabToBeSelected = CrewBioDataSubTab.MobilisationProgressDetailsSubTab }));
                _mobilisationTab.IsSelected = true;
            }
        }

        /// <summary>
        /// Setting _printActions to null and raising PrintActions makes bindings read the property
        /// again. The one-millisecond delay yields before CanExecuteChanged is raised on the print
        /// command. Because the method is async void, its exceptions cannot reach a caller.
        /// </summary>
        private async void OnMobChecklistTabSelectionChanged()
        {
            _printActions = null;
            RaisePropertyChanged(() => PrintActions);
            await Task.Delay(1);
            _printMobChecklistRptCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Opens the personal tab on its address sub-tab. The new CrewWorkingListViewModel is built
        /// from the tab's current parameter entity and this view's navigation context, and CrewId
        /// is taken from the request.
        /// </summary>
        private void OnAddressAndContactsSubTabRequested(CrewNavParam requestParam)
        {
            if (requestParam != null && !string.IsNullOrEmpty(requestParam.ParentId) && NavigationContext != null && Equals(requestParam.ParentId, NavigationContext.ID) && _personalTab != null && VMService.ModuleService.GetSecurityKey("Crew", "633F8232-61E0-4B56-95EF-254BDC59BB7D").Permission && VMService.ModuleService.GetSecurityKey("Crew", "0DE9B708-C26E-4EDF-8094-83983D4DF5E1").Permission)
            {
                _personalTab.SetProperties(new BaseScrollItem<CrewWorkingListViewModel> { Entity = new CrewWorkingListViewModel(_personalTab.Parameter.Entity, NavigationContext) { CrewId = requestParam.CrewId, SubTabToBeSelected = CrewBioDataSubTab.AddressDetailsSubTab } });
                _personalTab.IsSelected = true;
            }
        }
        /// <summary>
        /// Opens the banking tab on the payment-card sub-tab. It shares its first security key with
        /// OnAllotmentsSubTabRequested; the two handlers differ only in the second key and the
        /// sub-tab they select.
        /// </summary>
        private void OnPaymentCardSubTabRequested(CrewNavParam requestParam)
        {
            if (requestParam != null && !string.IsNullOrEmpty(requestParam.ParentId) && NavigationContext != null && Equals(requestParam.ParentId, NavigationContext.ID) && _personalTab != null && VMService.ModuleService.GetSecurityKey("Crew", "E2501A01-6EA3-4DA7-AC36-B1BD85D0A63F").Permission && VMService.ModuleService.GetSecurityKey("Crew", "2B94A57D-3925-4D86-83A7-F88A6CC2A7E5").Permission)
            {
                _bankingTab.SetProperties(new BaseScrollItem<CrewWorkingListViewModel> { Entity = new CrewWorkingListViewModel(_bankingTab.Parameter.Entity, NavigationContext) { CrewId = requestParam.CrewId, SubTabToBeSelected = CrewBioDataSubTab.PaymentCardDetailssSubTab } });
                _bankingTab.IsSelected = true;
            }
        }
        /// <summary>
        /// Opens the banking tab on the payroll-configuration sub-tab for the requested crew
        /// member, under the same context-ID check as the other sub-tab handlers.
        /// </summary>
        private void OnAllotmentsSubTabRequested(CrewNavParam requestParam)
        {
            if (requestParam != null && !string.IsNullOrEmpty(requestParam.ParentId) && NavigationContext != null && Equals(requestParam.ParentId, NavigationContext.ID) && _personalTab != null && VMService.ModuleService.GetSecurityKey("Crew", "E2501A01-6EA3-4DA7-AC36-B1BD85D0A63F").Permission && VMService.ModuleService.GetSecurityKey("Crew", "14768E7E-DB61-463C-AA8A-EF13EC7C68AB").Permission)
            {
                _bankingTab.SetProperties(new BaseScrollItem<CrewWorkingListViewModel> { Entity = new CrewWorkingListViewModel(_bankingTab.Parameter.Entity, NavigationContext) { CrewId = requestParam.CrewId, SubTabToBeSelected = CrewBioDataSubTab.PayrollConfigurationSubTab } });
                _bankingTab.IsSelected = true;
            }
        }

        #endregion


        #region Data Methods
        /// <summary>
        /// Loads the full-time employment detail and then, only when one exists, the active
        /// permanent wage; otherwise it clears the wage. If the CrewId guard fails, the second step
        /// still checks whatever CrewFullTimeEmploymentDetail already holds. The wage loader
        /// repeats the same guard, so in that case it does nothing.
        /// </summary>
        private async Task GetFullTimeEmploymentDetailAsync(CancellationToken token)
        {
            if (_crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId))
            {
                AddIsBusy();
                try
                {
                    CrewFullTimeEmploymentDetail = await VMService.DataService.CrewingDataserviceAPI.GetFullTimeEmploymentDetail(_crewDetails.Entity.CrewId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (CrewFullTimeEmploymentDetail != null)
            {
                // The same token is passed on, so a single cancellation stops both loads.
                await GetCrewPermanentEmploymentActiveWage(token);
            }
            else
            {
                CrewPermanentEmployWageDetails = null;
            }
        }
        /// <summary>
        /// Stores the number of active waivers in ActiveWaiverCount. If the call is cancelled, the
        /// previous count remains.
        /// </summary>
        private async Task GetCrewWaiverCountAsync(CancellationToken token)
        {
            if (_crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId))
            {
                AddIsBusy();
                try
                {
                    ActiveWaiverCount = await VMService.DataService.CrewingDataserviceAPI.GetCrewActiveWaiverCount(_crewDetails.Entity.CrewId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Fills CrewPermanentEmployWageDetails. It is called from GetFullTimeEmploymentDetailAsync
        /// only after an employment detail has been found.
        /// </summary>
        private async Task GetCrewPermanentEmploymentActiveWage(CancellationToken token)
        {
            if (_crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId))
            {
                AddIsBusy();
                try
                {
                    CrewPermanentEmployWageDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewPermanentEmploymentActiveWage(_crewDetails.Entity.CrewId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Builds the payment-card summary from three lookups: the latest crew attribute, the
        /// payroll card records, and the bank of the first card record. Together they decide the
        /// label, the status fields and the background colour.
        /// </summary>
        private async Task GetCrewAttributeFilterAsync(CancellationToken token)
        {
            if (_crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId))
            {
                // Clearing the summary first means a crew member with no qualifying attribute and
                // no registered card ends up with a null summary, not the previous crew member's.
                if (CrewPaymentCardDetail != null)
                {
                    CrewPaymentCardDetail = null;
                }
                List<CrewAttributeDetailsResponse> response = await GetCrewAttributeDetailsAsync(token);
                // Only the attribute with the latest AtbValueDate counts. For example, with two
                // records, the one with the later date decides the label.
                CrewAttributeDetailsResponse crewAttribute = (response != null && response.Any()) ? response.OrderByDescending(x => x.AtbValueDate).First() : null;

                List<CrewPayrollCardDetailsResponse> paymentCardResponse = await GetCrewPayrollCardDetailsAsync(token);

                List<CrewAllotmentsBankDetailsResponse> crewAllotmentBankDetails = null;

                // Only the first card record's BankId is used to look up the provider name.
                if (paymentCardResponse != null && paymentCardResponse.Any() && !string.IsNullOrWhiteSpace(paymentCardResponse.FirstOrDefault().BankId))
                {
                    var bankIds = new List<string> { paymentCardResponse.FirstOrDefault().BankId };
                    crewAllotmentBankDetails = await GetCrewAllotmentsBankDetailsAsync(token, bankIds);
                }

                // Without colour codes the method stops here, and CrewPaymentCardDetail stays
                // null.
                if (_cardPaymentAttributeColorCodeDetail != null && _cardPaymentAttributeColorCodeDetail.Any())
                {
                    string colorCodeId = null;
                    string payAgreed = "Pay Agreed";
                    string payDeclined = "Pay Declined";

                    // A crew attribute takes precedence over the card registration state. An
                    // attribute that is neither of the two checked below leaves a summary that has
                    // a date and provider but no label and no colour, and no change notification
                    // is raised for it.
                    if (crewAttribute != null)
                    {
                        CrewPaymentCardDetail = new CrewPaymentCardDetail();
                        CrewPaymentCardDetail.AtbValueDate = crewAttribute.AtbValueDate;
                        CrewPaymentCardDetail.ProviderName = (crewAllotmentBankDetails != null && crewAllotmentBankDetails.Any()) ? crewAllotmentBankDetails.FirstOrDefault().BankName : null;
                        // A "card not issued" attribute shows as "Pay Declined" with the Declined
                        // colour, and no card status or registration date is copied.
                        if (crewAttribute.AttId == CrewAttributesType.PaymentCardNotIssued.GetCachedKey())
                        {
                            CrewPaymentCardDetail.PaymentCardAttribute = payDeclined;
                            colorCodeId = PaymentCardStatus.Declined.GetCachedKey();
                        }
                        else if (crewAttribute.AttId == CrewAttributesType.PayAgreed.GetCachedKey())
                        {
                            // For a pay-agreed attribute, the Agreed colour is used only when the
                            // first card record is registered. Any other status, or having no card
                            // records, gives InProgress.
                            CrewPaymentCardDetail.PaymentCardAttribute = payAgreed;
                            if (paymentCardResponse != null && paymentCardResponse.Any())
                            {
                                CrewPaymentCardDetail.PaymentCardStatus = paymentCardResponse.FirstOrDefault().RegistrationStatusDesc;
                                CrewPaymentCardDetail.RegistrationOn = paymentCardResponse.FirstOrDefault().RegistrationOn;
                                colorCodeId = paymentCardResponse.FirstOrDefault().RegistrationStatusId == PaymentCardRegistrationStatus.Registered.GetCachedKeyInt() ? PaymentCardStatus.Agreed.GetCachedKey() : PaymentCardStatus.InProgress.GetCachedKey();
                            }
                            else
                            {
                                colorCodeId = PaymentCardStatus.InProgress.GetCachedKey();
                            }
                        }
                    }
                    else if (paymentCardResponse != null && paymentCardResponse.Any() && paymentCardResponse.Any(x => x.RegistrationStatusId == PaymentCardRegistrationStatus.Registered.GetCachedKeyInt()))
                    {
                        // With no attribute, any registered card record counts as agreed. The
                        // status text and registration date still come from the first record, even
                        // when the registered record is a later one.
                        CrewPaymentCardDetail = new CrewPaymentCardDetail();
                        CrewPaymentCardDetail.ProviderName = (crewAllotmentBankDetails != null && crewAllotmentBankDetails.Any()) ? crewAllotmentBankDetails.FirstOrDefault().BankName : null;
                        CrewPaymentCardDetail.PaymentCardAttribute = payAgreed;
                        CrewPaymentCardDetail.PaymentCardStatus = paymentCardResponse.FirstOrDefault().RegistrationStatusDesc;
                        CrewPaymentCardDetail.RegistrationOn = paymentCardResponse.FirstOrDefault().RegistrationOn;
                        colorCodeId = PaymentCardStatus.Agreed.GetCachedKey();
                    }

                    // The change notification is raised only when a colour was chosen, together
                    // with the colour update.
                    if (!string.IsNullOrWhiteSpace(colorCodeId))
                    {
                        PaymentCardStatusColorCode = _cardPaymentAttributeColorCodeDetail.FirstOrDefault(x => x.ColorCodeId == colorCodeId).BackgroundColor;
                        RaisePropertyChanged(() => CrewPaymentCardDetail);
                    }
                }
            }
        }
        /// <summary>
        /// Requests colour codes for the single _cardPaymentAttribute key. If the request is
        /// cancelled, the earlier list stays in place.
        /// </summary>
        private async Task GetCrewStatusColorCodesAsync(CancellationToken token)
        {
            try
            {
                _cardPaymentAttributeColorCodeDetail = await VMService.DataService.CrewingDataserviceAPI.GetCrewStatusColorCodes(new List<string> { _cardPaymentAttribute }, token);
            }
            catch (OperationCanceledException)
            {
            }
        }
        #endregion

        #region Helpers Methods
        /// <summary>
        /// The value argument is ignored. The reload runs without being awaited, on a token from
        /// CreateCurrentCancelationToken, while the other refresh helpers use
        /// GetCurrentCancellationToken.
        /// </summary>
        private void ReloadCrewAttributeDetails(string value)
        {
            _ = GetCrewAttributeFilterAsync(CreateCurrentCancelationToken());
        }
        /// <summary>
        /// refreshAfterSave is ignored. Both employment loads start together on one shared token,
        /// and the method returns to its caller at the first await.
        /// </summary>
        private async void RefreshGetFullTimeEmploymentDetail(bool refreshAfterSave)
        {
            CancellationToken token = GetCurrentCancellationToken();
            await Task.WhenAll(CrewEmploymentDetails(token), GetFullTimeEmploymentDetailAsync(token));
        }

        /// <summary>
        /// The dispensation argument is ignored; only the active waiver count is reloaded.
        /// </summary>
        private void RefreshDispensationDetails(CrewDispensationDetailViewModel dispensation)
        {
            _ = GetCrewWaiverCountAsync(GetCurrentCancellationToken());
        }
        #endregion

        #region Register/Manage Mobile App Account
        /// <summary>
        /// Registration is offered only to a crew member who is not yet a mobile user. This is the
        /// opposite of CanNavigateManageCrewMobileAccount.
        /// </summary>
        private bool CanRegisterMobileAppAccount()
        {
            return CrewPersonalHeaderDetails != null && !CrewPersonalHeaderDetails.IsCrewMobileUser && _crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId);
        }
        private async void RegisterMobileAppAccount()
        {
            if (CanRegisterMobileAppAccount())
            {
                // The user confirms before any field checks, so missing data is reported only
                // after the user has agreed to register.
                var isRegister = await NavigationHelper.GetConfirmationFromUserAsync("Do you want to register the mobile app account?");
                if (isRegister)
                {
                    // The case where both fields are missing is checked first, so the user sees
                    // one combined message instead of only the first problem.
                    if (!CrewPersonalHeaderDetails.CrewDob.HasValue && string.IsNullOrWhiteSpace(CrewPersonalHeaderDetails.PrimaryEmailId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Crew DOB and primary email are missing for registration.");
                    }
                    else if (!CrewPersonalHeaderDetails.CrewDob.HasValue)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Crew DOB is missing for registration.");
                    }
                    else if (string.IsNullOrWhiteSpace(CrewPersonalHeaderDetails.PrimaryEmailId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Crew primary email is missing for registration.");
                    }
                    else
                    {
                        // The response stays null when the call is cancelled, and the code below
                        // then shows the generic failure message.
                        SeafarerResult<ApiClientUser> response = null;
                        try
                        {
                            AddIsBusy();
                            response = await VMService.DataService.CrewNotificationService.ActivateUser(new CrewIdentifierRequest { CrewId = _crewDetails.Entity.CrewId }, GetCurrentCancellationToken());
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                        if (response != null && response.Success)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Crew successfully registered on mobile app.");
                            // After the fixed success notice, a second dialog shows the message
                            // returned by the service.
                            VMService.DialogService.Alert(new DialogParameters { Content = response.Message });
                            // Passing true makes the handler reload the header, so
                            // IsCrewMobileUser changes and the register and manage commands switch
                            // availability.
                            CrewMobileAccountSaveExecuted(true, null);
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, response != null ? response.Message : "Failed to register crew on mobile app.");
                        }
                    }
                }
            }
        }
        private bool CanNavigateManageCrewMobileAccount()
        {
            return CrewPersonalHeaderDetails != null && CrewPersonalHeaderDetails.IsCrewMobileUser && _crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId);
        }
        private void NavigateManageCrewMobileAccountView()
        {
            if (CanNavigateManageCrewMobileAccount())
            {
                // SaveExecuted hands this view's callback to the manage-account view, so saving
                // there can trigger a header reload here.
                CrewNavParam requestParam = new CrewNavParam() { CrewId = _crewDetails.Entity.CrewId, IsDeregistered = CrewPersonalHeaderDetails.IsDeregistered, SaveExecuted = CrewMobileAccountSaveExecuted };
                VMService.ModuleNavigationService.Crew.NavigateManageCrewMobileAccountView(NavigationContext, requestParam);
            }
        }
        /// <summary>
        /// Only isRefreshHeader is used; temp is ignored, and false does nothing.
        /// </summary>
        private async void CrewMobileAccountSaveExecuted(bool isRefreshHeader, object temp)
        {
            if (isRefreshHeader)
            {
                await UpdateCrewHeaderDetailsAsync();
            }
        }
        #endregion
    }
}
