/*
 * Loads the lock-in-process detail rows for one company type and shows them grouped by company.
 * The constructor starts a load only when isEntity is true. Refresh drops the current list and
 * reloads. A load fetches the rows, replaces each creator id with a user name where one is
 * returned, then builds one child view model per CoyId, ordered by CoyId. Each child gets this
 * load method and RefreshCount so it can trigger reloads. Cleanup detaches the selection handler
 * and clears the callback.
 */
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceSupportDashboard
{
    /// <summary>
    /// Lock In Process Data Request Tab viewModel
    /// </summary>
    public class LockInProcessDataRequestTabViewModel : TabItemViewModel
    {
        #region Private Fields
        private string _lockInProcessDataTabHeader;
        private SpecialisedObservableCollection<FNLockInProcessDetailsResponseViewModel> _lockInProcessDataReqList;
        /// <summary>
        /// Total number of detail rows across all companies, not the number of company groups shown
        /// in the list.
        /// </summary>
        private int _invCount;
        /// <summary>
        /// Dashboard callback handed to every child view model built in the load; set to null in
        /// Cleanup.
        /// </summary>
        public Func<Task> RefreshCount;
        /// <summary>
        /// Sent as ModuleId in every details request; the constructor sets it to Invoice.
        /// </summary>
        private LockProcessModule? _processModule;
        /// <summary>
        /// Picks the company type sent in the request and decides whether the constructor starts a
        /// load.
        /// </summary>
        private bool _isEntity;
        #endregion

        #region public Properties
        public string LockInProcessDataTabHeader
        {
            get { return _lockInProcessDataTabHeader; }
            set { Set(() => LockInProcessDataTabHeader, ref _lockInProcessDataTabHeader, value); }
        }

        public SpecialisedObservableCollection<FNLockInProcessDetailsResponseViewModel> LockInProcessDataReqList
        {
            get { return _lockInProcessDataReqList; }
            set { Set(() => LockInProcessDataReqList, ref _lockInProcessDataReqList, value); }
        }

        public int InvCount
        {
            get { return _invCount; }
            set { Set(() => InvCount, ref _invCount, value); }
        }

        public LockProcessModule? ProcessModule
        {
            get { return _processModule; }
            set { Set(() => ProcessModule, ref _processModule, value); }
        }
        #endregion

        /// <summary>
        /// Initializes the <see cref="LockInProcessDataRequestTabViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="refreshCount">refreh the count from dashboard</param>
        /// <param name="isEntity">current tab is for entity</param>
        /// <param name="isSelected">current tab option is selected</param>
        public LockInProcessDataRequestTabViewModel(INavigationContext context, Func<Task> refreshCount,bool isEntity, bool isSelected = false) : base(context, "Locked Vouchers", isSelected: isSelected)
        {
            ProcessModule = LockProcessModule.Invoice;
            LockInProcessDataTabHeader = "Locked Vouchers";
            RefreshCount = refreshCount;
            _isEntity = isEntity;

            // The load task is not awaited, so the constructor returns before the list is filled.
            // When isEntity is false the list stays null until Refresh runs.
            if (_isEntity)
            {
                Task getLockInProcessDataReqListEntity = GetLockInProcessDataReqList();
            }
        }

        /// <summary>
        /// Refreshes the TabItem.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async void Refresh(object parameter)
        {
            // Nulling the list makes the next load create a new collection and subscribe the
            // selection handler to it.
            if (LockInProcessDataReqList != null)
            {
                LockInProcessDataReqList.Cleanup();
                LockInProcessDataReqList = null;
                InvCount = 0;
            }
            
            // base.Refresh runs only after the load has finished, because the load is awaited
            // first.
            await GetLockInProcessDataReqList();
            base.Refresh(parameter);
        }

        #region Private Methods

        /// <summary>
        /// Gets the Lock In Process Data Req List
        /// </summary>
        private async Task GetLockInProcessDataReqList()
        {

            // Starts empty so a cancelled request leaves an empty list rather than null; the rest
            // of the method then treats it as no data.
            List<FNLockInProcessDetailsResponse> response = new List<FNLockInProcessDetailsResponse>();
            AddIsBusy();
            var token = GetCurrentCancellationToken();
            // CoyType is the Entity key when _isEntity is true, otherwise the EvraToEntity key.
            FNLockInProcessDetailsRequest request = new FNLockInProcessDetailsRequest { IsUTCTime = true, ModuleId = ProcessModule, CoyType = _isEntity ? EnumsHelper.GetKeyValue(AccountingCompanyType.Entity) : EnumsHelper.GetKeyValue(AccountingCompanyType.EvraToEntity) };
            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetLockInProgressDetails(request, token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            { // ignoring cancel exceptions when action is cancelled
            }
            finally
            {
                RemoveIsBusy();
            }

            
            // The first load creates the collection and hooks selection changes; later loads reuse
            // it and only Reset its contents.
            if (LockInProcessDataReqList == null)
            {
                LockInProcessDataReqList = new SpecialisedObservableCollection<FNLockInProcessDetailsResponseViewModel>();
                LockInProcessDataReqList.OnSelectedItemChanged += GetLockInProcessDataListOnSelectedItemChanged;
            }
            else
            {
                LockInProcessDataReqList.Reset();
            }
            // Reset before filling, so an empty or cancelled response gives the header "Locked
            // Vouchers(0)".
            InvCount = 0;

            if (response != null && response.Any())
            {
                // Asks only for distinct creators, e.g. rows created by u1, u1 and u2 send two
                // ids.
                var usrRequest = new UserDetailRequest { userIds = response.Select(x => x.LPD_CreatedBy).Distinct().ToList() };
                List<UserDetailResponse> userDetailResponse = new List<UserDetailResponse>();
                AddIsBusy();
                try
                {
                    userDetailResponse = await VMService.DataService.VSSSecurityAPI.GetUserDetails(usrRequest, token).ConfigureAwait(true);
                }
                catch (OperationCanceledException)
                { // ignoring cancel exceptions when action is cancelled
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (userDetailResponse != null && userDetailResponse.Any())
                {
                    foreach (var userDetail in userDetailResponse)
                    {
                        // Overwrites LPD_CreatedBy in place with the user name; rows whose id has
                        // no returned detail keep the raw id.
                        response.Where(x => x.LPD_CreatedBy == userDetail.userId).ToList().ForEach(x => x.LPD_CreatedBy = userDetail.userName);
                    }
                }
                // Counts rows, not groups, e.g. 5 rows over 2 companies gives 5 while the list
                // holds 2 items.
                InvCount = response.Count();
                LockInProcessDataReqList.AddRange(response.GroupBy(x => x.CoyId).Select(grp =>
                {
                    // Each child gets a placeholder entity carrying only the CoyId, that company's
                    // rows, this load method as its reload callback, and RefreshCount; ReqCount
                    // holds the group size, e.g. 3 for a company with 3 rows.
                    var temp = new FNLockInProcessDetailsResponseViewModel(new FNLockInProcessDetailsResponse() { CoyId = grp.Key }, NavigationContext, response.Where(x => x.CoyId == grp.Key).ToList(), GetLockInProcessDataReqList, RefreshCount, false);
                    temp.ReqCount = grp.Count();
                    return temp;
                }).ToList().OrderBy(o => o.Entity.CoyId).ToList());
            }
            LockInProcessDataTabHeader = string.Format("Locked Vouchers({0})", InvCount);
        }

        /// <summary>
        /// Get lock in process data list on selected item change method
        /// </summary>
        /// <param name="obj">The lock in process response view model</param>
        private void GetLockInProcessDataListOnSelectedItemChanged(FNLockInProcessDetailsResponseViewModel obj)
        {
            // The argument is ignored; the current SelectedItem is read so its unlock command can
            // re-evaluate whether it can run.
            if(LockInProcessDataReqList != null && LockInProcessDataReqList.SelectedItem != null)
            {
                LockInProcessDataReqList.SelectedItem.RaiseUnlockCommandChanges();
            }
        }

        /// <summary>
        /// Getting called when object needed to be cleaned up.
        /// </summary>
        public override void Cleanup()
        {
            // The handler is removed before the collection is cleaned up so the collection no
            // longer refers back to this view model.
            if (_lockInProcessDataReqList != null)
            {
                _lockInProcessDataReqList.OnSelectedItemChanged -= GetLockInProcessDataListOnSelectedItemChanged;
                _lockInProcessDataReqList.Cleanup();
                _lockInProcessDataReqList = null;
            }
            RefreshCount = null;
            base.Cleanup();
        }
        #endregion
    }
}
