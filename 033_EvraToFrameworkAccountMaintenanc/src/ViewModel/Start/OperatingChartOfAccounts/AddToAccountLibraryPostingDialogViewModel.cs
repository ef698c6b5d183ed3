/*
 * Runs a dialog that adds or edits an account-library posting. Refresh first loads the currency
 * lookups and the AccountMaster table attributes together. It then builds the AccountDetails
 * wrapper in one of three ways, chosen by the navigation parameter: an existing account, fetched
 * and then filled with operating charts and master-chart mappings; a blank new account; or an
 * account prefilled from an account request, with its charts locked. _attributeManager must be
 * loaded before any wrapper is built, because each wrapper gets an AttributeManager over it. The
 * Closed handler clears dirty state, and Cleanup drops the loaded data and detaches that handler.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class AddToAccountLibraryPostingDialogViewModel : BaseNavigationViewModel
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public AddToAccountLibraryPostingDialogViewModel()
            : base("Add Posting", "Add Posting")
        {
            // Designer-only sample data. The wrapper gets no attribute manager here, so it shows
            // no vessel-type attributes.
            if (IsInDesignMode)
            {
                AccountDetails = new AccountMasterMainWrapperViewModel(new AccountMasterMain(), Framework.Common.Services.Default.NavigationContext.DesignContext(), AccountType.Ledger, null, true, null, CloseAfterSave)
                {
                    AccId = "1234",
                    AccPosting = "Posting",
                    AccDesc = "test description",
                    AccType = "Asset",
                    AccCoyTypeVship = "Entity"
                };
            }
        }

        #endregion

        #region Members

        /// <summary>
        /// Table attributes for AccountMaster, set by PrepareAttributeManager during Refresh. While
        /// it is null, every wrapper is built with a null attribute manager and the request branch
        /// adds no vessel types.
        /// </summary>
        private List<TableAttribute> _attributeManager;

        #endregion

        #region Public Properties

        private AccountMasterMainWrapperViewModel _accountDetails;

        /// <summary>
        /// Refresh replaces this for each dialog mode. The chart loaders below write into it after
        /// their awaits, which is why each of them checks it for null first.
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

        private List<Lookup> _currencyList;

        /// <summary>
        /// Each item's Description is the identifier joined to the description by " - ". For
        /// example, identifier "USD" with description "US Dollar" gives "USD - US Dollar".
        /// </summary>
        public List<Lookup> CurrencyList
        {
            get
            {
                return _currencyList;
            }

            set
            {
                Set(() => CurrencyList, ref _currencyList, value);
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Runs in up to three phases: shared lookups, the account setup for the chosen mode, and
        /// master-chart finishing. Each phase releases the current token and creates a fresh one
        /// for its own loads. Because the method is async void, callers cannot await it, so code
        /// that runs after navigation must not assume AccountDetails is ready yet.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                // Both loads must finish before any wrapper is built, because the wrappers read
                // _attributeManager. A cancellation is swallowed, so the dialog still goes on with
                // whatever data did arrive.
                await Task.WhenAll(BindCurrency(cancelToken), PrepareAttributeManager(cancelToken))
                          .WithCatchCancellation();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on success and on cancellation alike, so every AddIsBusy here is matched by
                // a RemoveIsBusy.
                RemoveIsBusy();
            }

            // This is an exact type match. An instance of a subclass of either view model falls
            // through both branches and leaves AccountDetails as it was.
            if (parameter != null && parameter.GetType() == typeof(AccountMasterMainViewModel))
            {
                var existingAccount = parameter as AccountMasterMainViewModel;

                // A non-blank AccId means edit mode. A null or blank AccId means a new, empty
                // posting.
                if (existingAccount != null && !string.IsNullOrWhiteSpace(existingAccount.AccId))
                {
                    Title = "Edit Posting";
                    Description = "Edit Posting";
                    // Stays null if the fetch is cancelled. In that case no wrapper is built, and
                    // the chart loads further down are skipped.
                    AccountMasterMain response = null;

                    ReleaseCurrentCancelationToken();
                    var cancellationToken = CreateCurrentCancelationToken();
                    try
                    {
                        response = await VMService.DataService.AccountsServiceCoreAPI.GetAccountCodeLibraryDetails(existingAccount.AccId, cancellationToken);
                    }
                    catch (OperationCanceledException)
                    {
                    }

                    if (response != null)
                    {

                        // The account's stored attribute value seeds the AttributeManager, with 0
                        // used when AccAttribute has no value. The wrapper is built before the
                        // chart loads start, so their null checks on AccountDetails succeed.
                        AccountDetails = new AccountMasterMainWrapperViewModel(response, NavigationContext, AccountType.Ledger, null, true, (_attributeManager == null) ? null : new AttributeManager<VesselTypeAttribute>(_attributeManager, response.AccAttribute.HasValue ? response.AccAttribute.Value : 0), CloseAfterSave);

                        AddIsBusy();
                        ReleaseCurrentCancelationToken();
                        var cancelDetails = CreateCurrentCancelationToken();
                        try
                        {
                            // All five loads run at once and share the cancelDetails token. The
                            // four chart loaders set only counts and details.
                            // GetAccCodeChartMasterDetail alone sets the editable and available
                            // flags, so the concurrent loads do not write the same properties.
                            await Task.WhenAll(GetCargoOperatingChart(existingAccount.AccId, cancelDetails),
                                GetLeisureOperatingChart(existingAccount.AccId, cancelDetails),
                                GetOffshoreOperatingChart(existingAccount.AccId, cancelDetails),
                                GetEntityOperatingChart(existingAccount.AccId, cancelDetails),
                                GetAccCodeChartMasterDetail(existingAccount.AccId, response.AccDesc, cancelDetails)).WithCatchCancellation();
                        }
                        catch (OperationCanceledException)
                        { }
                        finally
                        {
                            RemoveIsBusy();
                        }
                    }
                }
                else
                {
                    // A new posting starts from an empty AccountMasterMain with no request id and
                    // no starting attribute value.
                    AccountDetails = new AccountMasterMainWrapperViewModel(new AccountMasterMain(), NavigationContext, AccountType.Ledger, null, false, (_attributeManager == null) ? null : new AttributeManager<VesselTypeAttribute>(_attributeManager), CloseAfterSave);

                    // No master mapping exists yet, so all four operating charts start out
                    // editable.
                    AccountDetails.IsCargoOperatingChartEditable = true;
                    AccountDetails.IsLeisureOperatingChartEditable = true;
                    AccountDetails.IsOffshoreOperatingChartEditable = true;
                    AccountDetails.IsEntityOperatingChartEditable = true;
                    // Only this branch hooks PropertyChanged, so only new postings refresh command
                    // state when the wrapper changes.
                    AccountDetails.PropertyChanged += AccountDetails_PropertyChanged;
                }
            }
            else if (parameter != null && parameter.GetType() == typeof(AccountRequestMainViewModel))
            {
                var fromRequest = parameter as AccountRequestMainViewModel;

                if (fromRequest != null)
                {
                    var account = new AccountMasterMain();
                    account.AccId = fromRequest.AccId;
                    account.AccDesc = fromRequest.AcrAccdescription;
                    // The request holds the account type as description text. That text is mapped
                    // to an enum member name, parsed into ChartDetailAccountType, and then stored
                    // as the member's key value. A blank description leaves AccType unset.
                    if (!string.IsNullOrWhiteSpace(fromRequest.AcrAcctypeDesc))
                    {
                        account.AccType = (EnumsHelper.GetKeyValue<ChartDetailAccountType>(
                            (ChartDetailAccountType)Enum.Parse(typeof(ChartDetailAccountType
                                ), EnumsHelper.GetEnumItemFromDescription(typeof(ChartDetailAccountType), fromRequest.AcrAcctypeDesc))));
                    }
                    account.AccCoyTypeVship = fromRequest.ChartHeaderCoyType;
                    // The currency type goes through the same description, then enum, then key
                    // conversion. A blank description leaves AccCurrType unset.
                    if (!string.IsNullOrWhiteSpace(fromRequest.AcrAcccurrTypeDesc))
                    {
                        account.AccCurrType = (EnumsHelper.GetKeyValue<ChartDetailCurrencyType>((ChartDetailCurrencyType)Enum.Parse(typeof(ChartDetailCurrencyType),
                            EnumsHelper.GetEnumItemFromDescription(typeof(ChartDetailCurrencyType), fromRequest.AcrAcccurrTypeDesc))));
                    }
                    account.CurId = fromRequest.AcrCurId;

                    // Built without a starting value. It is filled only with the vessel type whose
                    // key equals the request's chart header type.
                    var chartAttributes = (_attributeManager == null) ? null : new AttributeManager<VesselTypeAttribute>(_attributeManager);
                    
                    if (chartAttributes != null && fromRequest.ChartHeaderChartType == EnumsHelper.GetKeyValue(VesselTypeAttribute.Cargo))
                       chartAttributes.AddAttribute(VesselTypeAttribute.Cargo);
                    if (chartAttributes != null && fromRequest.ChartHeaderChartType == EnumsHelper.GetKeyValue(VesselTypeAttribute.Leisure))
                       chartAttributes.AddAttribute(VesselTypeAttribute.Leisure);
                    if (chartAttributes != null && fromRequest.ChartHeaderChartType == EnumsHelper.GetKeyValue(VesselTypeAttribute.Offshore))
                       chartAttributes.AddAttribute(VesselTypeAttribute.Offshore);

                    // Initializing the AccountDetails object
                    AccountDetails = new AccountMasterMainWrapperViewModel(account, NavigationContext, AccountType.Ledger, fromRequest.AcrId, false, chartAttributes, CloseAfterSave);
                    // The request already fixes the chart header, so none of the four charts can
                    // be edited.
                    AccountDetails.IsCargoOperatingChartEditable = false;
                    AccountDetails.IsLeisureOperatingChartEditable = false;
                    AccountDetails.IsOffshoreOperatingChartEditable = false;
                    AccountDetails.IsEntityOperatingChartEditable = false;

                    // The company type key decides which chart lookups below can be preselected:
                    // vessel lookups need IsReportableForVessel, and the entity lookup needs
                    // IsReportableForEntity.
                    if (account.AccCoyTypeVship == EnumsHelper.GetKeyValue(VesselEntityType.Vessel))
                        AccountDetails.IsReportableForVessel = true;
                    if (account.AccCoyTypeVship == EnumsHelper.GetKeyValue(VesselEntityType.Entity))
                        AccountDetails.IsReportableForEntity = true;

                    // Each lookup that exists and passes its flags preselects the request's chart
                    // header, using its id and description. The cargo, leisure and offshore
                    // lookups also need the wrapper's matching company flag.
                    if (AccountDetails.CargoChartCodeLookup != null && AccountDetails.IsReportableForVessel && AccountDetails.IsCargoCompany)
                        AccountDetails.CargoChartCodeLookup.SelectedItem = new ChartLookupWrapper(new Lookup 
                        { 
                            Identifier = fromRequest.ChartHeaderId,
                            Description = fromRequest.ChartHeaderDesc
                        });
                    if(AccountDetails.LeisureChartCodeLookup != null && AccountDetails.IsReportableForVessel && AccountDetails.IsLeisureCompany)
                        AccountDetails.LeisureChartCodeLookup.SelectedItem = new ChartLookupWrapper(new Lookup 
                        { 
                            Identifier = fromRequest.ChartHeaderId,
                            Description = fromRequest.ChartHeaderDesc
                        });
                    if(AccountDetails.OffshoreChartCodeLookup != null && AccountDetails.IsReportableForVessel && AccountDetails.IsOffshoreCompany)
                        AccountDetails.OffshoreChartCodeLookup.SelectedItem = new ChartLookupWrapper(new Lookup 
                        { 
                            Identifier = fromRequest.ChartHeaderId,
                            Description = fromRequest.ChartHeaderDesc
                        }); 
                    if(AccountDetails.EntityChartCodeLookup != null && AccountDetails.IsReportableForEntity)
                        AccountDetails.EntityChartCodeLookup.SelectedItem = new ChartLookupWrapper(new Lookup 
                        { 
                            Identifier = fromRequest.ChartHeaderId,
                            Description = fromRequest.ChartHeaderDesc
                        });
                }
            }

            // To Get Master Chart
            if (AccountDetails != null)
            {
                // Runs for any mode that left AccountDetails set, including a wrapper kept from an
                // earlier refresh. SetStartMarkDirty is called only after every assignment above,
                // so moving an assignment below it changes the state it records.
                await AccountDetails.CheckMasterChartAvailability();
                AccountDetails.AdditionalTypeChecked(null);
                AccountDetails.SetStartMarkDirty();
            }

            // Cleanup removes this subscription.
            Closed += AddToAccountLibraryPostingDialogView_Closed;
        }

        /// <summary>
        /// Calls RaiseCommandChanges on any property change of the wrapper. It is hooked only for
        /// new postings.
        /// </summary>
        private void AccountDetails_PropertyChanged(object sender, PropertyChangedEventArgs eventArgument)
        {
            RaiseCommandChanges();
        }

        #endregion

        #region Events

        /// <summary>
        /// Clears dirty state on the wrapper first, then on this view model, when the dialog
        /// closes.
        /// </summary>
        private void AddToAccountLibraryPostingDialogView_Closed(object sender, EventArgs eventArgument)
        {
            if (AccountDetails != null)
            {
                AccountDetails.ClearIsDirty();
            }

            ClearIsDirty();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// There is no catch here, so a cancellation reaches the Task.WhenAll in Refresh, which
        /// swallows it. If cancelled, the field keeps its previous value.
        /// </summary>
        private async Task PrepareAttributeManager(CancellationToken cancelToken)
        {
            // Get Attributes
            _attributeManager = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("AccountMaster", cancelToken);
        }

        #region Binding Data

        /// <summary>
        /// Catches its own cancellation. A null response leaves CurrencyList unchanged.
        /// </summary>
        private async Task BindCurrency(CancellationToken cancelToken)
        {
            try
            {
                var lookups = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(cancelToken);
                if (lookups != null)
                {
                    CurrencyList = lookups.Select(l => new Lookup()
                    {
                        Identifier = l.Identifier,
                        Description = l.Identifier + " - " + l.Description
                    }).ToList();
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        #endregion

        /// <summary>
        /// Requests cargo charts for the account under the vessel company type. A non-null result
        /// sets the count to its Count, with an empty list giving 0. A null result sets the count
        /// to 0 and the detail to null.
        /// </summary>
        private async Task GetCargoOperatingChart(string accountCode, CancellationToken cancelToken)
        {
            var cargoChartDetail = await VMService.DataService.AccountsServiceCoreAPI.GetOperationChartsForAccId(new Framework.Common.Model.Finance.GetOperationChartsForAccIdRequest()
            {
                AccountId = accountCode,
                ChartType = EnumsHelper.GetKeyValue(VesselTypeAttribute.Cargo),
                CoyType = EnumsHelper.GetKeyValue(VesselEntityType.Vessel),
            }, cancelToken);

            if (AccountDetails != null)
            {
                if (cargoChartDetail != null)
                {
                    AccountDetails.CargoOperatingChartCount = cargoChartDetail.Count;
                    AccountDetails.CargoOperatingChartDetail = cargoChartDetail;
                }
                else
                {
                    AccountDetails.CargoOperatingChartCount = 0;
                    AccountDetails.CargoOperatingChartDetail = null;
                }
            }
        }

        /// <summary>
        /// Same as the cargo loader, but asks for the leisure chart type under the vessel company
        /// type and fills the Leisure properties.
        /// </summary>
        private async Task GetLeisureOperatingChart(string accountCode, CancellationToken cancelToken)
        {
            var leisureChartDetail = await VMService.DataService.AccountsServiceCoreAPI.GetOperationChartsForAccId(new Framework.Common.Model.Finance.GetOperationChartsForAccIdRequest()
            {
                AccountId = accountCode,
                ChartType = EnumsHelper.GetKeyValue(VesselTypeAttribute.Leisure),
                CoyType = EnumsHelper.GetKeyValue(VesselEntityType.Vessel),
            }, cancelToken);

            if (AccountDetails != null)
            {
                if (leisureChartDetail != null)
                {
                    AccountDetails.LeisureOperatingChartCount = leisureChartDetail.Count;
                    AccountDetails.LeisureOperatingChartDetail = leisureChartDetail;
                }
                else
                {
                    AccountDetails.LeisureOperatingChartCount = 0;
                    AccountDetails.LeisureOperatingChartDetail = null;
                }
            }
        }

        /// <summary>
        /// Same as the cargo loader, but asks for the offshore chart type under the vessel company
        /// type and fills the Offshore properties.
        /// </summary>
        private async Task GetOffshoreOperatingChart(string accountCode, CancellationToken cancelToken)
        {
            var offshoreChartDetail = await VMService.DataService.AccountsServiceCoreAPI.GetOperationChartsForAccId(new Framework.Common.Model.Finance.GetOperationChartsForAccIdRequest()
            {
                AccountId = accountCode,
                ChartType = EnumsHelper.GetKeyValue(VesselTypeAttribute.Offshore),
                CoyType = EnumsHelper.GetKeyValue(VesselEntityType.Vessel),
            }, cancelToken);

            if (AccountDetails != null)
            {
                if (offshoreChartDetail != null)
                {
                    AccountDetails.OffshoreOperatingChartCount = offshoreChartDetail.Count;
                    AccountDetails.OffshoreOperatingChartDetail = offshoreChartDetail;
                }
                else
                {
                    AccountDetails.OffshoreOperatingChartCount = 0;
                    AccountDetails.OffshoreOperatingChartDetail = null;
                }
            }
        }

        /// <summary>
        /// Entity charts have no vessel chart type, so the request sends a null ChartType with the
        /// entity company type.
        /// </summary>
        private async Task GetEntityOperatingChart(string accountCode, CancellationToken cancelToken)
        {
            var entityChartDetail = await VMService.DataService.AccountsServiceCoreAPI.GetOperationChartsForAccId(new Framework.Common.Model.Finance.GetOperationChartsForAccIdRequest()
            {
                AccountId = accountCode,
                ChartType = null,
                CoyType = EnumsHelper.GetKeyValue(VesselEntityType.Entity),
            }, cancelToken);

            if (AccountDetails != null)
            {
                if (entityChartDetail != null)
                {
                    AccountDetails.EntityOperatingChartCount = entityChartDetail.Count;
                    AccountDetails.EntityOperatingChartDetail = entityChartDetail;
                }
                else
                {
                    AccountDetails.EntityOperatingChartCount = 0;
                    AccountDetails.EntityOperatingChartDetail = null;
                }
            }
        }

        /// <summary>
        /// Resets every chart to editable and unavailable, and MappedMasters to a new list, then
        /// applies the mappings returned for the account. Within each chart type, the first mapping
        /// with a non-blank OperationalChartHeaderId makes that chart available and locked; a blank
        /// one keeps it editable. For example, a cargo mapping with a blank header id gives
        /// editable true and available false.
        /// </summary>
        private async Task GetAccCodeChartMasterDetail(string accountCode, string accountCodeDescription, CancellationToken cancelToken)
        {
            var mappedMasters = await VMService.DataService.AccountsServiceCoreAPI.GetAccCodeChartMasterDetail(new Framework.Common.Model.Finance.GetAccCodeChartMasterDetailRequest()
            {
                AccountId = accountCode,
                AccountDescription = accountCodeDescription,
            }, cancelToken);

            if (AccountDetails != null)
            {
                AccountDetails.IsCargoOperatingChartEditable = true;
                AccountDetails.IsLeisureOperatingChartEditable = true;
                AccountDetails.IsOffshoreOperatingChartEditable = true;
                AccountDetails.IsEntityOperatingChartEditable = true;

                AccountDetails.IsCargoOperatingChartAvailable = false;
                AccountDetails.IsLeisureOperatingChartAvailable = false;
                AccountDetails.IsOffshoreOperatingChartAvailable = false;
                AccountDetails.IsEntityOperatingChartAvailable = false;

                AccountDetails.MappedMasters = new List<ChartMasterLinkMain>();

                // A null or empty result keeps the defaults set above.
                if (mappedMasters != null && mappedMasters.Any())
                {
                    // Every returned mapping is kept, including extras. Only the first match of
                    // each chart type drives the selections below.
                    AccountDetails.MappedMasters.AddRange(mappedMasters);

                    var cargoMaster = mappedMasters.Where(master => master.ChartType == EnumsHelper.GetKeyValue(VesselTypeAttribute.Cargo)).FirstOrDefault();
                    if (cargoMaster != null)
                    {
                        // The lookup selection is skipped when the control is null, but the
                        // editable and available flags are still set.
                        if (AccountDetails.CargoVesselLookUpControl != null)
                            AccountDetails.CargoVesselLookUpControl.SelectedItem = new ChartMasterDetailResponseViewModel(new Contracts.Custom.Accounts.ChartMasterDetailResponse()
                            {
                                AccountCode = cargoMaster.MasterChartAccountCode,
                                Description = cargoMaster.MasterChartAccountDescription,
                                CmhId = cargoMaster.CmhId
                            }, NavigationContext);

                        AccountDetails.IsCargoOperatingChartEditable = string.IsNullOrWhiteSpace(cargoMaster.OperationalChartHeaderId);
                        AccountDetails.IsCargoOperatingChartAvailable = !string.IsNullOrWhiteSpace(cargoMaster.OperationalChartHeaderId);
                    }

                    var leisureMaster = mappedMasters.Where(master => master.ChartType == EnumsHelper.GetKeyValue(VesselTypeAttribute.Leisure)).FirstOrDefault();
                    if (leisureMaster != null)
                    {
                        if (AccountDetails.LeisureVesselLookUpControl != null)
                            AccountDetails.LeisureVesselLookUpControl.SelectedItem = new ChartMasterDetailResponseViewModel(new Contracts.Custom.Accounts.ChartMasterDetailResponse()
                            {
                                AccountCode = leisureMaster.MasterChartAccountCode,
                                Description = leisureMaster.MasterChartAccountDescription,
                                CmhId = leisureMaster.CmhId
                            }, NavigationContext);

                        AccountDetails.IsLeisureOperatingChartEditable = string.IsNullOrWhiteSpace(leisureMaster.OperationalChartHeaderId);
                        AccountDetails.IsLeisureOperatingChartAvailable = !string.IsNullOrWhiteSpace(leisureMaster.OperationalChartHeaderId);
                    }

                    var offshoreMaster = mappedMasters.Where(master => master.ChartType == EnumsHelper.GetKeyValue(VesselTypeAttribute.Offshore)).FirstOrDefault();
                    if (offshoreMaster != null)
                    {
                        if (AccountDetails.OffshoreVesselLookUpControl != null)
                            AccountDetails.OffshoreVesselLookUpControl.SelectedItem = new ChartMasterDetailResponseViewModel(new Contracts.Custom.Accounts.ChartMasterDetailResponse()
                            {
                                AccountCode = offshoreMaster.MasterChartAccountCode,
                                Description = offshoreMaster.MasterChartAccountDescription,
                                CmhId = offshoreMaster.CmhId
                            }, NavigationContext);

                        AccountDetails.IsOffshoreOperatingChartEditable = string.IsNullOrWhiteSpace(offshoreMaster.OperationalChartHeaderId);
                        AccountDetails.IsOffshoreOperatingChartAvailable = !string.IsNullOrWhiteSpace(offshoreMaster.OperationalChartHeaderId);
                    }

                    // The entity mapping is the one whose ChartType is null, which matches the
                    // null ChartType sent by GetEntityOperatingChart.
                    var entityMaster = mappedMasters.Where(master => master.ChartType == null).FirstOrDefault();
                    if (entityMaster != null)
                    {
                        if (AccountDetails.EntityLookUpControl != null)
                            AccountDetails.EntityLookUpControl.SelectedItem = new ChartMasterDetailResponseViewModel(new Contracts.Custom.Accounts.ChartMasterDetailResponse()
                            {
                                AccountCode = entityMaster.MasterChartAccountCode,
                                Description = entityMaster.MasterChartAccountDescription,
                                CmhId = entityMaster.CmhId
                            }, NavigationContext);

                        AccountDetails.IsEntityOperatingChartEditable = string.IsNullOrWhiteSpace(entityMaster.OperationalChartHeaderId);
                        AccountDetails.IsEntityOperatingChartAvailable = !string.IsNullOrWhiteSpace(entityMaster.OperationalChartHeaderId);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Releases the attribute list, the wrapper and the currency list, and detaches the Closed
        /// handler, before calling base.Cleanup. The wrapper is cleaned up before its reference is
        /// dropped.
        /// </summary>
        public override void Cleanup()
        {
            _attributeManager = null;

            if (AccountDetails != null)
            {
                AccountDetails.Cleanup();
                AccountDetails = null;
            }

            if (CurrencyList != null)
            {
                CurrencyList.Clear();
                CurrencyList = null;
            }

            Closed -= AddToAccountLibraryPostingDialogView_Closed;

            base.Cleanup();
        }
    }
}
