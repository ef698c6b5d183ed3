/*
 * Moves vessel responsibilities from one buyer to another on a screen that holds two vessel lists.
 * Refresh receives the old buyer's id and loads that buyer's details and vessels side by side.
 * Choosing a new buyer in the lookup loads that buyer's vessels into the second list. Initialise
 * links the lists so a transfer raised by one calls UnMapSelectedItems on the other, and both ask
 * this class whether transfer is allowed and to refresh its commands. Save validates, sends the
 * ids of changeable vessels in the new list with the new buyer's id, and closes on success.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.BuyerResponsibility
{
    public class MapVesselsViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Old buyer's user id, taken from the Refresh parameter; it is used for both loads and to
        /// reject choosing the same user as the new buyer.
        /// </summary>
        string _oldBuyerId;

        /// <summary>
        /// Starts true in Initialise. It goes false on the first non-null buyer selection and
        /// is set back only when that selection is the old buyer and is rejected.
        /// </summary>
        bool _canChangeBuyer;
        public bool CanChangeBuyer
        {
            get { return _canChangeBuyer; }
            set { Set(() => CanChangeBuyer, ref _canChangeBuyer, value); }
        }

        MapVesselCollectionViewModel _oldBuyerVesselList;
        public MapVesselCollectionViewModel OldBuyerVesselList
        {
            get { return _oldBuyerVesselList; }
            set { Set(() => OldBuyerVesselList, ref _oldBuyerVesselList, value); }
        }

         MapVesselCollectionViewModel _newBuyerVesselList;
        public MapVesselCollectionViewModel NewBuyerVesselList
        {
            get { return _newBuyerVesselList; }
            set { Set(() => NewBuyerVesselList, ref _newBuyerVesselList, value); }
        }

        UserSearchResponseViewModel _oldBuyerDetails;
        public UserSearchResponseViewModel OldBuyerDetails
        {
            get { return _oldBuyerDetails; }
            set { Set(() => OldBuyerDetails, ref _oldBuyerDetails, value); }
        }

        UserLookupControlViewModel _buyerLookup;
        public UserLookupControlViewModel BuyerLookup
        {
            get { return _buyerLookup; }
            set { Set(() => BuyerLookup, ref _buyerLookup, value); }
        }

        string _buyer;
        public string Buyer
        {
            get { return _buyer; }
            set { Set(() => Buyer, ref _buyer, value); }
        }

        /// <summary>
        /// Commands are created lazily on first read, so once Cleanup nulls these fields a later
        /// read builds fresh ones.
        /// </summary>
        RelayCommand _addVesselCommand;
        public RelayCommand AddVesselCommand
        {
            get
            {
                return _addVesselCommand ?? (_addVesselCommand = new RelayCommand(AddVessel, CanAddVessel));
            }
        }

        RelayCommand _removeVesselCommand;
        public RelayCommand RemoveVesselCommand
        {
            get
            {
                return _removeVesselCommand ?? (_removeVesselCommand = new RelayCommand(RemoveVessel, CanRemoveVessel));
            }
        }

        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Only in the designer, fills the old buyer panel with sample data and clears the busy
        /// state; at runtime only the base call runs.
        /// </summary>
        public MapVesselsViewModel()
            : base("Map Vessels", "Map Vessels", null)
        {
            if (IsInDesignMode)
            {
                OldBuyerDetails = new UserSearchResponseViewModel(NavigationContext);
                OldBuyerDetails.UserName =  "Buyer Name";
                OldBuyerDetails.CompanyName = "Office Name";

                OldBuyerVesselList = new MapVesselCollectionViewModel(NavigationContext);
                OldBuyerVesselList.Add(new BuyerVesselViewModel() { AccountingCompanyId = "1230", VesselName = "TestVessel" });
                OldBuyerVesselList.Add(new BuyerVesselViewModel() { AccountingCompanyId = "1231", VesselName = "TestVessel 1" });
                OldBuyerVesselList.Add(new BuyerVesselViewModel() { AccountingCompanyId = "1232", VesselName = "TestVessel 2" });
                OldBuyerVesselList.Add(new BuyerVesselViewModel() { AccountingCompanyId = "1233", VesselName = "TestVessel 3" });
                OldBuyerVesselList.Add(new BuyerVesselViewModel() { AccountingCompanyId = "1234", VesselName = "TestVessel 4" });


                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Order matters here: the lookup and both lists must exist before events are wired. Each
        /// list's TransferMapping points at the other list's UnMapSelectedItems, which makes a
        /// two-way link that Cleanup has to undo with the same delegates.
        /// </summary>
        protected override void Initialise()
        {
            AddValidationRules();

            BuyerLookup = new UserLookupControlViewModel(NavigationContext, new UserDepartmentViewModel(Departments.Purchasing, NavigationContext), null, new List<UserSecurityRole> { UserSecurityRole.Buyer , UserSecurityRole.Superintendent},
                                                        BuyerLookup_SelectedItemChanged);
            // Appends to any handler the lookup already holds instead of replacing it.
            BuyerLookup.OnCurrentSearchTextChanged = BuyerLookup.OnCurrentSearchTextChanged + OnLookupCurrentSearchTextChanged;

            OldBuyerVesselList = new MapVesselCollectionViewModel(NavigationContext);
            OldBuyerVesselList.CanTransfer += CanTransferVessel;
            OldBuyerVesselList.RaiseParentCommandChanges += RaiseCommandChanges;

            NewBuyerVesselList = new MapVesselCollectionViewModel(NavigationContext);
            NewBuyerVesselList.CanTransfer += CanTransferVessel;
            NewBuyerVesselList.RaiseParentCommandChanges += RaiseCommandChanges;

            OldBuyerVesselList.TransferMapping += NewBuyerVesselList.UnMapSelectedItems;
            NewBuyerVesselList.TransferMapping += OldBuyerVesselList.UnMapSelectedItems;

            CanChangeBuyer = true;
        }
  
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                _oldBuyerId = (string)parameter;

                AddIsBusy();

                // This token slot is also released by GetNewBuyerVesselList and by save, so each
                // new load or save starts with a newly obtained token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                try
                {
                    // Both loads run at once. Each one swallows cancellation itself and leaves its
                    // data unset, so only other exceptions reach the alert below.
                    await Task.WhenAll(GetBuyerList(token), GetOldBuyerVesselList(token));
                }
                catch (Exception)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Not able to load the buyer's vessels.");
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Called by both vessel lists through RaiseParentCommandChanges and after lookup changes,
        /// so Add, Remove and Save re-check CanExecute whenever a selection or a list changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (AddVesselCommand != null)
            {
                AddVesselCommand.RaiseCanExecuteChanged();
            }

            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (RemoveVesselCommand != null)
            {
                RemoveVesselCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Passes only when base validation succeeds and the new list has at least one item with
        /// CanChangeBuyer true. The error alert is shown only when base validation passed but this
        /// check fails.
        /// </summary>
        public override bool Validate()
        {
            if (base.Validate())
            {
                if (NewBuyerVesselList != null && NewBuyerVesselList.Any() &&
                    NewBuyerVesselList.Where(x=>x.CanChangeBuyer).Select(x => x.VesselResponsibilityId).Any())
                {
                    return true;
                }
                else 
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "At least one new vessel needed for new buyer.");
                }
            }
            return false;
        }

        private void AddValidationRules()
        {
            // The rule is keyed on Buyer. With no lookup selection it reports the mandatory
            // message. The second message is reached only when the lookup has a selection while
            // Buyer is blank and search text remains.
            ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => Buyer),
                 () =>
                 {

                     if (BuyerLookup != null && BuyerLookup.SelectedItem == null )
                     {
                         return "New buyer is mandatory.";
                     }
                     else if(string.IsNullOrWhiteSpace(Buyer) && BuyerLookup != null && !string.IsNullOrWhiteSpace(BuyerLookup.CurrentTextSearch))
                     {
                         return "Please select valid user or clear the lookup";
                     }

                     return null;
                 }
                );
        }

        /// <summary>
        /// Runs on every lookup selection change, including a null selection. Dirty marking waits
        /// for IsDataLoaded, so changes made before the data is loaded do not mark the screen
        /// dirty.
        /// </summary>
        public void BuyerLookup_SelectedItemChanged(BaseScrollItem<UserSearchResponse> selectedUser)
        {
            if (IsDataLoaded)
            {
                AddIsDirty();
            }

            if(CanChangeBuyer && selectedUser != null)
            {
                CanChangeBuyer = false;
            }

            // Choosing the old buyer again is undone: the alert shows, buyer changing is enabled
            // again, and both the selection and Buyer are cleared, so no new-buyer vessels are
            // loaded.
            if(selectedUser != null && selectedUser.Entity.UserId.Equals(_oldBuyerId))
            {
                VMService.DialogService.Alert("Old and new buyer can not be same");
                CanChangeBuyer = true;
                BuyerLookup.SelectedItem = null;
                Buyer = null;
            }
            else
            {
                Buyer = selectedUser != null && selectedUser.Entity != null && selectedUser.Entity.UserId != null ? selectedUser.Entity.UserId : null;
               // The load starts without being awaited, so the handler can return, and
               // RaiseCommandChanges below can run, before the vessels arrive.
               var _ =  GetNewBuyerVesselList();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Chained to the lookup's search-text callback. Blank text clears Buyer, and the explicit
        /// RaisePropertyChanged notifies even when Buyer was already null, where Set would stay
        /// silent.
        /// </summary>
        void OnLookupCurrentSearchTextChanged(string text)
        {
            AddIsDirty();

            if (string.IsNullOrWhiteSpace(text))
            {
                Buyer = null;
                RaisePropertyChanged(() => Buyer);
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Shared by both lists through CanTransfer: moving vessels in either direction needs a new
        /// buyer selected in the lookup.
        /// </summary>
        bool CanTransferVessel()
        {
            return OldBuyerVesselList != null && BuyerLookup != null && BuyerLookup.SelectedItem != null;
        }
       
        /// <summary>
        /// Enabled when at least one selected old-list item allows a buyer change and that list is
        /// not busy.
        /// </summary>
        bool CanAddVessel()
        {
            return OldBuyerVesselList != null &&
                  !OldBuyerVesselList.IsBusy &&
                   OldBuyerVesselList.Any(x => x.IsSelected && x.CanChangeBuyer);
        }

        bool CanRemoveVessel()
        {
            return NewBuyerVesselList != null &&
                  !NewBuyerVesselList.IsBusy &&
                   NewBuyerVesselList.Any(x => x.IsSelected && x.CanChangeBuyer);
        }
        /// <summary>
        /// Hands the selected, changeable vessels of the new list to the old list's
        /// MapSelectedItems. Nothing happens when either list is missing or the new one is empty.
        /// </summary>
        void RemoveVessel()
        {
            if (NewBuyerVesselList != null && NewBuyerVesselList.Any() && OldBuyerVesselList != null)
            {
                var vessel = NewBuyerVesselList.Where(x => x.IsSelected && x.CanChangeBuyer).ToList();
                if (vessel != null && vessel.Any())
                {
                    OldBuyerVesselList.MapSelectedItems(vessel);
                }
            }
        }

        /// <summary>
        /// Without a selected new buyer, only an alert is shown. Unlike CanAddVessel, the list
        /// handed to MapSelectedItems holds every selected old-list item, whatever its
        /// CanChangeBuyer.
        /// </summary>
        void AddVessel()
        {
            if (BuyerLookup != null && BuyerLookup.SelectedItem == null)
            {
                VMService.DialogService.Alert("Select new buyer");
            }
            else if (OldBuyerVesselList != null && OldBuyerVesselList.Any() && NewBuyerVesselList != null)
            {
                var vessels = OldBuyerVesselList.Where(x => x.IsSelected).ToList();
                if(vessels != null && vessels.Any())
                {
                    NewBuyerVesselList.MapSelectedItems(vessels);
                }
            }
        }

        /// <summary>
        /// The save runs unawaited once Validate passes; Validate shows its own alerts when it
        /// fails.
        /// </summary>
        void Save()
        {
            if (Validate())
            {
                var _ = SaveChangeVesselBuyer();
            }
        }
        /// <summary>
        /// result stays false when the call is cancelled, so no message appears and the screen
        /// stays open and dirty.
        /// </summary>
        private async Task SaveChangeVesselBuyer()
        {
            var result = false;
            var newBuyerId = BuyerLookup != null && BuyerLookup.SelectedItem != null ? BuyerLookup.SelectedItem.Entity.UserId : string.Empty;

            List<string> responsibilitiesId = new List<string>();


            // Only items with CanChangeBuyer true are sent. For example, a new list of three
            // vessels with two changeable ones sends two ids.
            responsibilitiesId.AddRange(NewBuyerVesselList.Where(x=>x.CanChangeBuyer).Select(x => x.VesselResponsibilityId).ToList());
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            // Reads the current token after releasing it, rather than creating a new one as the
            // load paths do.
            var token = GetCurrentCancellationToken();
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.SaveVesselsBuyer(new Common.Model.VesselSharedService.SaveVesselsBuyerRequest()
                {
                    VesselResponsibilityIds = responsibilitiesId,
                    BuyerId = newBuyerId
                }, token);
            }
            catch (OperationCanceledException) { }
            finally 
            { 
                RemoveIsBusy();  
            }
            if(result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Buyer changed successfully.");

                // The screen is marked clean and closed only after a successful save.
                ClearIsDirty();
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Save is enabled by any edit; validity is checked only when the command runs.
        /// </summary>
        bool CanSave()
        {
            return IsDirty;
        }

        /// <summary>
        /// Empties the new list and, when a buyer is selected, fills it with that buyer's vessels;
        /// if the call is cancelled, the list stays empty. The busy state is set and cleared even
        /// when no buyer is selected.
        /// </summary>
        async Task GetNewBuyerVesselList()
        {
            if (NewBuyerVesselList!= null && NewBuyerVesselList.Any())
            {
                NewBuyerVesselList.Reset();
            }
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            if (BuyerLookup != null && BuyerLookup.SelectedItem != null)
            {
                                              
                List<Contracts.Custom.Purchasing.BuyerVessel> newBuyerVesselResult = null;
             
                try
                {
                    newBuyerVesselResult = await VMService.DataService.VesselServiceCoreAPI.GetBuyerVessels(BuyerLookup.SelectedItem.Entity.UserId,token);
                }
                catch (OperationCanceledException) { }

                if (newBuyerVesselResult != null &&  newBuyerVesselResult.Any())
                {
                    // New-buyer items are built with false as the third constructor argument,
                    // where old-buyer items get true.
                    NewBuyerVesselList.AddRange(newBuyerVesselResult.Select(x => new BuyerVesselViewModel(x, NavigationContext, false,true)).ToList());
                }
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Loads the old buyer's details. On cancellation or a null result, OldBuyerDetails keeps
        /// its previous value.
        /// </summary>
        async Task GetBuyerList(CancellationToken token)
        {
            UserSearchResponse buyerDetails = null;
            try
            {
                buyerDetails = await VMService.DataService.SSSharedAPI.GetUserSearchResponseById(_oldBuyerId, token);
            }
            catch (OperationCanceledException) { }

            if(buyerDetails != null)
            {
                OldBuyerDetails = new UserSearchResponseViewModel(buyerDetails, NavigationContext);
            }
        }

        /// <summary>
        /// Reset runs only when the list has items, and results are appended to the emptied list.
        /// </summary>
        async Task GetOldBuyerVesselList(CancellationToken token)
        {
            if (OldBuyerVesselList != null && OldBuyerVesselList.Any())
            {
                OldBuyerVesselList.Reset();
            }

            List<Contracts.Custom.Purchasing.BuyerVessel> oldBuyerVesselResult = null;

            try
            {
                oldBuyerVesselResult = await VMService.DataService.VesselServiceCoreAPI.GetBuyerVessels(_oldBuyerId, token);
            }
            catch (OperationCanceledException) { }


            if (oldBuyerVesselResult != null && oldBuyerVesselResult.Any())
            {
                OldBuyerVesselList.AddRange(oldBuyerVesselResult.Select(x => new BuyerVesselViewModel(x, NavigationContext, true, true)).ToList());
            }
        }

        /// <summary>
        /// Handlers are detached only when both lists exist, matching the pairs Initialise
        /// attached. The lists, details, lookup and command fields are then cleared before the base
        /// cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if(OldBuyerVesselList != null && NewBuyerVesselList != null)
            {
                OldBuyerVesselList.CanTransfer -= CanTransferVessel;
                OldBuyerVesselList.RaiseParentCommandChanges -= RaiseCommandChanges;

                NewBuyerVesselList.CanTransfer -= CanTransferVessel;
                NewBuyerVesselList.RaiseParentCommandChanges -= RaiseCommandChanges;

                OldBuyerVesselList.TransferMapping -= NewBuyerVesselList.UnMapSelectedItems;
                NewBuyerVesselList.TransferMapping -= OldBuyerVesselList.UnMapSelectedItems ;

                OldBuyerVesselList.Cleanup();
                NewBuyerVesselList.Cleanup();

            }

            OldBuyerVesselList = null;
            NewBuyerVesselList = null;

            if (OldBuyerDetails != null)
            {
                OldBuyerDetails.Cleanup();
                OldBuyerDetails = null;
            }
            
            if (BuyerLookup != null)
            {
                BuyerLookup.Cleanup();
                BuyerLookup = null;
            }

            _addVesselCommand = null;
            _removeVesselCommand = null;
            _saveCommand = null;


            base.Cleanup();
        }
    }
}
