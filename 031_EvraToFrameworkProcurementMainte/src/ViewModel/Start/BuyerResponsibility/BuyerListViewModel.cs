/*
 * Drives the buyer responsibility search screen. It holds the editable search criteria, the office
 * and deleted-flag dropdown lists, and the BuyerCollectionViewModel that shows the results.
 * Initialise builds these, subscribes to criteria changes, and starts an unawaited office lookup
 * that fills OfficeList when the service answers. Each change to the criteria re-evaluates
 * SearchBuyerCommand, which becomes enabled once a user name, office, first name or last name is
 * entered. Searching resets the result collection, hands it the underlying request entity and
 * refreshes it, while ClearCommand restores the default criteria and empties the results.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.BuyerResponsibility
{
    /// <summary>
    /// Buyer List View model
    /// </summary>
    public class BuyerListViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Editable criteria bound to the view; its Entity is what the result collection receives
        /// when a search runs.
        /// </summary>
        private UserSearchRequestViewModel _userRequest;
        private List<LookupViewModel> _officeList;
        private LookupViewModel _selectedOffice;
        /// <summary>
        /// Result list; created in Initialise and handed the current criteria each time a search
        /// runs.
        /// </summary>
        private BuyerCollectionViewModel _buyerList;
        private List<LookupViewModel> _deletedFlagList;
        private RelayCommand _searchBuyerCommand;
        private RelayCommand _clearCommand;
        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets UserRequest
        /// </summary>
        public UserSearchRequestViewModel UserRequest
        {
            get { return _userRequest; }
            set { Set(() => UserRequest, ref _userRequest, value); }
        }

        /// <summary>
        /// Gets or sets OfficeList
        /// </summary>
        public List<LookupViewModel> OfficeList
        {
            get { return _officeList; }
            set { Set(() => OfficeList, ref _officeList, value); }
        }

        /// <summary>
        /// Gets or sets SelectedOffice
        /// </summary>
        public LookupViewModel SelectedOffice
        {
            get { return _selectedOffice; }
            set { Set(() => SelectedOffice, ref _selectedOffice, value); }
        }        

        /// <summary>
        /// Gets or sets BuyerList
        /// </summary>
        public BuyerCollectionViewModel BuyerList
        {
            get { return _buyerList; }
            set { Set(() => BuyerList, ref _buyerList, value); }
        }      

        /// <summary>
        /// Gets and sets _deletedFlagList
        /// </summary>
        public List<LookupViewModel> DeletedFlagList
        {
            get { return _deletedFlagList; }
            set { Set(() => DeletedFlagList, ref _deletedFlagList, value); }
        }

        #endregion Properties

        #region Commands

        /// <summary>
        /// Gets the SearchCommand.
        /// </summary>
        public RelayCommand SearchBuyerCommand
        {
            get
            {
                // Built once on first access; CanSearchBuyer decides whether it is enabled.
                return _searchBuyerCommand
                    ?? (_searchBuyerCommand = new RelayCommand(SearchBuyer, CanSearchBuyer));
            }
        }

        /// <summary>
        /// Gets the ClearCommand.
        /// </summary>
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearchParameters));
            }
        }

        #endregion Commands

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BuyerListViewModel"/> class.
        /// </summary>
        public BuyerListViewModel()
            : base("Buyer Responsibilities","Buyer Responsibilities", new ResourceIcon("BuyerResponsibility"))
        {
            // Only the designer path sets up state in the constructor, so the design surface shows
            // populated lists.
            if (IsInDesignMode)
            {
                Initialise();

                BuyerList = new BuyerCollectionViewModel(this.NavigationContext);
                BuyerList.Refresh();
            }
        }

        #endregion Constructors

        #region Public_Methods

        /// <summary>
        /// Command changes handled in this function to avoid race condition
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SearchBuyerCommand != null)
            {
                // The search command's predicate depends on the criteria, so it must be re-queried
                // whenever they change.
                SearchBuyerCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion Public_Methods

        #region Protected_Methods

        /// <summary>
        /// Initialisation
        /// </summary>
        protected override void Initialise()
        {
            OfficeList = new List<LookupViewModel>();
            
            BuyerList = new BuyerCollectionViewModel(this.NavigationContext);
            
            UserRequest = new UserSearchRequestViewModel(NavigationContext,false);            
            // Every property change on the criteria goes through the handler below, which
            // re-queries the search command.
            UserRequest.PropertyChanged += UserRequest_PropertyChanged;

            // The "All" entry has a null identifier, while the other two carry the strings "True"
            // and "False" produced by bool.ToString.
            DeletedFlagList = new List<LookupViewModel>
                {
                    new LookupViewModel(new Lookup{  Identifier=null, Description="All" },NavigationContext),
                    new LookupViewModel(new Lookup{  Identifier=true.ToString(), Description="Yes" },NavigationContext),
                    new LookupViewModel(new Lookup{  Identifier=false.ToString(), Description="No" },NavigationContext),
                };
            // Defaults the search to buyers not marked deleted; ClearSearchParameters restores
            // this same value.
            UserRequest.IsDeleted = false;
            // Not awaited, so Initialise returns before the offices arrive, and OfficeList stays
            // empty until the lookup completes.
            var fillTask = FillDropdownsAsync();
        }

        /// <summary>
        /// Initial search parameter changed fired or not
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserRequest_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// fill all dropdown
        /// </summary>
        /// <returns></returns>
        private async Task FillDropdownsAsync()
        {
            List<Lookup> result = null;
            // Cancels any lookup still in flight before starting a new one with a fresh token.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // AddIsBusy is matched by RemoveIsBusy in finally, so the busy count is restored even
            // when the call is cancelled or throws.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.ShipsureMaintainerService.GetOfficeListByType(
                        new List<CompanyTypeEnum> { CompanyTypeEnum.ManagementCompany, CompanyTypeEnum.InvestorBroker }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            
            // A cancelled lookup leaves result null, so the list keeps whatever it already held.
            if (result != null)
            {
                // Assigns a new list so the view is notified; a plain List raises no change notice
                // when items are added.
                OfficeList = OfficeList.Concat(result.Select(x => new LookupViewModel(x, NavigationContext))).ToList();
            }
        }

        private bool CanSearchBuyer()
        {
            if(UserRequest != null)
            {
                // Any one of these four non-blank fields enables searching; IsDeleted alone does
                // not. For example, IsDeleted=false with all four fields blank keeps the button
                // disabled.
                return (!string.IsNullOrWhiteSpace(UserRequest.UserName) || 
                    !string.IsNullOrWhiteSpace(UserRequest.OfficeId) ||
                    !string.IsNullOrWhiteSpace(UserRequest.FirstName) ||
                     !string.IsNullOrWhiteSpace(UserRequest.LastName));
            }
            return false;
        }

        private void SearchBuyer()
        {
            if (BuyerList != null)
            {
                // Reset comes first because the collection's Refresh appends results; without it,
                // a new search would add to the previous rows.
                BuyerList.Reset();
                // Passes the underlying request entity rather than the view model wrapping it.
                BuyerList.SetFilters(UserRequest.Entity);
                BuyerList.Refresh();
            }
        }
        /// <summary>
        /// Clear ship general Filters  parameters
        /// </summary>
        private void ClearSearchParameters()
        {
            UserRequest.UserName = null;
            UserRequest.FirstName = null;
            UserRequest.LastName = null;
            UserRequest.OfficeId = null;            
            // Restores the same default that Initialise sets.
            UserRequest.IsDeleted = false;
            if(SelectedOffice != null)
            {
                // The selected office is cleaned up before the reference to it is released.
                SelectedOffice.Cleanup();
                SelectedOffice = null;
            }
            if (BuyerList != null)
            {
                // Clears the shown results so the list matches the cleared criteria.
                BuyerList.Reset();
            }
        }
        public override void Cleanup()
        {
            // Each child view model is cleaned up before its reference is nulled, then the cached
            // commands are dropped, and the base cleanup runs last.
            if(SelectedOffice != null)
            {
                SelectedOffice.Cleanup();
                SelectedOffice = null;
            }
            if(OfficeList != null)
            {
                OfficeList.ForEach(x => x.Cleanup());
                OfficeList.Clear();
                OfficeList = null;
            }
            if(BuyerList != null)
            {
                BuyerList.Cleanup();
                BuyerList = null;
            }
            if (DeletedFlagList != null)
            {
                DeletedFlagList.ForEach(x => x.Cleanup());
                DeletedFlagList.Clear();
                DeletedFlagList = null;
            }
            if(UserRequest != null)
            {
                UserRequest.Cleanup();
                UserRequest = null;
            }
            _searchBuyerCommand = null;
            _clearCommand = null;
            base.Cleanup();
        }
        #endregion Protected_Methods

        
    }
}
