/*
 * Loads pending HOB billing batch details, and in a second call to the security API replaces each
 * RequestedBy user id with that user's name. It then groups the records by company id into row
 * view models, with the total count in the tab header. The object that creates this tab supplies a
 * refresh callback. That callback is passed to every row together with this class's own load
 * method, so a row can trigger both a tab reload and the caller's count refresh. Selecting a row
 * makes it re-evaluate its unlock command, and Cleanup releases the list and drops the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceSupportDashboard
{
    public class LockedHOBRequestTabViewModel : TabItemViewModel
    {
        #region Variables
        string _lockedHOBTabHeader;
        SpecialisedObservableCollection<LockedHOBInvoicesResponseViewModel> _lockedHOBReqList;
        int _invCount;
        #endregion

        #region Constructor
        /// <summary>
        /// This callback is supplied by the constructor's caller and handed unchanged to each row
        /// built in the load. Cleanup sets it to null.
        /// </summary>
        public Func<Task> RefreshCount;
        public LockedHOBRequestTabViewModel(INavigationContext context, Func<Task> refreshCount)
       : base(context, "Locked HOB Request", false, false)
        {
            LockedHOBTabHeader = "Locked HOB Request";
            // The load is started without being awaited, so the rows are built later, after
            // construction returns.
            GetLockedHOBReqList();
            RefreshCount = refreshCount;
        }
        #endregion

        #region ReadWriteProperties
        public string LockedHOBTabHeader
        {
            get { return _lockedHOBTabHeader; }
            set { base.Set(() => LockedHOBTabHeader, ref _lockedHOBTabHeader, value); }
        }

        public SpecialisedObservableCollection<LockedHOBInvoicesResponseViewModel> LockedHOBReqList
        {
            get { return _lockedHOBReqList; }
            set { base.Set(() => LockedHOBReqList, ref _lockedHOBReqList, value); }
        }

        public int InvCount
        {
            get { return _invCount; }
            set { base.Set(() => InvCount, ref _invCount, value); }
        }
        #endregion

        public override async void Refresh(object parameter)
        {
            await GetLockedHOBReqList();
            base.Refresh(parameter);
        }

        #region Functions
        private async Task GetLockedHOBReqList()
        {
            List<PendingHOBBillingBatchDetailsResponse> response = new List<PendingHOBBillingBatchDetailsResponse>();
            AddIsBusy();
            CancellationToken token = GetCurrentCancellationToken();
            try
            {
                // If this call is cancelled, the response stays the empty list created above.
                // Nothing is shown in that case and the header keeps its plain text.
                response = await VMService.DataService.AccountsServiceCoreAPI.GetPendingHOBBillingBatchDetails(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (LockedHOBReqList == null)
            {
                LockedHOBReqList = new SpecialisedObservableCollection<LockedHOBInvoicesResponseViewModel>();
                LockedHOBReqList.OnSelectedItemChanged += GetLockedHOBListOnSelectedItemChanged;
            }
            else
            {
                LockedHOBReqList.Reset();
            }

            InvCount = 0;
            LockedHOBTabHeader = "Locked HOB Request";
            if (response != null && response.Any())
            {
                response.ForEach(x => x.RequestedBy = x.RequestedBy);
                // Only distinct ids are requested. For example, RequestedBy values u1, u2, u1
                // produce a request for [u1, u2].
                UserDetailRequest request = new UserDetailRequest()
                {
                    userIds = response.Select(x => x.RequestedBy).Distinct().ToList()
                };
                List<UserDetailResponse> userDetailresponse = new List<UserDetailResponse>();
                // The busy counter is raised again for the user lookup and lowered in its own
                // finally block.
                AddIsBusy();
                try
                {
                    // The same token is reused, so cancelling the tab's load also cancels the name
                    // lookup.
                    userDetailresponse = await VMService.DataService.VSSSecurityAPI.GetUserDetails(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // If the lookup returns nothing or is cancelled, RequestedBy keeps the raw user
                // ids. Otherwise every record that matches a returned userId has its id replaced
                // with that user's userName.
                if (userDetailresponse != null && userDetailresponse.Any())
                {
                    foreach (UserDetailResponse userDetail in userDetailresponse)
                    {
                        List<PendingHOBBillingBatchDetailsResponse> items = response.Where(x => x.RequestedBy == userDetail.userId).ToList();
                        items.ForEach(x => x.RequestedBy = userDetail.userName);
                    }
                }

                // The count and grouping use every fetched record, including records whose name
                // was not resolved.
                InvCount = response.Count;
                // Each row receives its company's records, this tab's reload method and the
                // RefreshCount callback. ReqInvCount holds the number of records for that company.
                LockedHOBReqList.AddRange(response.GroupBy(x => x.CoyId)
                         .Select(grp => new LockedHOBInvoicesResponseViewModel(new PendingHOBBillingBatchDetailsResponse() { CoyId = grp.Key }, NavigationContext, response.Where(x => x.CoyId == grp.Key).Select(y => y).ToList(), GetLockedHOBReqList, RefreshCount, false)
                         {
                             ReqInvCount = grp.Count()
                         })
                         .OrderBy(o => o.Entity.CoyId)
                         .ToList());

                LockedHOBTabHeader = string.Format("Locked HOB Request({0})", InvCount);
            }
        }

        /// <summary>
        /// The argument is ignored, and the handler does nothing when no row is selected.
        /// </summary>
        void GetLockedHOBListOnSelectedItemChanged(LockedHOBInvoicesResponseViewModel obj)
        {
            if (LockedHOBReqList != null && LockedHOBReqList.SelectedItem != null)
            {
                LockedHOBReqList.SelectedItem.RaiseUnlockCommandChanges();
            }
        }


        /// <summary>
        /// The callback is cleared together with the list, so this tab no longer holds a reference
        /// to the caller's refresh method after cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if(_lockedHOBReqList != null)
            {
                _lockedHOBReqList.Cleanup();
                _lockedHOBReqList = null;
            }    
            RefreshCount = null;
            base.Cleanup();
        }
        #endregion
    }
}
