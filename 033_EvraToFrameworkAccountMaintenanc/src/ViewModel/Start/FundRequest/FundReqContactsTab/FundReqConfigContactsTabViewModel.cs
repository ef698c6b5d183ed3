/*
 * Drives the contacts tab of the fund request configuration: it loads one fleet's contacts from
 * the finance service, splits them by contact type into five editable collections, and on save
 * sends back only what changed. Refresh resets every collection, takes the fleet identifier from
 * the menu item, then fetches the internal and escalation rows, the external and client rows and
 * the default escalation contacts, in that order, before handing them out to the collections. Save
 * compares each dirty collection with its OldUsers snapshot to build add, update and delete
 * entries, merges them into one request and, on success, clears dirty state and sends a message
 * token. Save and Cancel enablement follows the dirty flags, and each child collection receives
 * RaiseCommandChanges so it can prompt the commands to re-query. Level descriptions are fetched
 * once in Initialise and shared with the level-wise escalation collection.
 */
#region Using Directives

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.SubViewModels;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqContactsTab
{
    /// <summary>
    ///  This view model holds the Fund Request Contact tab
    /// </summary>
    public class FundReqConfigContactsTabViewModel : TabItemViewModel<UserMenuItemViewModel>
    {
        #region private Member

        /// <summary>
        /// Fleet key taken from the menu item's Identifier in Refresh and used by GetDetailsAsync,
        /// GetDefaultContactAsync and SaveDetailsAsync. It stays null until a Refresh runs with a
        /// non-null parameter, and it keeps its last value when a later Refresh receives null.
        /// </summary>
        string _fleetId;
        /// <summary>
        /// Holds the same Identifier as _fleetId, since Refresh assigns both from one value. It is
        /// read only by the external and client contact fetch.
        /// </summary>
        string _contactFleetId;

        /// <summary>
        /// This field hold the data for fund request contacts
        /// </summary>
        private List<FundRequestContactDetails> _fundRequestContactList;

        /// <summary>
        /// This field hold the data for fund request contacts
        /// </summary>
        private List<FRExternalAndClientContactDetails> _fundRequestContactWiseList;

        /// <summary>
        /// this holds the level details
        /// </summary>
        private SpecialisedObservableCollection<FNAttributeLookupCodeDetails> _levelDetails;

        /// <summary>
        /// This field hold the data for save all contacts
        /// </summary>
        private SpecialisedObservableCollection<FundRequestContact> _fundRequestSaveContactList;

        /// <summary>
        /// This field hold the data for internal finance contact collection
        /// </summary>
        private FundReqConfigContactTabCollection _internalContactsCollection;

        /// <summary>
        /// This field hold the data for escalation - all
        /// </summary>
        private FundReqConfigContactTabCollection _escalationDefaultContactsCollection;

        /// <summary>
        /// This field hold the data for escalation - levelwise
        /// </summary>
        private FundReqConfigContactTabCollection _escalationContactsCollection;

        /// <summary>
        /// this holds the read only privilege
        /// </summary>
        private bool _isInReadOnlyMode;

        /// <summary>
        /// This field holds the contract details like external and client contact wise
        /// </summary>
        private FRContactDetailsCollectionViewModel _externalFinancesCollection;

        /// <summary>
        /// This field holds the contract details like external and client contact wise
        /// </summary>
        private FRContactDetailsCollectionViewModel _clintContactDetailsCollection;

        /// <summary>
        /// This field hold the default escalation and other contact details
        /// </summary>
        private SpecialisedObservableCollection<DefaultEscalationContactsViewModel> _defaultContactDetails;

        /// <summary>
        /// This field hold the data for the cancel command
        /// </summary>
        private RelayCommand _cancelCommand;

        /// <summary>
        /// This field hold the data for the save command
        /// </summary>
        private RelayCommand _saveCommand;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets/sets the level details
        /// </summary>
        public SpecialisedObservableCollection<FNAttributeLookupCodeDetails> LevelDetails
        {
            get
            {
                // Filled once by GetLevelDetails and then passed by reference to
                // EscalationLevelWiseContactsCollection. Items added here later therefore appear
                // in that collection's LevelDetails as well.
                return _levelDetails;
            }

            set
            {
                // MvvmLight's Set raises PropertyChanged only when the new reference differs from
                // the stored one. Assigning the same instance again does not notify the view.
                Set(() => LevelDetails, ref _levelDetails, value);
            }
        }

        /// <summary>
        /// Gets/sets the data
        /// </summary>
        public SpecialisedObservableCollection<FundRequestContact> FundRequestSaveContactList
        {
            get
            {
                // No method in this class fills this list. Save builds its own local lists and
                // sends them instead.
                return _fundRequestSaveContactList;
            }
            private set
            {
                // The setter is private, so only this class can replace the list instance.
                Set(() => FundRequestSaveContactList, ref _fundRequestSaveContactList, value);
            }
        }

        /// <summary>
        /// Gets/sets the internal finance contact collection
        /// </summary>
        public FundReqConfigContactTabCollection InternalContactsCollection
        {
            get
            {
                // Refresh and SetInitialContactCollection re-create this collection when it is
                // null, so after Cleanup nulls it the next load builds a new one.
                return _internalContactsCollection;
            }
            set
            {
                // The view binds to this property, so replacing the collection through Set
                // notifies the view of the new instance.
                Set(() => InternalContactsCollection, ref _internalContactsCollection, value);
            }
        }

        /// <summary>
        /// Gets/sets the escalation
        /// </summary>
        public FundReqConfigContactTabCollection EscalationDefaultContactsCollection
        {
            get
            {
                // Holds rows whose FctId equals the EscalationDefaultContacts key, as split out by
                // SetInitialContactCollection.
                return _escalationDefaultContactsCollection;
            }
            set
            {
                Set(() => EscalationDefaultContactsCollection, ref _escalationDefaultContactsCollection, value);
            }
        }

        /// <summary>
        /// Gets/sets the level wise escalation
        /// </summary>
        public FundReqConfigContactTabCollection EscalationLevelWiseContactsCollection
        {
            get
            {
                // The backing field is named _escalationContactsCollection, and Cleanup works on
                // that field directly.
                return _escalationContactsCollection;
            }
            set
            {
                Set(() => EscalationLevelWiseContactsCollection, ref _escalationContactsCollection, value);
            }
        }

        /// <summary>
        /// Gets/sets the data
        /// </summary>
        public bool IsInReadOnlyMode
        {
            get
            {
                // Set once in the constructor from the module security key. No other member of
                // this class changes it.
                return _isInReadOnlyMode;
            }
            set
            {
                Set(() => IsInReadOnlyMode, ref _isInReadOnlyMode, value);
            }
        }

        /// <summary>
        /// Gets the data
        /// </summary>
        public FRContactDetailsCollectionViewModel ExternalFinanceContractCollection
        {
            get
            {
                // Holds rows whose FctId equals the ExternalFinanceContact key. Save matches and
                // compares these rows by FccId, name and email rather than by user id.
                return _externalFinancesCollection;
            }
            set
            {
                Set(() => ExternalFinanceContractCollection, ref _externalFinancesCollection, value);
            }
        }

        /// <summary>
        /// Gets/sets the client contract details
        /// </summary>
        public FRContactDetailsCollectionViewModel ClientContactCollection
        {
            get
            {
                // Holds rows whose FctId equals the ClientSecondaryContacts key. Save compares
                // them the same way as the external finance rows.
                return _clintContactDetailsCollection;
            }
            set
            {
                Set(() => ClientContactCollection, ref _clintContactDetailsCollection, value);
            }
        }

        /// <summary>
        /// Gets/sets the default contact configuration details
        /// </summary>
        public SpecialisedObservableCollection<DefaultEscalationContactsViewModel> DefaultContactDetails
        {
            get
            {
                // Rebuilt as a new instance on every GetDefaultContactAsync call with a non-empty
                // fleet id, so a binding to an older instance stops receiving updates.
                return _defaultContactDetails;
            }
            set
            {
                Set(() => DefaultContactDetails, ref _defaultContactDetails, value);
            }
        }

        /// <summary>
        /// Gets the cancel command
        /// </summary>
        public RelayCommand CancelCommand
        {
            // The command is created lazily on first access. RaiseCommandChanges skips a command
            // that has not been created yet, and Cleanup nulls it so the next access builds a
            // fresh one.
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }

        /// <summary>
        /// Gets the save command
        /// </summary>
        public RelayCommand SaveCommand
        {
            // Save runs as async void, so the command returns before the service call completes,
            // and CanSave is re-evaluated only when RaiseCommandChanges is called.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the FundReqConfigContactsTabViewModel class.
        /// </summary>
        /// <param name="navigationContext"></param>
        public FundReqConfigContactsTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "CONTACTS", true, false)
        {
            // Read-only mode is the inverse of the Permission flag on the AccountMaintenance
            // security key. Without that permission the tab opens read-only.
            IsInReadOnlyMode = !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "EEFAE088-42CA-44CE-999C-D4195829B11E").Permission;
            // Each collection receives NavigationContext, _fleetId and RaiseCommandChanges.
            // _fleetId still holds its default here, because only Refresh assigns it.
            InternalContactsCollection = new FundReqConfigContactTabCollection(NavigationContext, _fleetId, RaiseCommandChanges);
            EscalationDefaultContactsCollection = new FundReqConfigContactTabCollection(NavigationContext, _fleetId, RaiseCommandChanges);
            ExternalFinanceContractCollection = new FRContactDetailsCollectionViewModel(NavigationContext, _fleetId, RaiseCommandChanges);
            EscalationLevelWiseContactsCollection = new FundReqConfigContactTabCollection(NavigationContext, _fleetId, RaiseCommandChanges);
            ClientContactCollection = new FRContactDetailsCollectionViewModel(NavigationContext, _fleetId, RaiseCommandChanges);

        }

        /// <summary>
        /// For design mode
        /// </summary>
        public FundReqConfigContactsTabViewModel()
            : this(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // This path runs after the chained constructor has already built all five collections.
            // In design mode they are built again against the design navigation context.
            if (IsInDesignMode)
            {
                InternalContactsCollection = new FundReqConfigContactTabCollection(NavigationContext, _fleetId, RaiseCommandChanges);
                EscalationDefaultContactsCollection = new FundReqConfigContactTabCollection(NavigationContext, _fleetId, RaiseCommandChanges);
                ExternalFinanceContractCollection = new FRContactDetailsCollectionViewModel(NavigationContext, _fleetId, RaiseCommandChanges);
                EscalationLevelWiseContactsCollection = new FundReqConfigContactTabCollection(NavigationContext, _fleetId, RaiseCommandChanges);
                ClientContactCollection = new FRContactDetailsCollectionViewModel(NavigationContext, _fleetId, RaiseCommandChanges);
            }
        }

        #endregion

        #region Implementation

        /// <summary>
        ///  Initialize the view model
        /// </summary>
        public override void Initialise()
        {
            // LevelDetails is created before the fetch starts, so the null check in Refresh finds
            // an instance even while the lookup is still pending.
            LevelDetails = new SpecialisedObservableCollection<FNAttributeLookupCodeDetails>(NavigationContext);
            // GetLevelDetails is async void and is not awaited, so base.Initialise runs before the
            // lookup returns. The results arrive later through AddRange on the same instance.
            GetLevelDetails(CancellationToken.None);

            // Base initialisation runs after LevelDetails exists, so anything it triggers can
            // already see that property.
            base.Initialise();
        }

        /// <summary>
        /// Refresh the view model
        /// </summary>
        public override async void Refresh(UserMenuItemViewModel parameter)
        {
            ////Reset
            if (InternalContactsCollection != null)
            {
                // Every collection is reset and marked clean before the new fleet is loaded. With
                // a null parameter the tab is left empty and clean, because the loading block
                // below is skipped.
                InternalContactsCollection.Reset();
                InternalContactsCollection.ClearIsDirty();
                // CanUpdate is set back to true here. SetInitialContactCollection sets it to false
                // again when internal contacts are loaded, so editing stays allowed only while
                // that list is empty.
                InternalContactsCollection.CanUpdate = true;
            }
            if (EscalationDefaultContactsCollection != null)
            {
                EscalationDefaultContactsCollection.Reset();
                EscalationDefaultContactsCollection.ClearIsDirty();
            }
            if (ExternalFinanceContractCollection != null)
            {
                ExternalFinanceContractCollection.Reset();
                ExternalFinanceContractCollection.ClearIsDirty();
            }
            if (EscalationLevelWiseContactsCollection != null)
            {
                EscalationLevelWiseContactsCollection.Reset();
                EscalationLevelWiseContactsCollection.ClearIsDirty();
            }
            if (ClientContactCollection != null)
            {
                ClientContactCollection.Reset();
                ClientContactCollection.ClearIsDirty();
            }

            // If parameter is null, skip further implementations
            if (parameter != null)
            {
                // Both fleet fields receive the same identifier. Each fetch below uses the value
                // Refresh has just stored.
                _fleetId = parameter.Identifier;
                _contactFleetId = parameter.Identifier;

                // The three fetches are awaited one after another, and each raises and lowers the
                // busy indicator on its own. The distribution below starts only after all three
                // have finished or been cancelled.
                await GetDetailsAsync(_fleetId);
                await GetContactDetailsAsync(_contactFleetId);
                await GetDefaultContactAsync(_fleetId);

                ////Set data to tabs
                SetInitialContactCollection(_fundRequestContactList);
                // If a fetch was cancelled, its field keeps the list from the previous Refresh,
                // and that older list is distributed again here. A null list leaves the
                // collections as they were just reset.
                SetInitialContactWiseCollection(_fundRequestContactWiseList);

                if (LevelDetails != null)
                {
                    // SetInitialContactCollection already assigns LevelDetails when the contact
                    // list is non-null. This second assignment also covers a null contact list.
                    EscalationLevelWiseContactsCollection.LevelDetails = LevelDetails;
                }
            }

            // Raised after loading and before base.Refresh, so the Save and Cancel buttons reflect
            // the clean state that was just loaded.
            RaiseCommandChanges();
            base.Refresh(parameter);
        }

        /// <summary>
        /// This method retrives the default escalation contacts
        /// </summary>
        /// <param name="_fleetId"></param>
        private async Task GetDefaultContactAsync(string _fleetId)
        {
            // An empty or null fleet id skips everything, including the replacement of
            // DefaultContactDetails. The previous default contacts then stay on screen.
            if (!string.IsNullOrEmpty(_fleetId))
            {
                // Starts as an empty list, so a cancelled call adds nothing and
                // DefaultContactDetails ends up empty rather than null.
                List<DefaultEscalationContacts> result = new List<DefaultEscalationContacts>();

                if (DefaultContactDetails == null)
                {
                    DefaultContactDetails = new SpecialisedObservableCollection<DefaultEscalationContactsViewModel>(NavigationContext);
                }
                else
                {
                    DefaultContactDetails.Clear();
                    // The cleared instance is replaced by a new one, which raises PropertyChanged
                    // for DefaultContactDetails.
                    DefaultContactDetails = new SpecialisedObservableCollection<DefaultEscalationContactsViewModel>(NavigationContext);
                }

                AddIsBusy();
                try
                {
                    // Only OperationCanceledException is caught. Any other exception escapes after
                    // finally has removed the busy flag.
                    result = await VMService.DataService.SSFinanceAPI.GetDefaultEscalationContacts(_fleetId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null)
                {
                    // Each service row is wrapped in its own DefaultEscalationContactsViewModel
                    // bound to the current navigation context.
                    DefaultContactDetails.AddRange(result.Select(x => new DefaultEscalationContactsViewModel(x, NavigationContext)));
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Asynchronous call to get the details from API and create modal for the tabs
        /// </summary>
        private async Task GetDetailsAsync(string fltId)
        {
            AddIsBusy();
            try
            {
                // A cancelled call skips this assignment, so _fundRequestContactList keeps its
                // earlier value (null on the first run).
                _fundRequestContactList = await VMService.DataService.SSFinanceAPI.GetFundRequestContactDetails(fltId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Fetches the external finance and client contact rows for the fleet into
        /// _fundRequestContactWiseList. It uses the same busy and cancellation handling as
        /// GetDetailsAsync, and a cancelled call likewise leaves the previous list in place.
        /// </summary>
        private async Task GetContactDetailsAsync(string fleetId)
        {
            AddIsBusy();
            try
            {
                _fundRequestContactWiseList = await VMService.DataService.SSFinanceAPI.GetFRExternalAndClientContactDetails(fleetId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Set the data to the tab
        /// </summary>
        private void SetInitialContactCollection(List<FundRequestContactDetails> _fundRequestContact)
        {
            // A null list is skipped entirely, leaving the three collections in whatever state
            // Refresh left them.
            if (_fundRequestContact != null)
            {
                if (InternalContactsCollection == null)
                {
                    InternalContactsCollection = new FundReqConfigContactTabCollection(NavigationContext, _fleetId, RaiseCommandChanges);
                }

                InternalContactsCollection.Reset();
                // Rows are routed by FctId: only rows whose FctId equals the
                // InternalFinanceContact key land here. A row whose type matches none of the three
                // keys used in this method is shown in none of these collections.
                InternalContactsCollection.AddRange(_fundRequestContact.Where(x => x.FctId == EnumsHelper.GetKeyValue(FundRequestContactType.InternalFinanceContact)).Select(x => new FundRequestContactDetailsViewModel(x, NavigationContext, true)));
                // SetOldUserIds runs after AddRange, so it sees the loaded rows rather than the
                // empty collection left by Reset.
                InternalContactsCollection.SetOldUserIds();
                if (InternalContactsCollection.Any())
                {
                    // Once at least one internal contact exists, CanUpdate is turned off. For
                    // example, one loaded internal row gives CanUpdate false, while zero rows keep
                    // the true set in Refresh.
                    InternalContactsCollection.CanUpdate = false;
                }

                if (EscalationDefaultContactsCollection == null)
                {
                    EscalationDefaultContactsCollection = new FundReqConfigContactTabCollection(NavigationContext, _fleetId, RaiseCommandChanges);
                }

                EscalationDefaultContactsCollection.Reset();
                EscalationDefaultContactsCollection.AddRange(_fundRequestContact.Where(x => x.FctId == EnumsHelper.GetKeyValue(FundRequestContactType.EscalationDefaultContacts)).Select(x => new FundRequestContactDetailsViewModel(x, NavigationContext, true)));
                EscalationDefaultContactsCollection.SetOldUserIds();

                if (EscalationLevelWiseContactsCollection == null)
                {
                    EscalationLevelWiseContactsCollection = new FundReqConfigContactTabCollection(NavigationContext, _fleetId, RaiseCommandChanges);
                }

                if (LevelDetails != null)
                {
                    // LevelDetails is assigned before Reset and AddRange, so it is already in
                    // place when the level-wise rows are created.
                    EscalationLevelWiseContactsCollection.LevelDetails = LevelDetails;
                }

                EscalationLevelWiseContactsCollection.Reset();
                // Picks out the rows whose FctId equals the EscalationLevelContacts key. These
                // rows carry FlnId, which Save sends as EscalationLevel.
                EscalationLevelWiseContactsCollection.AddRange(_fundRequestContact.Where(x => x.FctId == EnumsHelper.GetKeyValue(FundRequestContactType.EscalationLevelContacts)).Select(x => new FundRequestContactDetailsViewModel(x, NavigationContext, true)));
                EscalationLevelWiseContactsCollection.SetOldUserIds();
            }
        }

        /// <summary>
        /// This method loads the external and client contact details
        /// </summary>
        /// <param name="_fundRequestContact"></param>
        private void SetInitialContactWiseCollection(List<FRExternalAndClientContactDetails> _fundRequestContact)
        {
            if (_fundRequestContact != null)
            {
                if (ExternalFinanceContractCollection == null)
                {
                    ExternalFinanceContractCollection = new FRContactDetailsCollectionViewModel(NavigationContext, _fleetId, RaiseCommandChanges);
                }

                ExternalFinanceContractCollection.Reset();
                // Same routing as SetInitialContactCollection, but over the external and client
                // row type. Rows are matched on the ExternalFinanceContact key here and on the
                // ClientSecondaryContacts key below.
                ExternalFinanceContractCollection.AddRange(_fundRequestContact.Where(x => x.FctId == EnumsHelper.GetKeyValue(FundRequestContactType.ExternalFinanceContact)).Select(x => new FRExternalAndClientContactDetailsViewModel(x, NavigationContext, true)));
                ExternalFinanceContractCollection.SetOldUserIds();

                if (ClientContactCollection == null)
                {
                    ClientContactCollection = new FRContactDetailsCollectionViewModel(NavigationContext, _fleetId, RaiseCommandChanges);
                }

                ClientContactCollection.Reset();
                ClientContactCollection.AddRange(_fundRequestContact.Where(x => x.FctId == EnumsHelper.GetKeyValue(FundRequestContactType.ClientSecondaryContacts)).Select(x => new FRExternalAndClientContactDetailsViewModel(x, NavigationContext, true)));
                ClientContactCollection.SetOldUserIds();
            }
        }

        /// <summary>
        /// Checks whether the save can be performed or not
        /// </summary>
        /// <returns>Returns false if save cannot be executed</returns>
        private bool CanSave()
        {
            // Save is enabled only while the shared navigation context is dirty. The tab's own
            // IsDirty is not consulted here, unlike in CanCancel.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Saves the modified details
        /// </summary>
        private async void Save()
        {
            // Nothing is sent and no message is shown when Validate returns false.
            if (Validate())
            {
                // The three lists collect entries across all five collections, so a single request
                // carries every change.
                List<FundRequestContact> itemToAdd = new List<FundRequestContact>();
                List<FundRequestContact> itemToDel = new List<FundRequestContact>();
                List<FundRequestContact> itemToUpdate = new List<FundRequestContact>();

                // A collection that is not dirty contributes nothing, even if its rows differ from
                // OldUsers.
                if (InternalContactsCollection != null && InternalContactsCollection.IsDirty)
                {
                    if (InternalContactsCollection.OldUsers == null)
                    {
                        // A missing snapshot is treated as empty, so every current row becomes an
                        // add and nothing is deleted or updated.
                        InternalContactsCollection.OldUsers = new List<FundRequestContact>();
                    }

                    // A current row counts as new when no snapshot entry has the same id and type
                    // pair (FrcId with ContactId, FctId with ContactType). Example: snapshot ids 5
                    // and 7, current ids 5 and 9, all of one type, gives an add for 9.
                    foreach (var item in InternalContactsCollection)
                    {
                        bool itemAdd = true;
                        foreach (var item1 in InternalContactsCollection.OldUsers)
                        {
                            if (item.FrcId == item1.ContactId && item.FctId == item1.ContactType)
                            {
                                itemAdd = false;
                            }
                        }

                        if (itemAdd)
                        {
                            itemToAdd.Add(new FundRequestContact { ContactId = item.FrcId, EscalationLevel = item.FlnId, UserId = item.UsrId, ContactType = EnumsHelper.GetKeyValue(FundRequestContactType.InternalFinanceContact) });
                        }
                    }

                    // A snapshot entry is deleted when no current row has its id and type pair.
                    // Continuing the example, 7 is missing from the current rows, so a delete for
                    // 7 is emitted with IsForDel set.
                    foreach (var item in InternalContactsCollection.OldUsers)
                    {
                        bool itemToDelete = true;
                        foreach (var item1 in InternalContactsCollection)
                        {
                            if ((item.ContactId == item1.FrcId) && (item.ContactType == item1.FctId))
                            {
                                itemToDelete = false;
                            }
                        }

                        if (itemToDelete)
                        {
                            itemToDel.Add(new FundRequestContact { ContactId = item.ContactId, EscalationLevel = item.EscalationLevel, ContactType = EnumsHelper.GetKeyValue(FundRequestContactType.InternalFinanceContact), IsForDel = true, UserId = item.UserId });
                        }
                    }

                    // A row present in both sets is updated when its user differs. Continuing the
                    // example, if row 5 moved from one user to another, one update for 5 is
                    // emitted. A row matched with the same user produces nothing.
                    foreach (var item in InternalContactsCollection)
                    {
                        bool isForUpd = false;
                        foreach (var oldItem in InternalContactsCollection.OldUsers)
                        {
                            if (item.FrcId == oldItem.ContactId && item.FctId == oldItem.ContactType)
                            {
                                if (item.UsrId != oldItem.UserId)
                                {
                                    isForUpd = true;
                                }
                            }
                        }

                        if (isForUpd)
                        {
                            // Updates take ContactType from the row's own FctId, while adds and
                            // deletes use the fixed InternalFinanceContact key.
                            itemToUpdate.Add(new FundRequestContact { EscalationLevel = item.FlnId, ContactId = item.FrcId, UserId = item.UsrId, ContactType = item.FctId });
                        }
                    }
                }

                if (EscalationDefaultContactsCollection != null && EscalationDefaultContactsCollection.IsDirty)
                {
                    if (EscalationDefaultContactsCollection.OldUsers == null)
                    {
                        EscalationDefaultContactsCollection.OldUsers = new List<FundRequestContact>();
                    }

                    foreach (var item in EscalationDefaultContactsCollection)
                    {
                        bool itemAdd = true;
                        foreach (var item1 in EscalationDefaultContactsCollection.OldUsers)
                        {
                            if (item.FrcId == item1.ContactId && item.FctId == item1.ContactType)
                            {
                                itemAdd = false;
                            }
                        }

                        if (itemAdd)
                        {
                            // Adds in this section are stamped with the EscalationDefaultContacts
                            // key. The pair matching and the user comparison follow the internal
                            // contacts pass above.
                            itemToAdd.Add(new FundRequestContact { ContactId = item.FrcId, EscalationLevel = item.FlnId, UserId = item.UsrId, ContactType = EnumsHelper.GetKeyValue(FundRequestContactType.EscalationDefaultContacts) });
                        }
                    }

                    foreach (var item in EscalationDefaultContactsCollection.OldUsers)
                    {
                        bool itemToDelete = true;
                        foreach (var item1 in EscalationDefaultContactsCollection)
                        {
                            if (item.ContactId == item1.FrcId && item.ContactType == item1.FctId)
                            {
                                itemToDelete = false;
                            }
                        }

                        if (itemToDelete)
                        {
                            // Delete entries for default escalation contacts carry only the id,
                            // the type and IsForDel. EscalationLevel and UserId are left at their
                            // defaults.
                            itemToDel.Add(new FundRequestContact { ContactId = item.ContactId, ContactType = EnumsHelper.GetKeyValue(FundRequestContactType.EscalationDefaultContacts), IsForDel = true });
                        }
                    }

                    foreach (var item in EscalationDefaultContactsCollection)
                    {
                        bool isForUpd = false;
                        foreach (var oldItem in EscalationDefaultContactsCollection.OldUsers)
                        {
                            if (item.FrcId == oldItem.ContactId && item.FctId == oldItem.ContactType)
                            {
                                if (item.UsrId != oldItem.UserId)
                                {
                                    isForUpd = true;
                                }
                            }
                        }

                        if (isForUpd)
                        {
                            itemToUpdate.Add(new FundRequestContact { EscalationLevel = item.FlnId, ContactId = item.FrcId, UserId = item.UsrId, ContactType = item.FctId });
                        }
                    }
                }

                // The level-wise pass uses the same add, delete and update rules. Each entry
                // carries FlnId or the snapshot's EscalationLevel as its level.
                if (EscalationLevelWiseContactsCollection != null && EscalationLevelWiseContactsCollection.IsDirty)
                {
                    if (EscalationLevelWiseContactsCollection.OldUsers == null)
                    {
                        EscalationLevelWiseContactsCollection.OldUsers = new List<FundRequestContact>();
                    }

                    foreach (var item in EscalationLevelWiseContactsCollection)
                    {
                        bool itemAdd = true;
                        foreach (var item1 in EscalationLevelWiseContactsCollection.OldUsers)
                        {
                            if (item.FrcId == item1.ContactId && item.FctId == item1.ContactType)
                            {
                                itemAdd = false;
                            }
                        }

                        if (itemAdd)
                        {
                            itemToAdd.Add(new FundRequestContact { ContactId = item.FrcId, EscalationLevel = item.FlnId, UserId = item.UsrId, ContactType = EnumsHelper.GetKeyValue(FundRequestContactType.EscalationLevelContacts) });
                        }
                    }

                    foreach (var item in EscalationLevelWiseContactsCollection.OldUsers)
                    {
                        bool itemToDelete = true;
                        foreach (var item1 in EscalationLevelWiseContactsCollection)
                        {
                            if (item.ContactId == item1.FrcId && item.ContactType == item1.FctId)
                            {
                                itemToDelete = false;
                            }
                        }

                        if (itemToDelete)
                        {
                            // Level-wise deletes keep the snapshot's EscalationLevel but do not
                            // set UserId.
                            itemToDel.Add(new FundRequestContact { ContactId = item.ContactId, IsForDel = true, EscalationLevel = item.EscalationLevel, ContactType = EnumsHelper.GetKeyValue(FundRequestContactType.EscalationLevelContacts) });
                        }
                    }

                    foreach (var item in EscalationLevelWiseContactsCollection)
                    {
                        bool isForUpd = false;
                        foreach (var oldItem in EscalationLevelWiseContactsCollection.OldUsers)
                        {
                            if (item.FrcId == oldItem.ContactId && item.FctId == oldItem.ContactType)
                            {
                                if (item.UsrId != oldItem.UserId)
                                {
                                    isForUpd = true;
                                }
                            }
                        }

                        if (isForUpd)
                        {
                            itemToUpdate.Add(new FundRequestContact { EscalationLevel = item.FlnId, ContactId = item.FrcId, UserId = item.UsrId, ContactType = item.FctId });
                        }
                    }
                }

                // External finance contacts are keyed by FccId instead of FrcId, and carry Name
                // and Email instead of a user id.
                if (ExternalFinanceContractCollection != null && ExternalFinanceContractCollection.IsDirty)
                {
                    if (ExternalFinanceContractCollection.OldUsers == null)
                    {
                        ExternalFinanceContractCollection.OldUsers = new List<FundRequestContact>();
                    }

                    foreach (var item in ExternalFinanceContractCollection)
                    {
                        bool itemAdd = true;
                        foreach (var item1 in ExternalFinanceContractCollection.OldUsers)
                        {
                            if (item.FccId == item1.ContactId && item.FctId == item1.ContactType)
                            {
                                itemAdd = false;
                            }
                        }

                        if (itemAdd)
                        {
                            itemToAdd.Add(new FundRequestContact { ContactId = item.FccId, Name = item.FccName, Email = item.FccEmail, ContactType = EnumsHelper.GetKeyValue(FundRequestContactType.ExternalFinanceContact) });
                        }
                    }

                    foreach (var item in ExternalFinanceContractCollection.OldUsers)
                    {
                        bool itemToDelete = true;
                        foreach (var item1 in ExternalFinanceContractCollection)
                        {
                            if (item.ContactId == item1.FccId && item.ContactType == item1.FctId)
                            {
                                itemToDelete = false;
                            }
                        }

                        if (itemToDelete)
                        {
                            itemToDel.Add(new FundRequestContact { ContactId = item.ContactId, IsForDel = true, Name = item.Name, Email = item.Email, EscalationLevel = item.EscalationLevel, ContactType = EnumsHelper.GetKeyValue(FundRequestContactType.ExternalFinanceContact) });
                        }
                    }

                    foreach (var item in ExternalFinanceContractCollection)
                    {
                        bool isForUpd = false;
                        foreach (var oldItem in ExternalFinanceContractCollection.OldUsers)
                        {
                            if (item.FccId == oldItem.ContactId && item.FctId == oldItem.ContactType)
                            {
                                // An update fires when either the name or the email differs from
                                // the snapshot. For example, a changed email with the same name
                                // still produces one update.
                                if (item.FccName != oldItem.Name || item.FccEmail != oldItem.Email)
                                {
                                    isForUpd = true;
                                }
                            }
                        }

                        if (isForUpd)
                        {
                            // Only id, name, email and type are sent for this update.
                            // EscalationLevel and UserId stay unset.
                            itemToUpdate.Add(new FundRequestContact { ContactId = item.FccId, Name = item.FccName, Email = item.FccEmail, ContactType = item.FctId });
                        }
                    }
                }

                // Client secondary contacts follow the same FccId, name and email rules as the
                // external finance section.
                if (ClientContactCollection != null && ClientContactCollection.IsDirty)
                {
                    if (ClientContactCollection.OldUsers == null)
                    {
                        ClientContactCollection.OldUsers = new List<FundRequestContact>();
                    }

                    foreach (var item in ClientContactCollection)
                    {
                        bool itemAdd = true;
                        foreach (var item1 in ClientContactCollection.OldUsers)
                        {
                            if (item.FccId == item1.ContactId && item.FctId == item1.ContactType)
                            {
                                itemAdd = false;
                            }
                        }

                        if (itemAdd)
                        {
                            itemToAdd.Add(new FundRequestContact { ContactId = item.FccId, Name = item.FccName, Email = item.FccEmail, ContactType = EnumsHelper.GetKeyValue(FundRequestContactType.ClientSecondaryContacts) });
                        }
                    }

                    foreach (var item in ClientContactCollection.OldUsers)
                    {
                        bool itemToDelete = true;
                        foreach (var item1 in ClientContactCollection)
                        {
                            if (item.ContactId == item1.FccId && item.ContactType == item1.FctId)
                            {
                                itemToDelete = false;
                            }
                        }

                        if (itemToDelete)
                        {
                            // Client contact deletes carry the snapshot's EscalationLevel but not
                            // its Name or Email, unlike the external finance deletes.
                            itemToDel.Add(new FundRequestContact { ContactId = item.ContactId, IsForDel = true, EscalationLevel = item.EscalationLevel, ContactType = EnumsHelper.GetKeyValue(FundRequestContactType.ClientSecondaryContacts) });
                        }
                    }

                    foreach (var item in ClientContactCollection)
                    {
                        bool isForUpd = false;
                        foreach (var oldItem in ClientContactCollection.OldUsers)
                        {
                            if (item.FccId == oldItem.ContactId && item.FctId == oldItem.ContactType)
                            {
                                if (item.FccName != oldItem.Name || item.FccEmail != oldItem.Email)
                                {
                                    isForUpd = true;
                                }
                            }
                        }

                        if (isForUpd)
                        {
                            itemToUpdate.Add(new FundRequestContact { ContactId = item.FccId, Name = item.FccName, Email = item.FccEmail, ContactType = item.FctId });
                        }
                    }
                }

                // When every collection matches its snapshot, including one that is dirty but
                // returns to its original rows, the lists stay empty. The user then sees the
                // failure alert rather than a request being sent.
                if (itemToAdd.Any() || itemToUpdate.Any() || itemToDel.Any())
                {
                    // The request lists all adds first, then updates, then deletes, in the order
                    // the collections were scanned.
                    List<FundRequestContact> contacts = new List<FundRequestContact>();
                    if (itemToAdd.Any())
                    {
                        contacts.AddRange(itemToAdd);
                    }

                    if (itemToUpdate.Any())
                    {
                        contacts.AddRange(itemToUpdate);
                    }

                    if (itemToDel.Any())
                    {
                        contacts.AddRange(itemToDel);
                    }

                    // SaveDetailsAsync returns false both on a service failure result and on
                    // cancellation, so both cases show the error alert below.
                    bool result = await SaveDetailsAsync(_fleetId, contacts);
                    if (result)
                    {
                        // On success the dirty flags are cleared here without a reload. The token
                        // sent below has the detail pane refresh the selected tab, and that reload
                        // retakes the snapshots from the saved rows.
                        ClearDirtyWithoutRefresh();
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Contacts saved successfully.");
                        Messenger.Default.Send(string.Empty, "FundReuqestConfigToken");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save contacts.");
                    }
                }
                else
                {
                    // The no-changes case shows the same error text as a failed save.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save contacts.");
                }

            }
        }

        /// <summary>
        /// Checks whether the cancel can be executed
        /// </summary>
        /// <returns>Returns true if the cancel can be executed</returns>
        private bool CanCancel()
        {
            // Cancel stays enabled when either the navigation context or this tab is dirty.
            // CanSave looks only at the navigation context.
            return NavigationContext.IsDirty || IsDirty;
        }

        /// <summary>
        /// Cancels the current operation and refreshes the view
        /// </summary>
        private void Cancel()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                // With unsaved changes the user must confirm. The callback clears and reloads only
                // when the nullable result is explicitly true, so a dismissed dialog (null) keeps
                // the edits.
                VMService.DialogService.Confirm(
                    "Are you sure you want to cancel the current operation? Unsaved data will be lost.", obj =>
                    {
                        if (obj.HasValue && obj.Value)
                            ClearDirtyNavigationContext();
                    });
            }
            else
                ClearDirtyNavigationContext();
        }

        /// <summary>
        /// Sends request to the API and updates the model
        /// </summary>
        private async Task<bool> SaveDetailsAsync(string fltId, List<FundRequestContact> contacts)
        {
            // The request carries the fleet id and the merged add, update and delete entries. Each
            // entry's own fields and IsForDel flag tell the service what to do with it.
            FundRequestContactReq request = new FundRequestContactReq
            {

                ContactList = contacts,
                FltId = fltId,
            };

            // The result stays false when the call is cancelled, so the caller reports failure.
            bool result = false;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.SaveFundRequestContact(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return result;
        }

        /// <summary>
        /// Clears the is dirty flag and reloads the data from the service
        /// </summary>
        private void ClearDirtyNavigationContext()
        {
            AddIsBusy();
            if (NavigationContext != null)
            {
                // Clears the shared navigation context before the tab's own flag, and both are
                // cleared before the reload so Refresh starts from a clean state.
                NavigationContext.ClearIsDirty();
            }

            RemoveIsBusy();
            ClearIsDirty();
            // Reloads from the service, which discards the unsaved edits and rebuilds every
            // collection and its snapshot.
            RefreshCurrent();
        }

        /// <summary>
        /// Clears the is dirty flag without reloading the data
        /// </summary>
        private void ClearDirtyWithoutRefresh()
        {
            // Clears the same flags as ClearDirtyNavigationContext but skips the reload. The
            // reload is left to the message token sent after a successful save.
            AddIsBusy();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            RemoveIsBusy();
            ClearIsDirty();
        }

        /// <summary>
        /// Refreshes the current view and loads the data
        /// </summary>
        public void RefreshCurrent()
        {
            // Reruns Refresh with the inherited Parameter. Because Refresh is async void, this
            // returns before the fetches complete.
            Refresh(Parameter);
        }

        /// <summary>
        /// Raises the command changes
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Either command may still be null if the view has not read it yet. In that case there
            // is nothing to notify.
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();

            if (_cancelCommand != null)
                _cancelCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Fetches the level descriptions and adds them to the level details
        /// </summary>
        /// <param name="token">The cancellation token</param>
        private async void GetLevelDetails(CancellationToken token)
        {
            // Only the level-description lookup code is requested, so the result holds those
            // entries alone.
            List<FinanceAttributeLookupCode> FnlLookupCode = new List<FinanceAttributeLookupCode>
                {
                    FinanceAttributeLookupCode.FundLineAttributeLevelDescription
                };

            List<FNAttributeLookupCodeDetails> result = null;

            AddIsBusy();
            try
            {
                // The caller passes CancellationToken.None, so this call is not cancelled through
                // the tab's current cancellation token.
                result = await VMService.DataService.AccountsServiceCoreAPI.GetFinanceAttributeByLookupCode(new GetFinanceAttributeByLookupCodeRequest
                {
                    LookupCodeList = FnlLookupCode
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The null check covers a call that finishes after Cleanup has set _levelDetails to
            // null.
            if (LevelDetails == null)
            {
                LevelDetails = new SpecialisedObservableCollection<FNAttributeLookupCodeDetails>(NavigationContext);
            }

            if (result != null)
            {
                // Items are appended rather than replacing the instance, so the collection already
                // handed to the level-wise escalation collection sees them.
                LevelDetails.AddRange(result.ToList());
            }
        }

        /// <summary>
        /// Clean up method
        /// </summary>
        public override void Cleanup()
        {
            // Backing fields are nulled directly instead of through the properties, so no
            // PropertyChanged is raised during teardown. Each child collection runs its own
            // Cleanup first.
            if (_escalationContactsCollection != null)
            {
                _escalationContactsCollection.Cleanup();
                _escalationContactsCollection = null;
            }
            if (_clintContactDetailsCollection != null)
            {
                _clintContactDetailsCollection.Cleanup();
                _clintContactDetailsCollection = null;
            }
            if (_externalFinancesCollection != null)
            {
                _externalFinancesCollection.Cleanup();
                _externalFinancesCollection = null;
            }
            if (_internalContactsCollection != null)
            {
                _internalContactsCollection.Cleanup();
                _internalContactsCollection = null;
            }
            if (_escalationDefaultContactsCollection != null)
            {
                _escalationDefaultContactsCollection.Cleanup();
                _escalationDefaultContactsCollection = null;
            }
            if (_fundRequestContactList != null)
            {
                _fundRequestContactList.Clear();
                _fundRequestContactList = null;
            }
            if (_levelDetails != null)
            {
                _levelDetails.Clear();
                _levelDetails = null;
            }

            // Dropping the commands makes the lazy getters build new ones if the view model is
            // used again. RaiseCommandChanges skips them while they are null.
            _saveCommand = null;
            _cancelCommand = null;
            // Base cleanup runs last, after this tab's collections and commands have been
            // released.
            base.Cleanup();
        }
        #endregion
    }
}
