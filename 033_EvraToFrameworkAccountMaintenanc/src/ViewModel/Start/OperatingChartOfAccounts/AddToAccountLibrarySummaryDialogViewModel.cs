/*
 * Builds the editable account wrapper shown in the add or edit summary popup. Refresh first loads
 * the "AccountMaster" table attributes, then branches on the exact runtime type of the parameter.
 * An account view model with an id is reloaded from the library for editing, and one without an id
 * gets an empty new account. A request view model seeds a new account from the request's fields
 * and chart type. Afterwards the wrapper's start state is marked and a Closed handler is attached;
 * Cleanup releases the wrapper and detaches that handler.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module;
using System;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations;
using Enumerations = EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class AddToAccountLibrarySummaryDialogViewModel : BaseNavigationViewModel
    {
        #region Properties
        private AccountMasterMainWrapperViewModel _accountDetails;

        /// <summary>
        /// Account details of this view
        /// </summary>
        public AccountMasterMainWrapperViewModel AccountDetails
        {
            get
            {
                return _accountDetails;
            }
            set
            {
                Set(() => AccountDetails, ref _accountDetails, value);
            }
        }

        #endregion

        public AddToAccountLibrarySummaryDialogViewModel()
            : base("Add Summary", "Add Summary", null)
        {
            // Design-time only: fills a non-editing wrapper with sample values so the designer
            // shows populated fields; at run time the wrapper is built in Refresh instead.
            if (IsInDesignMode)
            {
                // Code runs in expression designer
                AccountDetails = new AccountMasterMainWrapperViewModel(new AccountMasterMain(), NavigationContext, Enumerations.Accounts.AccountType.Operating, null, isEdit: false, attributeManager: null, closePopup: CloseAfterSave);

                AccountDetails.AccId = "1234";
                AccountDetails.AccPosting = "Posting";
                AccountDetails.AccDesc = "test description";
                AccountDetails.AccType = "Asset";
                AccountDetails.AccCoyTypeVship = "Entity";
                AccountDetails.AccCurrType = "Base currency";
            }
        }

        /// <summary>
        /// Clears the dirty flags on close, first on the wrapper if one exists and then on this
        /// view model itself.
        /// </summary>
        private void AddToAccountLibrarySummaryDialogView_Closed(object sender, EventArgs eventArgument)
        {
            if (AccountDetails != null)
            {
                AccountDetails.ClearIsDirty();
            }

            ClearIsDirty();
        }

        protected override async void Refresh(object parameter)
        {
            // Stays null when the attribute call is canceled, and then every branch below passes a
            // null attribute manager to the wrapper.
            List<TableAttribute> serviceAttributes = null;

            try
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelationToken = CreateCurrentCancelationToken();

                // Only cancellation is swallowed here; any other exception escapes this async void
                // method.
                List<TableAttribute> lstTableAttributes = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("AccountMaster", cancelationToken);

                serviceAttributes = lstTableAttributes;
            }
            catch (OperationCanceledException ex) { }
            finally
            {
                RemoveIsBusy();
            }

            // Compares exact types with GetType, so an instance of a subclass of either view model
            // matches neither branch and no wrapper is built.
            if (parameter != null && parameter.GetType() == typeof(AccountMasterMainViewModel))
            {
                AccountMasterMain accountDetails = null;

                AccountMasterMainViewModel accountVM = parameter as AccountMasterMainViewModel;

                // A non-blank AccId selects the edit path and renames the dialog; a null or blank
                // id falls to the new-account branch.
                if (accountVM != null && !string.IsNullOrWhiteSpace(accountVM.AccId))
                {
                    Title = "Edit Summary";
                    Description = "Edit Summary";

                    ReleaseCurrentCancelationToken();
                    var cancelationToken = CreateCurrentCancelationToken();

                    try
                    {
                        AccountMasterMain res = await VMService.DataService.AccountsServiceCoreAPI.GetAccountCodeLibraryDetails(accountVM.AccId, cancelationToken);

                        accountDetails = res;
                    }
                    catch (OperationCanceledException ex) { }

                    if (accountDetails != null)
                    {
                        // The attribute manager is seeded with the stored AccAttribute bit value,
                        // or 0 when it is null. If the fetch was canceled or returned null,
                        // AccountDetails keeps whatever value it had before.
                        AccountDetails = new AccountMasterMainWrapperViewModel(accountDetails, NavigationContext, Enumerations.Accounts.AccountType.Operating, null, isEdit: true, attributeManager: serviceAttributes == null ? null : new AttributeManager<Enumerations.Accounts.VesselTypeAttribute>(serviceAttributes, accountDetails.AccAttribute.HasValue ? accountDetails.AccAttribute.Value : 0), closePopup: CloseAfterSave);
                    }
                    cancelationToken = new System.Threading.CancellationToken();
                }
                else
                {
                    AccountDetails = new AccountMasterMainWrapperViewModel(new AccountMasterMain(), NavigationContext, Enumerations.Accounts.AccountType.Operating, null, isEdit: false, attributeManager: serviceAttributes == null ? null : new AttributeManager<Enumerations.Accounts.VesselTypeAttribute>(serviceAttributes), closePopup: CloseAfterSave);
                }

                accountDetails = null;
                accountVM = null;
            }
            else if (parameter != null && parameter.GetType() == typeof(AccountRequestMainViewModel))
            {
                AccountRequestMainViewModel acr = parameter as AccountRequestMainViewModel;

                if (acr != null)
                {
                    AccountMasterMain accMaster = new AccountMasterMain();
                    accMaster.AccId = acr.AccId;
                    accMaster.AccDesc = acr.AcrAccdescription;
                    accMaster.AccCoyTypeVship = acr.ChartHeaderCoyType;

                    if (!string.IsNullOrWhiteSpace(acr.AcrAcctypeDesc))
                    {
                        // Converts the request's type description to an enum item name, parses
                        // that name into ChartDetailAccountType, and stores the item's key value;
                        // Enum.Parse throws if the name is not a member.
                        accMaster.AccType = EnumsHelper.GetKeyValue<ChartDetailAccountType>((ChartDetailAccountType)Enum.Parse(typeof(ChartDetailAccountType), EnumsHelper.GetEnumItemFromDescription(typeof(Enumerations.Accounts.ChartDetailAccountType), acr.AcrAcctypeDesc)));
                    }

                    AttributeManager<Enumerations.Accounts.VesselTypeAttribute> serviceAttributeMgr = serviceAttributes == null ? null : new AttributeManager<Enumerations.Accounts.VesselTypeAttribute>(serviceAttributes);

                    // The request's chart type is compared with the key value of each of Dry, Wet
                    // and LPG. Each match adds that attribute. A chart type matching none leaves
                    // the manager with only the service attributes. A null manager skips all three
                    // checks.
                    if (serviceAttributeMgr != null && acr.ChartHeaderChartType == EnumsHelper.GetKeyValue(Enumerations.Accounts.VesselTypeAttribute.Dry))
                    {
                        // dry
                        serviceAttributeMgr.AddAttribute(Enumerations.Accounts.VesselTypeAttribute.Dry);
                    }

                    if (serviceAttributeMgr != null && acr.ChartHeaderChartType == EnumsHelper.GetKeyValue(Enumerations.Accounts.VesselTypeAttribute.Wet))
                    {
                        // wet
                        serviceAttributeMgr.AddAttribute(Enumerations.Accounts.VesselTypeAttribute.Wet);
                    }

                    if (serviceAttributeMgr != null && acr.ChartHeaderChartType == EnumsHelper.GetKeyValue(Enumerations.Accounts.VesselTypeAttribute.LPG))
                    {
                        // LPG
                        serviceAttributeMgr.AddAttribute(Enumerations.Accounts.VesselTypeAttribute.LPG);
                    }

                    // Unlike the other branches, the request id is passed as the fourth argument,
                    // and the seeded account is still opened in non-edit mode.
                    AccountDetails = new AccountMasterMainWrapperViewModel(accMaster, NavigationContext, Enumerations.Accounts.AccountType.Operating, acr.AcrId, isEdit: false, attributeManager: serviceAttributeMgr, closePopup: CloseAfterSave);

                    accMaster = null;
                    serviceAttributeMgr = null;
                }

                acr = null;
            }

            // clear isDirty tag from initialization of values
            if (AccountDetails != null)
            {
                AccountDetails.SetStartMarkDirty();
            }

            // Attached after the wrapper is ready, so a close can clear the flags that
            // SetStartMarkDirty just set.
            this.Closed += AddToAccountLibrarySummaryDialogView_Closed;

            base.Refresh(parameter);
        }

        /// <summary>
        /// Calls the wrapper's own Cleanup before dropping the reference, then detaches the Closed
        /// handler added in Refresh, and finally runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (AccountDetails != null)
            {
                AccountDetails.Cleanup();
                AccountDetails = null;
            }
            this.Closed -= AddToAccountLibrarySummaryDialogView_Closed;
            base.Cleanup();
        }
    }
}
