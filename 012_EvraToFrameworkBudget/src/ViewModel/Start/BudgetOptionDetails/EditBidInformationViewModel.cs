/*
 * Edits an existing bid request and its list of vessels. RefreshAsync takes the request id and
 * action from a dictionary parameter. It loads trading areas and countries in parallel, then loads
 * the bid request and wraps its vessels in an editable collection. The lookups must finish first,
 * because the default trading area and the vessel flag are chosen from them. Save is enabled only
 * while the navigation context is dirty; it writes the vessel entities back into the request,
 * validates everything and sends it, and on success alerts, broadcasts a change message and
 * closes. Cleanup unhooks every handler this class attaches.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Budget.ViewModel.Start.AddEditBidRequest;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Budget;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using BudgetBidRequestVessel = EvraTo.Contracts.DtoClasses.BidRequestMainTypes.BudgetBidRequestVessel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails
{
    public class EditBidInformationViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        private string _bidRequestId;
        /// <summary>
        /// Set for the whole of Save so that a second command invocation arriving while a save is
        /// awaited returns at once instead of sending the request twice.
        /// </summary>
        private bool _isExcecuting;

        /// <summary>
        /// Defaults to true in the constructor; RefreshAsync overwrites it only when it receives a
        /// dictionary parameter.
        /// </summary>
        private bool _isBudget8;
        private BidRequestMainViewModel _bidRequestDetails;
        private List<Lookup> _tradingAreaList;
        private List<Lookup> _countryList;
        /// <summary>
        /// Built on first load and reused on later loads; its CollectionChanged handler is attached
        /// only after filling, so changes made by the load itself do not reach it.
        /// </summary>
        private BidRequestVesselEditableCollection _budgetBidRequestVesselList;
        private RelayCommand _saveCommand;

        #endregion
        #region Public Properties

        public bool IsBudget8
        {
            get
            {
                return _isBudget8;
            }
            set
            {
                Set(() => IsBudget8, ref _isBudget8, value);
            }
        }

        public BidRequestMainViewModel BidRequestDetails
        {
            get
            {
                return _bidRequestDetails;
            }
            set
            {
                Set(() => BidRequestDetails, ref _bidRequestDetails, value);
            }
        }

        public List<Lookup> TradingAreaList
        {
            get
            {
                return _tradingAreaList;
            }
            set
            {
                Set(() => TradingAreaList, ref _tradingAreaList, value);
            }
        }

        public List<Lookup> CountryList
        {
            get
            {
                return _countryList;
            }
            set
            {
                Set(() => CountryList, ref _countryList, value);
            }
        }

        public BidRequestVesselEditableCollection BudgetBidRequestVesselList
        {
            get
            {
                return _budgetBidRequestVesselList;
            }
            set
            {
                Set(() => BudgetBidRequestVesselList, ref _budgetBidRequestVesselList, value);
            }
        }



        #endregion Public Properties

        #region Constructor
        public EditBidInformationViewModel() : base("Edit Bid Information", "Edit Bid Information", null)
        {
            // Sample values only show in the designer; at runtime BidRequestDetails stays null
            // until SetBidRequetDetailsAsync runs.
            if (IsInDesignMode)
            {
                int value =123;
                BidRequestDetails = new BidRequestMainViewModel(NavigationContext.DesignContext())
                {
                    ManagementFees = value,
                    HullValue = 1212,
                    Imonumber = "756384",
                    BtaId = "GLAS00000001",
                    CntId = "IND"
                };
            }
         
            IsBudget8 = true;
        }
        #endregion Constructor

        #region Commands

        /// <summary>
        /// Gets the SaveCommand.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access; Cleanup sets the field to null, so a later
                // access builds a fresh command.
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(
                      async () => await Save(),() => CanSave()));
            }
        }

        #endregion Commands

        #region Command methods
        private bool CanSave()
        {
            // Save stays disabled until the user changes something that marks the navigation
            // context dirty.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private async Task Save()
        {
            if (_isExcecuting)
            {
                return;
            }
            // The busy marker is added before the try and removed in finally, so it is released
            // even when the save throws.
            AddIsBusy();
            try
            {
                _isExcecuting = true;
                await SaveAsync();
            }
            finally
            {
                _isExcecuting = false;
                RemoveIsBusy();
            }
        }

        #endregion Command methods

        #region Private methods
        private async Task SaveAsync()
        {
            // The vessel view models hold their own entities, so these are copied back into the
            // request before sending; for example three vessel rows become a list of three
            // entities, and a null collection becomes an empty list.
            BidRequestDetails.Entity.BudgetBidRequestVessels = BudgetBidRequestVesselList != null ?BudgetBidRequestVesselList.Select(x => x.Entity).ToList():new List<BudgetBidRequestVessel>();

            if (BudgetBidRequestVesselList != null)
            {
                // Every non-null vessel is validated here first, because the TrueForAll below
                // stops at the first failure and would leave later rows without their errors
                // shown.
                BudgetBidRequestVesselList.ToList().ForEach(x =>
                {
                    if (x != null)
                    {
                        x.Validate();
                    }
                });
            }

            // The request and every vessel must pass validation; otherwise nothing is sent and the
            // view stays open.
            if (BidRequestDetails.Validate() && BudgetBidRequestVesselList.ToList().TrueForAll(x => x.Validate()))
            {
                UpdateResponse<BidRequestMain> response = null;

                // Any previous token is released and a new one is created just for this call to
                // SaveBidRequest.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                try
                {
                    // RefetchAfterSave is false, so the response is used only for its success flag
                    // and not to reload the view.
                    response = await VMService.DataService.AccountsServiceCoreAPI.SaveBidRequest(new SaveBidDetailRequest()
                    {
                        BidRequestDetail = BidRequestDetails.Entity,
                        RefetchAfterSave = false
                    }, token);
                }
                catch (OperationCanceledException)
                {
                }

                // A cancelled call leaves response null, so a cancelled or failed save neither
                // alerts nor closes.
                if (response != null && response.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Bid Request saved successfully.");

                    // The message carries the parent context's ID, which lets listeners tied to
                    // the parent react to the change.
                    Messenger.Default.Send(new EntityChangedMessage<EditBidInformationViewModel>(new EditBidInformationViewModel(), ChangeTypes.Changed, NavigationContext.ParentNavigationContext.ID));

                    RemoveIsBusy();

                    CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Any add or remove marks the collection dirty, tells the view the list changed, and
        /// re-evaluates whether Save is enabled.
        /// </summary>
        private void OnBudgetBidRequestVesselListCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (BudgetBidRequestVesselList != null)
            {
                BudgetBidRequestVesselList.AddIsDirty();
            }

            RaisePropertyChanged(() => BudgetBidRequestVesselList);

            RaiseCommandChanges();
        }

        /// <summary>
        /// A null id does nothing. On cancellation the fetched entity stays null and the view model
        /// is still built around it.
        /// </summary>
        public async Task SetBidRequetDetailsAsync(string bidRequestId, CancellationToken token)
        {
            if (bidRequestId != null)
            {
                BidRequestMain bidRequestId8Details = null;
                AddIsBusy();
                try
                {
                    bidRequestId8Details = await VMService.DataService.AccountsServiceCoreAPI.GetBidRequestById(bidRequestId, token);
                }

                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                BidRequestDetails = new BidRequestMainViewModel(bidRequestId8Details, NavigationContext, false, true);
                // Relies on TradingAreaList having been loaded first; see GetDefaultTradingArea
                // for the fallback.
                BidRequestDetails.SelectedTradingArea = GetDefaultTradingArea(bidRequestId8Details?.BtaId);
                BidRequestDetails.SetStartMarkDirty();
                // Any edit to the request fields re-evaluates whether Save can run.
                BidRequestDetails.PropertyChanged += OnPropertyChanged;


                // The handler is removed before Reset so that clearing the old rows does not run
                // the dirty-marking handler.
                if (BudgetBidRequestVesselList == null)
                {
                    BudgetBidRequestVesselList = new BidRequestVesselEditableCollection(NavigationContext, null);
                }
                else
                {
                    BudgetBidRequestVesselList.CollectionChanged -= OnBudgetBidRequestVesselListCollectionChanged;
                    BudgetBidRequestVesselList.Reset();
                }
                // A request with no vessels leaves the collection empty but still attached to the
                // handler.
                if (BidRequestDetails.Entity != null && BidRequestDetails.Entity.BudgetBidRequestVessels != null && BidRequestDetails.Entity.BudgetBidRequestVessels.Any())
                {
                    BudgetBidRequestVesselList.AddRange(BidRequestDetails.Entity.BudgetBidRequestVessels.Select(x => new BudgetBidRequestVesselViewModel(x, NavigationContext)));
                }

                BudgetBidRequestVesselList.CollectionChanged += OnBudgetBidRequestVesselListCollectionChanged;

            }
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Returns the entry whose Identifier equals the id; if the id is blank or has no match,
        /// returns the first entry; if the list is null or empty, returns null. For example, with
        /// areas A and B, "B" gives B, while "Z" or "" gives A.
        /// </summary>
        private Lookup GetDefaultTradingArea(string identifier)
        {
            return !string.IsNullOrWhiteSpace(identifier) && TradingAreaList != null && TradingAreaList.Any(tradeArea => Equals(tradeArea.Identifier, identifier))
                                        ? TradingAreaList.FirstOrDefault(tradeArea => Equals(tradeArea.Identifier, identifier))
                                        : (TradingAreaList != null && TradingAreaList.Any() ? TradingAreaList.FirstOrDefault() : null);
        }

        /// <summary>
        /// The old list is cleared and dropped before the fetch, so a cancelled fetch leaves
        /// TradingAreaList null. On a first refresh BidRequestDetails is usually null, so null is
        /// passed as the BtaId.
        /// </summary>
        public async Task SetTradingAreaListAsync(CancellationToken token)
        {
            if (TradingAreaList != null)
            {
                TradingAreaList.Clear();
                TradingAreaList = null;
            }
            AddIsBusy();
            try
            {
                TradingAreaList = await VMService.DataService.AccountsServiceCoreAPI.GetTradingArea(true, BidRequestDetails?.BtaId, token);
            }

            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }


        /// <summary>
        /// Follows the same pattern as the trading areas: the old list is dropped, and it stays
        /// null if the fetch is cancelled.
        /// </summary>
        public async Task SetCountriesListAsync(CancellationToken token)
        {
            if (CountryList != null)
            {
                CountryList.Clear();
                CountryList = null;
            }
            AddIsBusy();
            try
            {
                
                    CountryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, "", false, token);
                
                

            }
            catch (OperationCanceledException)
            {
              
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion Private methods

        #region Base Overrides
        /// <summary>
        /// When the parameter is not a dictionary, the id from the previous refresh is reused.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null && parameter is Dictionary<string, object>)
            {

                var param = (Dictionary<string, object>)parameter;
                object a8Obj;
                param.TryGetValue("BidRequestId", out a8Obj);
                // Convert.ToString turns a missing key's null into an empty string, so the load
                // below still runs with "" rather than being skipped.
                _bidRequestId = Convert.ToString(a8Obj);

                param.TryGetValue("Action", out a8Obj);
                // True only when Action is a BudgetBidRequestType equal to Bidrequest8; a missing
                // key or any other value gives false.
                IsBudget8 = a8Obj is BudgetBidRequestType && ((BudgetBidRequestType)a8Obj == BudgetBidRequestType.Bidrequest8 );

            }
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // Both lookups share one token and run in parallel, and they must complete before the
            // details load, which picks defaults from them.
            await Task.WhenAll(SetTradingAreaListAsync(token), SetCountriesListAsync(token));

            await SetBidRequetDetailsAsync(_bidRequestId, token);
            if (CountryList != null && CountryList.Any() && BidRequestDetails != null && !string.IsNullOrWhiteSpace(BidRequestDetails.CntId))
            {
                // The flag is matched by exact Identifier equality with CntId; with no match
                // SelectedVesselFlag becomes null.
                BidRequestDetails.SelectedVesselFlag = CountryList.FirstOrDefault(x => x.Identifier.Equals(BidRequestDetails.CntId));
            }
        }

        /// <summary>
        /// Runs on dirty changes, on request property changes and on vessel list changes, keeping
        /// the Save button's enabled state current.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        protected override void OnIsDirtyChanged()
        {
            RaiseCommandChanges();
            base.OnIsDirtyChanged();
        }
        #region Close

        /// <summary>
        /// Closing is refused while this view or its navigation context is busy, such as during a
        /// load or a save.
        /// </summary>
        public override bool CanClose()
        {
            return NavigationContext != null && !NavigationContext.IsBusy && !IsBusy;
        }

        #endregion

        #endregion Base Overrides

        #region Cleanup

        /// <summary>
        /// Each handler is detached before its source is cleaned up and nulled, so a late event
        /// cannot call back into this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (BidRequestDetails != null)
            {
                BidRequestDetails.PropertyChanged -= OnPropertyChanged;
                BidRequestDetails.Cleanup();
                BidRequestDetails = null;
            }
           

            if (TradingAreaList != null)
            {
                TradingAreaList.Clear();
                TradingAreaList = null;
            }


            if (CountryList != null)
            {
                CountryList.Clear();
                CountryList = null;
            }

            if (BudgetBidRequestVesselList != null)
            {
                BudgetBidRequestVesselList.CollectionChanged -= OnBudgetBidRequestVesselListCollectionChanged;
                BudgetBidRequestVesselList.Cleanup();
                BudgetBidRequestVesselList = null;
            }

            _saveCommand = null;
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
