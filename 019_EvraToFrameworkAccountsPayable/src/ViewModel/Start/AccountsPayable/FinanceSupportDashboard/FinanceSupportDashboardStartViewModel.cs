/*
 * Loads two dashboard lists from the accounts service and groups each by CoyId into one child view
 * model per company, sorted by CoyId. RefreshCommand and the Refresh override both start
 * RefreshRequest, which runs the two loads at the same time and then refreshes the hyperlink tabs
 * built in Initialise. Rows in the regenerate list get SendRequestMessenger as their callback: it
 * records the request id and sends a queue request message. When the notification service reports
 * a response for a recorded id and it succeeded, the regenerate list is reloaded. The constructor
 * subscribes to the notification service and Cleanup unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.FinanceSupportDashboard
{
    public class FinanceSupportDashboardStartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Counts raw in-progress batch records across all companies, not the number of grouped
        /// rows in CoyIdList.
        /// </summary>
        private int _issuBatchCount;
        private INavigationChildCollection _hyperlinkTabs;
        private SpecialisedObservableCollection<VesselInprogressBatchSalesInvResponseViewModel> _coyIdList;
        /// <summary>
        /// Holds the ids of report requests sent by SendRequestMessenger that have no response yet.
        /// It is created on first send, and an id is removed once its response arrives.
        /// </summary>
        private List<string> _reportRequestIds;
        private SpecialisedObservableCollection<VesselSalesInvToRegenerateDocResponseViewModel> _regenerateDocCoyIdList;
        /// <summary>
        /// Counts raw regenerate-document records across all companies, not the number of grouped
        /// rows.
        /// </summary>
        private int _regDocCount ;
        public int IssuBatchCount
        {
            get { return _issuBatchCount; }
            set { this.Set(() => IssuBatchCount, ref _issuBatchCount, value); }
        }
        
        /// <summary>
        /// Gets a value representing the navigation hyperlink tabs.
        /// </summary>
        public INavigationChildCollection HyperlinkTabs
        {
            get { return _hyperlinkTabs; }
            private set { this.Set(() => HyperlinkTabs, ref _hyperlinkTabs, value); }
        }

        public SpecialisedObservableCollection<VesselInprogressBatchSalesInvResponseViewModel> CoyIdList
        {
            get => _coyIdList;
            set => this.Set(() => CoyIdList, ref _coyIdList, value);
        }
        public SpecialisedObservableCollection<VesselSalesInvToRegenerateDocResponseViewModel> RegenerateDocCoyIdList
        {
            get => _regenerateDocCoyIdList;
            set => this.Set(() => RegenerateDocCoyIdList, ref _regenerateDocCoyIdList, value);
        }
        public int RegDocCount
        {
            get { return _regDocCount; }
            set { this.Set(() => RegDocCount, ref _regDocCount, value); }
        }
        private RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand
        {
            // The command is created on first access. Cleanup nulls it, so a later read builds a
            // new one.
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshRequest)); }
        }
        public FinanceSupportDashboardStartViewModel() : base("Finance Support Dashboard", "Finance Support Dashboard",
            new ResourceIcon("EntSupportDashboardGeometry"))
        {
            // From here until Cleanup removes it, the notification service holds a reference to
            // this instance through the handler.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += OnQueueResponseReceived;
        }
        protected override void Initialise()
        {
            // Both tabs share this view model's NavigationContext. They are built before
            // base.Initialise runs.
            this.HyperlinkTabs = new TabCollectionViewModel(this.NavigationContext, new TabItemViewModel[]
            {
                new VesselLockedInvReqTabViewModel(this.NavigationContext),
                new VesselInactiveInvoicesTabViewModel(this.NavigationContext),
            });
            
            base.Initialise();
        }
        protected override void Refresh(object parameter)
        {
            // RefreshRequest is async void, so base.Refresh runs straight away and does not wait
            // for the loads to finish.
            RefreshRequest();
            base.Refresh(parameter);
        }

        /// <summary>
        /// The two list loads run at the same time. The tabs are refreshed only after both have
        /// completed, and only once Initialise has created them.
        /// </summary>
        private async void RefreshRequest()
        {
            await Task.WhenAll(GetInprogressBatchSalesInvList(), GetSalesInvToRegenerateDocList());
            if (HyperlinkTabs!=null)
                HyperlinkTabs.Refresh(null);
        }
        private async Task GetInprogressBatchSalesInvList()
        {
            var response = new List<VesselConsInprogressBatchSalesInvResponse>();
            // Every AddIsBusy is paired with the RemoveIsBusy in finally, so the busy state is
            // released after normal completion, cancellation or an exception.
            AddIsBusy();

            int? totalPages = null;
            var pageRequest = new PagedRequest
            {
                PageNumber = 1, PageSize = 3000
            };

            var token = this.GetCurrentCancellationToken();
            
            try
            {
                // The first pass always runs because totalPages starts as null, and the server's
                // total then bounds the loop. Example: if TotalPages is 3, pages 1, 2 and 3 are
                // fetched and the loop stops when PageNumber reaches 4. An empty or null result
                // sets totalPages to 0, and since PageNumber is at least 1 the loop ends.
                // Cancellation stops it before the next request.
                while ((totalPages == null || pageRequest.PageNumber <= totalPages) && !token.IsCancellationRequested)
                {
                    var result = await VMService.DataService.AccountsServiceCoreAPI
                        .GetVesselConsInprogressBatchSalesInv(pageRequest, token)
                        ;

                    if (result != null && result.Result != null && result.Result.Any())
                    {
                        
                        response.AddRange(result.Result);

                        // Totals are taken from the first non-empty page only; totals reported by
                        // later pages are ignored.
                        if (totalPages == null)
                        {
                            totalPages = result.TotalPages;
                            pageRequest.TotalRecords = result.TotalRecords;
                        }
                    }
                    else
                    {
                        totalPages = 0;
                    }
                    
                    // Increment the page number for the next iteration
                    pageRequest.PageNumber++;
                }
                
            }
            catch (OperationCanceledException)
            {
                // stop processing...
            }
            finally
            {
                RemoveIsBusy();
            }
            
            // This also runs after a cancellation, so the list is rebuilt from whatever pages
            // arrived before it.
            if (CoyIdList == null)
            {
                // The selection handler is attached only when the collection is first created.
                // Later loads call Reset on the same instance, so the handler is never attached
                // twice.
                CoyIdList = new SpecialisedObservableCollection<VesselInprogressBatchSalesInvResponseViewModel>();
                CoyIdList.OnSelectedItemChanged += CoyIdListOnSelectedItemChanged;
                
            }
            else
            {
                CoyIdList.Reset();
            }
            // The count is cleared first, so an empty response shows zero rather than the previous
            // total.
            IssuBatchCount=0;
            if(response!=null && response.Any())
            {
                IssuBatchCount = response.Count;
                // Example: records with CoyId A, A, B give two rows. Row A holds two records with
                // InvBatchCnt 2, row B holds one with InvBatchCnt 1, and IssuBatchCount is 3. Each
                // row receives this method as a callback, so it can reload the whole list.
                CoyIdList.AddRange(response.GroupBy(x=>x.CoyId)
                    .Select(grp=>
                    {
                        var r = new VesselInprogressBatchSalesInvResponseViewModel(
                                new VesselConsInprogressBatchSalesInvResponse() {CoyId = grp.Key},
                                NavigationContext, response.Where(x => x.CoyId == grp.Key).ToList(),
                                GetInprogressBatchSalesInvList,false); 
                        
                        r.InvBatchCnt= grp.Count();
                        return r;
                    })
                    .OrderBy(o => o.Entity.CoyId).ToList());
            }
        }

        /// <summary>
        /// The event argument is not used; the current SelectedItem is read instead, and it
        /// re-evaluates its lock commands.
        /// </summary>
        private void CoyIdListOnSelectedItemChanged(VesselInprogressBatchSalesInvResponseViewModel obj)
        {
            if(CoyIdList!=null && CoyIdList.SelectedItem!=null)
                CoyIdList.SelectedItem.RaiseLockCommandChanges();
        }
        
        /// <summary>
        /// Follows the same paging, busy, cancellation and rebuild steps as
        /// GetInprogressBatchSalesInvList, but against the regenerate-document endpoint.
        /// </summary>
        private async Task GetSalesInvToRegenerateDocList()
        {
            var response = new List<VesselConsLockedInvWithoutBatchResponse>();
            AddIsBusy();

            int? totalPages = null;
            var pageRequest = new PagedRequest
            {
                PageNumber = 1, PageSize = 3000
            };

            var token = this.GetCurrentCancellationToken();
            
            try
            {
                // The loop ends at the server's page total, on an empty page, or on cancellation.
                // Example: if TotalPages is 2, pages 1 and 2 are fetched.
                while ((totalPages == null || pageRequest.PageNumber <= totalPages) && !token.IsCancellationRequested)
                {
                    var result = await VMService.DataService.AccountsServiceCoreAPI
                        .GetVesselSalesInvToRegenerateDoc(pageRequest, token)
                        ;

                    if (result != null && result.Result != null && result.Result.Any())
                    {
                        
                        response.AddRange(result.Result);

                        if (totalPages == null)
                        {
                            totalPages = result.TotalPages;
                            pageRequest.TotalRecords = result.TotalRecords;
                        }
                    }
                    else
                    {
                        totalPages = 0;
                    }
                    
                    // Increment the page number for the next iteration
                    pageRequest.PageNumber++;
                }
                
            }
            catch (OperationCanceledException)
            {
                // stop processing...
            }
            finally
            {
                RemoveIsBusy();
            }
            
            // As with CoyIdList, the handler is attached once and later loads reuse the collection
            // through Reset.
            if (RegenerateDocCoyIdList == null)
            {
                RegenerateDocCoyIdList = new SpecialisedObservableCollection<VesselSalesInvToRegenerateDocResponseViewModel>();
                RegenerateDocCoyIdList.OnSelectedItemChanged += RegenerateDocCoyIdListOnSelectedItemChanged;
                
            }
            else
            {
                RegenerateDocCoyIdList.Reset();
            }
            // Cleared first so an empty response shows zero.
            RegDocCount=0;
            if(response!=null && response.Any())
            {
                RegDocCount = response.Count; 
                // Grouping works as in the in-progress list. Here each row gets
                // SendRequestMessenger instead of a reload callback, so its requests go through
                // this view model's tracking.
                RegenerateDocCoyIdList.AddRange(response.GroupBy(x=>x.CoyId)
                    .Select(grp=>
                    {
                        var r = new VesselSalesInvToRegenerateDocResponseViewModel(
                            new VesselConsLockedInvWithoutBatchResponse() {CoyId = grp.Key} ,
                                NavigationContext, response.Where(x => x.CoyId == grp.Key).Select(y=>y).ToList(),
                                SendRequestMessenger, false); 
                        
                        r.ReqInvCount = grp.Count(); 
                        return r;
                    })
                    .OrderBy(o => o.Entity.CoyId).ToList());
            }

        }

        /// <summary>
        /// Reads SelectedItem rather than the argument and asks it to re-evaluate its regenerate
        /// commands.
        /// </summary>
        private void RegenerateDocCoyIdListOnSelectedItemChanged(VesselSalesInvToRegenerateDocResponseViewModel obj)
        {
            if(RegenerateDocCoyIdList!=null && RegenerateDocCoyIdList.SelectedItem!=null)
                RegenerateDocCoyIdList.SelectedItem.RaiseRegenerateCommandChanges();
        }
        
        /// <summary>
        /// The id is stored before the message is sent so the matching queue response can be
        /// recognised. The list allows duplicates, and each response removes one occurrence.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            if (_reportRequestIds == null)
            {
                _reportRequestIds = new List<string>();
            }
            _reportRequestIds.Add(reportRequestId);
            var entity = new CustomQueueRequest();
            entity.RequestId = reportRequestId;
            entity.OpenDownloadedFile = true;
            entity.ShowFileDownloadedMessage = true;
            entity.SuccessMessage = "Report generated successfully.";
            // The message carries NavigationContext.ID, so the request is tied to this view's
            // navigation context. The flags ask for the downloaded file to be opened and a
            // completion message to be shown.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest> (entity, ChangeTypes.New,NavigationContext.ID));
        }
        
        /// <summary>
        /// Responses whose ResponseId was not sent by this instance are ignored. A failed response
        /// still removes the id, but no reload happens.
        /// </summary>
        private async void OnQueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            if (queueResponse != null)
            {
                if (_reportRequestIds != null && _reportRequestIds.Contains(queueResponse.ResponseId))
                {
                    if (queueResponse.IsSuccess)
                    {
                        // Only the regenerate list is reloaded; the in-progress batch list and the
                        // tabs are left as they are.
                        await GetSalesInvToRegenerateDocList();
                    }
                    // Removal happens after the reload is awaited, so the id stays tracked while
                    // the reload runs.
                    _reportRequestIds.Remove(queueResponse.ResponseId);
                }
            }
        }

        /// <summary>
        /// Unsubscribing first stops queue responses from triggering reloads on a view model that
        /// is being torn down. The tabs and both lists are then cleaned up and their fields nulled.
        /// </summary>
        public override void Cleanup()
        {
            ServiceLocator.Current.GetInstance<INotificationService>()
                .OnQueueResponseReceived -= OnQueueResponseReceived;
            
            if (_hyperlinkTabs != null)
            {
                _hyperlinkTabs.Cleanup();
                _hyperlinkTabs = null;
            }
            if (_coyIdList != null)
            {
                _coyIdList.Cleanup();
                _coyIdList = null;
            }

            if (_regenerateDocCoyIdList != null)
            {
                _regenerateDocCoyIdList.Cleanup();
                _regenerateDocCoyIdList = null;
            }
            
            // With the field cleared, a later read of RefreshCommand creates a new command.
            _refreshCommand = null;
            base.Cleanup();
        }
        
    }
}
