/*
 * Runs a paged, auto-paging search over spare parts and exposes the search form, a criticality
 * dropdown, and search and clear commands. The base scroll collection calls GetItems for each
 * page. Before every call, the request is filled from the stored company id, the component id and
 * the selected criticality, then sent to the purchasing data service. Each returned row is wrapped
 * in a view model. Loads start from SearchSpares, RefreshSparesDetails or a string message on the
 * spares token, and all of them end in the base Refresh. Cleanup unregisters the message handler
 * and drops the callbacks, commands and owned view models.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares
{
    public class EntitySparesDetailsScrollCollectionViewModel : BaseScrollCollection<SearchEntitySparePartResponseViewModel>
    {
        private bool _isInitialLoad;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private SearchEntitySparePartRequestViewModel _sparePartRequest;
        private SpecialisedObservableCollection<SpareCriticality> _criticality;
        private string _locationId;
        private string _accountingCompanyId;
        private string _componentId;
        private SpareCriticality _selectedCriticality;

        /// <summary>
        /// These public delegate fields are set by the owner, with OnSparesSelected taken from the
        /// constructor. All of them are nulled in Cleanup.
        /// </summary>
        public Action OnSparesSelected;
        public Action<List<SearchEntitySparePartResponseViewModel>> OnSelectedItemsChange;
        public event EventHandler SelectedItemChanged;
        public Action UpdateSummaryStats;

        private string _eppId;

        /// <summary>
        /// The command is created lazily on first read. Until something reads it,
        /// RaiseCommandChanges and the form's property-changed handler do nothing.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand
                    ?? (_searchCommand = new RelayCommand(SearchSpares));
            }
        }

        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand
                    ?? (_clearCommand = new RelayCommand(ClearSearch));
            }
        }

        public SearchEntitySparePartRequestViewModel SparePartRequest
        {
            get { return _sparePartRequest; }
            set { Set(() => SparePartRequest, ref _sparePartRequest, value); }
        }
        public SpecialisedObservableCollection<SpareCriticality> Criticality
        {
            get { return _criticality; }
            set { Set(() => Criticality, ref _criticality, value); }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public string ComponentId
        {
            get { return _componentId; }
            set { Set(() => ComponentId, ref _componentId, value); }
        }

        /// <summary>
        /// The base is given true and AutoPage is switched on. The messenger registration made here
        /// is matched by the Unregister in Cleanup, so the handler stops firing after teardown.
        /// </summary>
        public EntitySparesDetailsScrollCollectionViewModel(INavigationContext context, Action onSpareSelected) : base(context, true)
        {
            AutoPage = true;
            Messenger.Default.Register<string>(this, Constant.SparesToken, RefreshDetails);
            _isInitialLoad = true;
            SparePartRequest = new SearchEntitySparePartRequestViewModel(NavigationContext, false);
            // Property changes on the form are relayed to the search command so its enabled state
            // is requeried as the fields change.
            SparePartRequest.PropertyChanged += SparePartRequest_PropertyChanged;
            OnSparesSelected = onSpareSelected;
            SetDropdowns();
        }

        /// <summary>
        /// Values held on this object overwrite the form's CoyId, EppId and Critical before every
        /// page request. A change to the company, the component or the criticality therefore takes
        /// effect on the next page or refresh.
        /// </summary>
        protected override async Task<ScrollResult<List<SearchEntitySparePartResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<SearchEntitySparePartResponse>> result = null;
            AddIsBusy();

            if (SparePartRequest != null)
            {
                SparePartRequest.CoyId = _accountingCompanyId;
                SparePartRequest.EppId = _componentId;
                // The selected criticality's key value is converted to the integer the request
                // expects. After ClearSearch, this is the enum's default member.
                SparePartRequest.Critical = Convert.ToInt32(SelectedCriticality.GetKeyValue());
            }
            try
            {
                if (SparePartRequest != null)
                {
                    // The base paging request and the form's underlying entity are combined into
                    // the single request the data service takes.
                    var corePagedRequest = new CorePagedRequest<SearchEntitySparePartRequest>(request, SparePartRequest.Entity);
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetEntitySparePartsPaged(corePagedRequest, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result falls through to EmptyResult. This also happens when the form
            // is null or the call was cancelled, because result then stays null.
            if (result != null && result.Result != null && result.Result.Any())
            {
                // Each row is stamped with the accounting company used for the query before
                // wrapping, so every row carries the company it was searched under.
                result.Result.ForEach(x => x.CoyId = _accountingCompanyId);
                var data = result.Result.Select(x => new SearchEntitySparePartResponseViewModel(x, NavigationContext)).ToList();
                // The paging metadata from the service is passed through unchanged so the base
                // class can page further.
                return new ScrollResult<List<SearchEntitySparePartResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            else
            {
                _isInitialLoad = false;
            }
            return ScrollResult<List<SearchEntitySparePartResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// The items are copied into a list for the callback. The search command's state is
        /// requeried whether or not a callback is set.
        /// </summary>
        protected override void OnSelectedItemsChanged(IEnumerable<SearchEntitySparePartResponseViewModel> items)
        {
            if (OnSelectedItemsChange != null)
            {
                OnSelectedItemsChange(items.ToList());
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// _eppId is cleared first. A refresh runs only when the form exists and validates, and
        /// otherwise the method does nothing.
        /// </summary>
        public void SearchSpares()
        {
            _eppId = null;
            if (SparePartRequest != null && SparePartRequest.Validate())
            {
                Refresh();
            }
        }

        /// <summary>
        /// Writes the backing field, so no ComponentId notification is raised. The new id becomes
        /// EppId in the GetItems call that Refresh starts.
        /// </summary>
        public void RefreshSparesDetails(string eppId)
        {
            _componentId = eppId;
            Refresh();
        }

        /// <summary>
        /// Clears the text criteria and resets criticality through its property so the binding and
        /// command state update. The company and component ids are kept, and no search is started.
        /// </summary>
        private void ClearSearch()
        {
            if (SparePartRequest != null)
            {
                SparePartRequest.PartName = null;
                SparePartRequest.MakerReferenceNumber = null;
                SparePartRequest.DrawingPosition = null;
                SelectedCriticality = default(SpareCriticality);
            }
        }

        public SpareCriticality SelectedCriticality
        {
            get { return _selectedCriticality; }
            set
            {
                if (Set(() => SelectedCriticality, ref _selectedCriticality, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private void RaiseCommandChanges()
        {
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }

        }

        /// <summary>
        /// The dropdown is filled from EnumsHelper.GetValues for SpareCriticality.
        /// </summary>
        private void SetDropdowns()
        {
            Criticality = new SpecialisedObservableCollection<SpareCriticality>(NavigationContext, EnumsHelper.GetValues<SpareCriticality>());
        }

        private void SparePartRequest_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_searchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// The message text is ignored, so any message on the spares token reloads the list with
        /// the current filters.
        /// </summary>
        private void RefreshDetails(string epiId)
        {
            Refresh();
        }

        /// <summary>
        /// Each subscriber is removed from SelectedItemChanged before the event is nulled. Owned
        /// view models are cleaned, delegates and commands are dropped, and the base class is
        /// cleaned last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<string>(this, Constant.SparesToken, RefreshDetails);
            if (SelectedItemChanged != null)
            {
                foreach (EventHandler d in SelectedItemChanged.GetInvocationList())
                {
                    SelectedItemChanged -= d;
                }
                SelectedItemChanged = null;
            }
            if (_criticality != null)
            {
                _criticality.Cleanup();
                _criticality = null;
            }
            if (_sparePartRequest != null)
            {
                _sparePartRequest.Cleanup();
                _sparePartRequest = null;
            }
            OnSparesSelected = null;
            OnSelectedItemsChange = null;
            UpdateSummaryStats = null;
            _searchCommand = null;
            _clearCommand = null;
            base.Cleanup();
        }
    }
}
