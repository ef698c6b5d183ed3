/*
 * Confirms and saves the retention of selected return-basket items, either as used or as scrapped.
 * RefreshAsync reads the navigation parameter, loads the retain landing reasons and then hooks
 * into a RejectLandingRequestViewModel, whose property changes re-evaluate RetainCommand. Running
 * the command asks the user to confirm, after which RetainAsync copies the selected items that
 * have an order line id into the request entity and saves it. A successful save, reported through
 * SaveExecuted, notifies the parent using its id as the messenger token and closes the view. The
 * refresh callback and a landing form message run after every save attempt, whether or not it
 * succeeded.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.LandingBasket;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System.ComponentModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods
{
    public class RetainAndUsedOrScrappedViewModel : BaseNavigationViewModel
    {
        #region Declarations

        private SpecialisedObservableCollection<ReturnBasketItemResponseViewModel>          _selectedItems;
        private List<MaintenanceAttributeLookup> _rejectLandingReasons;
        private MaintenanceAttributeLookup _selectedRejectLandingReason;
        private RejectLandingRequestViewModel _landingRejectRequest;
        private RelayCommand _retainCommand;
        /// <summary>
        /// Used as the Messenger token, so only recipients registered under the parent's id receive
        /// the save result.
        /// </summary>
        private string _parentId;
        private string _vesselId;
        /// <summary>
        /// Refresh callback taken from the navigation parameter and run in RetainAsync's finally
        /// block after every save attempt.
        /// </summary>
        private Action _actionToBePerformed;
        #endregion

        #region Properties
        public SpecialisedObservableCollection<ReturnBasketItemResponseViewModel> SelectedItems
        {
            get { return _selectedItems; }
            set { Set(() => SelectedItems, ref _selectedItems, value); }
        }
        public List<MaintenanceAttributeLookup> RejectLandingReasons
        {
            get { return _rejectLandingReasons; }
            set { Set(() => RejectLandingReasons, ref _rejectLandingReasons, value); }
        }
        public MaintenanceAttributeLookup SelectedRejectLandingReason
        {
            get { return _selectedRejectLandingReason; }
            set { Set(() => SelectedRejectLandingReason, ref _selectedRejectLandingReason, value); }
        }
        public RejectLandingRequestViewModel LandingRejectRequest
        {
            get { return _landingRejectRequest; }
            set { Set(() => LandingRejectRequest, ref _landingRejectRequest, value); }
        }
        #endregion

        #region Commands

        public RelayCommand RetainCommand
        {
            // Created on first access; Cleanup clears the field, so the next access builds a new
            // command.
            get { return _retainCommand ?? (_retainCommand = new RelayCommand(ExecuteRetain, CanRetain)); }
        }
        #endregion

        #region Constructor & Destructor

        #region Constructor

        /// <summary>
        /// The fixed title is replaced by the parameter's Title on refresh, and ExecuteRetain
        /// compares Title to choose its confirmation text.
        /// </summary>
        public RetainAndUsedOrScrappedViewModel() : base("Retain & Used", "Retain & Used", default(BaseIconViewModel))
        {
            if (IsInDesignMode) return;
        }
        #endregion

        #endregion

        #region methods

        #region Overrides

        /// <summary>
        /// Parameters are read first so the vessel, parent id and title are in place, and the
        /// reasons are awaited before the request is prepared.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {           
            ExtractNavigationParameters(parameter);
            await GetRetainLandingReasons();
            InitialiseRejectLandingRequest();
        }

        public override void RaiseCommandChanges()
        {
            if (RetainCommand != null)
                RetainCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Returns true when no request exists yet, so only an existing request can fail
        /// validation.
        /// </summary>
        public override bool Validate()
        {
            bool result = true;            

            if (LandingRejectRequest != null)
                result = result && LandingRejectRequest.Validate();

            return result;
        }
        #endregion

        private void ExtractNavigationParameters(object parameter)
        {
            // Any other parameter type leaves every field unchanged.
            if(parameter is RetainViewNavigationParameter)
            {
                var selectedRetainNavigationParameter = parameter as RetainViewNavigationParameter;
                // The as-cast yields null when the items are not a List of this type, and in that
                // case, or when the list is empty, SelectedItems keeps its previous value.
                var selectedRetainList = selectedRetainNavigationParameter.SelectedReturnLandingItems as List<ReturnBasketItemResponseViewModel>;

                _parentId = selectedRetainNavigationParameter.ParentId;
                _vesselId = selectedRetainNavigationParameter.VesselId;
                _actionToBePerformed = selectedRetainNavigationParameter.RefreshAction;
                this.Title = selectedRetainNavigationParameter.Title;
                if (selectedRetainList != null && selectedRetainList.Any())
                {
                    SelectedItems = new SpecialisedObservableCollection<ReturnBasketItemResponseViewModel>(this.NavigationContext, selectedRetainList);
                }
            }
        }

        private async Task GetRetainLandingReasons()
        {
            AddIsBusy();
            // The previous token is released before a new one is made, and a cancelled fetch is
            // swallowed, leaving RejectLandingReasons as it was; finally always balances
            // AddIsBusy.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            List<MaintenanceAttributeLookupCode> lookupCodes = new List<MaintenanceAttributeLookupCode>() { MaintenanceAttributeLookupCode.RetainLandingReason };

            try
            {
                RejectLandingReasons = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(lookupCodes, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        private void InitialiseRejectLandingRequest()
        {
            // An existing request is reused across refreshes and only created when none exists.
            if (LandingRejectRequest == null)
                LandingRejectRequest = new RejectLandingRequestViewModel(NavigationContext);

            LandingRejectRequest.PropertyChanged += RejectLandingRequest_PropertyChanged;
            LandingRejectRequest.SaveExecuted += RejectLandingRequest_SaveExecuted;
            LandingRejectRequest.SuccessMessage = "Items retained successfully.";
        }

        void RejectLandingRequest_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Only a true result sends the message and closes; a false result or null arguments leave
        /// the view open.
        /// </summary>
        private void RejectLandingRequest_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            if (eventArgs != null)
            {
                if (eventArgs.Data)
                {
                    Messenger.Default.Send(eventArgs.Data, _parentId);
                    CloseAfterSave();
                }
            }
        }

        private bool CanRetain()
        {
            // Enabled only once the request reports IsDirty, and re-checked whenever any request
            // property changes.
            return LandingRejectRequest != null && LandingRejectRequest.IsDirty;
        }

        private void ExecuteRetain()
        {
            // Only a title exactly equal to "Retain & Used" selects the used wording; any other
            // title gets the scrapped wording.
            string message =this.Title== "Retain & Used"? "Are you sure you want to Retain and Used selected item(s) ?" : "Are you sure you want to Retain and Scrapped selected item(s) ?"; ;
            VMService.DialogService.Confirm(
                  message,
                reject =>
                {
                    // The dialog returns a nullable bool, and only an explicit true starts the
                    // save, which is not awaited.
                    if (reject.HasValue && reject.Value)
                        _ = RetainAsync();
                });
        }

        private async Task RetainAsync()
        {
            if (Validate())
            {
                // Without an entity or a vessel id nothing is saved and the busy indicator is not
                // raised.
                if (LandingRejectRequest != null && LandingRejectRequest.Entity != null && !string.IsNullOrWhiteSpace(this._vesselId))
                {
                    AddIsBusy();
                    LandingRejectRequest.VesselId = _vesselId;
                    // Items with blank OrderLineId are dropped; for example, three selected items,
                    // one with an empty id, give two order lines. If none has an id, OrderLines is
                    // left as it was.
                    if (SelectedItems != null && SelectedItems.Any(x => !string.IsNullOrWhiteSpace(x.OrderLineId)))
                    {
                        LandingRejectRequest.Entity.OrderLines = SelectedItems.Where(x => !string.IsNullOrWhiteSpace(x.OrderLineId)).Select(y => new LandingBasketItemResponse { OrderLineId = y.OrderLineId,IsDamagedGood=y.IsDamagedGood,IsIncorrectItem=y.IsIncorrectItem, IsDangerousGood=y.IsDangerousGood, CoyId=y.CoyId, ItemName=y.ItemName, OrderNumber=y.OrderNumber, Location=y.Location }).ToList();
                    }

                    try
                    {
                        await LandingRejectRequest.Save();
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        // The finally block runs after success, failure or cancellation;
                        // exceptions other than cancellation still propagate once it completes.
                        _actionToBePerformed();
                        Messenger.Default.Send(string.Empty, "LandingFormToken");
                        RemoveIsBusy();
                    }
                }
            }
        }
        /// <summary>
        /// Cleans up and releases the request, then clears the selection, reason and command before
        /// the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_landingRejectRequest != null)
            {
                _landingRejectRequest.Cleanup();
                _landingRejectRequest = null;
            }
          
            _selectedItems = null;
            _selectedRejectLandingReason = null;           
            _retainCommand = null;           
            base.Cleanup();
        }

        #endregion methods
    }
}
