/*
 * Shows the journal vouchers awaiting approval for one accounting company, and opens the matching
 * ledger screen for a chosen voucher. RefreshAsync loads the vouchers for the company id given to
 * the constructor and publishes them as VoucherCollection. The navigation command first runs two
 * company lookups at the same time. Those lookups store their results in the _accountCompanyEntity
 * and _accountCompanyAdditionalInfo fields, and the command then reads the fields to build the
 * ledger parameters. It picks the ledger screen by journal type. Each of the three service calls
 * raises the busy count and runs under the view model's current cancellation token.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Dashboard.Finance.Data;

namespace EvraTo.Framework.Dashboard.Finance.ViewModel
{
    public class AwaitingJournalVoucherDetailsView : BaseNavigationViewModel
    {
        /// <summary>
        /// Company id fixed at construction; every refresh asks for vouchers of this company only.
        /// </summary>
        private string _coyId;
        /// <summary>
        /// Filled by GetAccountCompanyAdditionalInfo and read by the navigation command after both
        /// lookups finish; only its first entry is used.
        /// </summary>
        private List<AccountingCompanyPreview> _accountCompanyAdditionalInfo;
        /// <summary>
        /// Filled by GetAccountingCompanyDetailsAsync and read by the navigation command; it holds
        /// whatever value a lookup last stored.
        /// </summary>
        private AccCompanyDetail _accountCompanyEntity;
        private SpecialisedObservableCollection<GlAwaitingApprovalVoucherDetailsResponse> _voucherCollection;
        private GlAwaitingApprovalVoucherDetailsResponse _selectedVoucher;
        /// <summary>
        /// Created on first access to NavigateToLedgerByVoucherCommand and dropped in Cleanup, so a
        /// later access builds a fresh command.
        /// </summary>
        private RelayCommand<GlAwaitingApprovalVoucherDetailsResponse> _navigateToLedgerByVoucherCommand;

        public SpecialisedObservableCollection<GlAwaitingApprovalVoucherDetailsResponse> VoucherCollection
        {
            get { return _voucherCollection; }
            set { Set(() => VoucherCollection, ref _voucherCollection, value); }
        }

        public GlAwaitingApprovalVoucherDetailsResponse SelectedVoucher
        {
            get => _selectedVoucher;
            set
            {
                Set(() => SelectedVoucher, ref _selectedVoucher, value);
            }
        }

        public RelayCommand<GlAwaitingApprovalVoucherDetailsResponse> NavigateToLedgerByVoucherCommand
        {
            get
            {
                return _navigateToLedgerByVoucherCommand ?? (_navigateToLedgerByVoucherCommand
                                                = new RelayCommand<GlAwaitingApprovalVoucherDetailsResponse>
                                                (ExecuteNavigateToLedgerByVoucher));
            }
        }
        public AwaitingJournalVoucherDetailsView(string coyId)
        {
            _coyId = coyId;
        }
        /// <summary>
        /// Reloads the vouchers for _coyId. Any earlier token is released before this call creates
        /// its own, so each refresh runs under a new token.
        /// </summary>
        public override async Task RefreshAsync(object parameter = null)
        {
            // A cancelled call sets this to null, so the existing collection is kept
            // rather than cleared.
            List<GlAwaitingApprovalVoucherDetailsResponse> result = new List<GlAwaitingApprovalVoucherDetailsResponse>();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The busy count is raised before the call and lowered in finally, so it is restored
            // even when the request throws.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.FinanceDashboardService.GetGeneralLedgerAwaitingApprovalVoucherDetails(
                                    _coyId, token);
            }
            catch (OperationCanceledException)
            {
                result = null;
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null result does not replace the collection, so vouchers from a previous
            // refresh stay visible; an empty result clears the list.
            if (result != null)
            {
                // Builds a new collection tied to NavigationContext instead of refilling the old
                // instance; the VoucherCollection setter then notifies bindings of the new
                // instance.
                VoucherCollection = new SpecialisedObservableCollection<GlAwaitingApprovalVoucherDetailsResponse>(NavigationContext, result);
            }
        }

        /// <summary>
        /// Command handler that does nothing for a null voucher; otherwise it gathers company data
        /// and opens a read-only ledger for the voucher. No task is returned, so the command does
        /// not wait for the lookups or the navigation.
        /// </summary>
        private async void ExecuteNavigateToLedgerByVoucher(GlAwaitingApprovalVoucherDetailsResponse obj)
        {
            if (obj != null)
            {
                // These empty defaults go to the ledger whenever a lookup yields nothing usable.
                AccountingCompanyPreview accCompPreview = new AccountingCompanyPreview();
                AccCompanyDetail accCompEntity = new AccCompanyDetail();
                if (obj != null)
                {
                    AccountingCompanySearchRequest accountingCompanySearchRequest = new AccountingCompanySearchRequest()
                    {
                        AccountingCompanyId = obj.CoyId
                    };
                    // The current token is released and then read back with
                    // GetCurrentCancellationToken; both lookups below share that one token.
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    // Runs both company lookups concurrently. Each writes its own field, and the
                    // code below reads those fields only after both have completed.
                    await Task.WhenAll(GetAccountingCompanyDetailsAsync(obj.CoyId, token), GetAccountCompanyAdditionalInfo(accountingCompanySearchRequest, token));
                    if (_accountCompanyAdditionalInfo != null && _accountCompanyAdditionalInfo.Any())
                    {
                        // Only the first preview returned is used; an empty list keeps the blank
                        // default.
                        accCompPreview = _accountCompanyAdditionalInfo.FirstOrDefault();
                    }
                    if (_accountCompanyEntity != null)
                    {
                        accCompEntity = _accountCompanyEntity;
                    }
                }
                AwaitingApprovalJournalParameterDetails transactionParameters = new AwaitingApprovalJournalParameterDetails();
                transactionParameters.AccCompPreview = accCompPreview;
                transactionParameters.AccoutingCompanyDetails = accCompEntity;
                transactionParameters.VoucherCreatorId = obj.CreatedBy;
                transactionParameters.VoucherNo = obj.GltVoucher;
                // The ledger is always opened as a consolidated GL view in view mode.
                transactionParameters.IsConsolidatedGLView = true;
                transactionParameters.IsViewMode = true;
                if (obj != null)
                {
                    // Dispatch on journal type: RETURN_CHARGE, REVERSE_APV, REVERSE_AIP and
                    // REVERSE_I2I open CreateVesselAccountLedger, and REVERSE_AI opens
                    // CreateReversalAccountLedger. Any other type opens nothing.
                    if (obj.JrnType == JournalType.RETURN_CHARGE.GetKeyValue())
                    {
                        transactionParameters.EntryType = JournalType.RETURN_CHARGE;
                        // The second argument joins voucher number, company id and a fixed suffix;
                        // for example, voucher "V1" in company "C1" gives
                        // "V1C1RetrievePendingApprovalVouchers".
                        VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(transactionParameters, obj.GltVoucher + obj.CoyId + "RetrievePendingApprovalVouchers");
                    }
                    else if (obj.JrnType == JournalType.REVERSE_AI.GetKeyValue())
                    {
                        transactionParameters.EntryType = JournalType.REVERSE_AI;
                        VMService.ModuleNavigationService.Ledger.CreateReversalAccountLedger(transactionParameters, obj.GltVoucher + obj.CoyId + "RetrievePendingApprovalVouchers");
                    }
                    else if (obj.JrnType == JournalType.REVERSE_APV.GetKeyValue())
                    {
                        transactionParameters.EntryType = JournalType.REVERSE_APV;
                        VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(transactionParameters, obj.GltVoucher + obj.CoyId + "RetrievePendingApprovalVouchers");

                    }
                    else if (obj.JrnType == JournalType.REVERSE_AIP.GetKeyValue())
                    {
                        transactionParameters.EntryType = JournalType.REVERSE_AIP;
                        VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(transactionParameters, obj.GltVoucher + obj.CoyId + "RetrievePendingApprovalVouchers");

                    }
                    else if (obj.JrnType == JournalType.REVERSE_I2I.GetKeyValue())
                    {
                        transactionParameters.EntryType = JournalType.REVERSE_I2I;
                        VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(transactionParameters, obj.GltVoucher + obj.CoyId + "RetrievePendingApprovalVouchers");

                    }
                }
            }
        }
        /// <summary>
        /// Fetches the company detail by id and stores it in _accountCompanyEntity. On
        /// cancellation, response is still the fresh empty object, so the field is set to an empty
        /// detail. A null reply leaves the field as it was.
        /// </summary>
        private async Task GetAccountingCompanyDetailsAsync(string accountingCompanyId, CancellationToken token)
        {
            AccCompanyDetail response = new AccCompanyDetail();

            AddIsBusy();
            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(accountingCompanyId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                _accountCompanyEntity = response;
            }
        }
        /// <summary>
        /// Looks the company up through the role-based paged company search, using a menu item of
        /// type ACCOUNTSCOMPANYDETAILS that carries the company id, and stores the hits in
        /// _accountCompanyAdditionalInfo.
        /// </summary>
        private async Task GetAccountCompanyAdditionalInfo(AccountingCompanySearchRequest request, CancellationToken token)
        {
            List<AccountingCompanyPreview> response = new List<AccountingCompanyPreview>();
            AddIsBusy();
            try
            {
                UserMenuItem useritem = new UserMenuItem()
                {
                    UserMenuItemType = UserMenuItemType.ACCOUNTSCOMPANYDETAILS,
                    DisplayText = null,
                    Identifier = request.AccountingCompanyId
                };
                // A default PagedRequest is sent, so paging takes its default values.
                CorePagedRequest<GetActiveAccCompanyByRolePagedRequest> req = new CorePagedRequest<GetActiveAccCompanyByRolePagedRequest>(new PagedRequest(), new GetActiveAccCompanyByRolePagedRequest()
                {
                    MenuItem = useritem,
                    SearchRequest = request,
                });
                var details = await VMService.DataService.AccountsServiceCoreAPI.GetActiveAccCompanyByRolePaged(req, token);
                // response starts as an empty list and is only replaced by a non-empty copy, so it
                // is never null. A cancelled or empty search therefore stores an empty list, and
                // the caller falls back to its default preview.
                if (details != null && details.Result != null && details.Result.Any())
                    response = details.Result.Select(x => x).ToList();
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                _accountCompanyAdditionalInfo = response;
            }
        }
        /// <summary>
        /// Cleans the voucher collection and the selected voucher, and empties the company list,
        /// before clearing the fields. It drops the cached command before base.Cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (VoucherCollection != null)
            {
                VoucherCollection.Cleanup();
                VoucherCollection = null;
            }
            if (_selectedVoucher != null)
            {
                _selectedVoucher.Cleanup();
                _selectedVoucher = null;
            }
            if (_accountCompanyAdditionalInfo != null)
            {
                _accountCompanyAdditionalInfo.Clear();
                _accountCompanyAdditionalInfo = null;
            }
            if (_accountCompanyEntity != null)
            {
                _accountCompanyEntity = null;
            }
            _navigateToLedgerByVoucherCommand = null;
            base.Cleanup();
        }
    }
}
