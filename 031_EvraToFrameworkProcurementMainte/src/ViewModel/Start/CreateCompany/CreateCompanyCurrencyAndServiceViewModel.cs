/*
 * Runs a wizard step in which the user moves currency and service entries between an available
 * list and a mapped list, then writes the mapped lists into the company entity when the step
 * advances. The runtime constructor starts loading currencies from the accounts data service and
 * fills services from a fixed set of five entries. The four relay commands route the view's
 * selected items to private handlers, which move them from one side to the other and rebuild both
 * sides in Description order. Cleanup empties and releases every collection, clears selections and
 * drops the cached commands before the base cleanup runs.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CreateCompany
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Services;
    using Services = EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModel;
    using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

    /// <summary>
    /// Each of the two kinds of data has a pair of lists: the available side and the mapped side,
    /// each with its own selected item, and the handlers keep an entry on one side at a time by
    /// adding it to one list and removing it from the other.
    /// </summary>
    public class CreateCompanyCurrencyAndServiceViewModel : BaseCreateStepViewModel<CreateCompanyWrapper, DummyEntityForPrototype>
    {
        #region Private Members

        /// <summary>
        /// Created by GenerateServiceData, which replaces the whole collection on each call.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _availableServiceList;
        private Lookup _selectedAvailableService;

        /// <summary>
        /// Set to an empty collection by the runtime constructor, so adding and removing services
        /// can work from the start.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _mappedServiceList;
        private Lookup _selectedMappedService;

        /// <summary>
        /// Stays null in the runtime constructor until GetCurrenciesAsync gets a non-null result,
        /// so currency handlers can run before any currencies exist.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _availableCurrencyList;
        private Lookup _selectedAvailableCurrency;
        private SpecialisedObservableCollection<Lookup> _mappedCurrencyList;
        private Lookup _selectedMappedCurrency;

        /// <summary>
        /// Created on first access by the matching property getter and cached here; Cleanup resets
        /// it to null, so a later access builds a new command.
        /// </summary>
        private RelayCommand<IEnumerable<object>> _addCurrencyMappingCommand;
        private RelayCommand<IEnumerable<object>> _removeCurrencyMappingCommand;

        private RelayCommand<IEnumerable<object>> _addServiceMappingCommand;
        private RelayCommand<IEnumerable<object>> _removeServiceMappingCommand;

        #endregion

        #region Public Properties

        public SpecialisedObservableCollection<Lookup> AvailableServiceList
        {
            get { return _availableServiceList; }
            set { Set(() => AvailableServiceList, ref _availableServiceList, value); }
        }
        public Lookup SelectedAvailableService
        {
            get { return _selectedAvailableService; }
            set { Set(() => SelectedAvailableService, ref _selectedAvailableService, value); }
        }

        public SpecialisedObservableCollection<Lookup> MappedServiceList
        {
            get { return _mappedServiceList; }
            set { Set(() => MappedServiceList, ref _mappedServiceList, value); }
        }
        public Lookup SelectedMappedService
        {
            get { return _selectedMappedService; }
            set { Set(() => SelectedMappedService, ref _selectedMappedService, value); }
        }

        public SpecialisedObservableCollection<Lookup> AvailableCurrencyList
        {
            get { return _availableCurrencyList; }
            set { Set(() => AvailableCurrencyList, ref _availableCurrencyList, value); }
        }
        public Lookup SelectedAvailableCurrency
        {
            get { return _selectedAvailableCurrency; }
            set { Set(() => SelectedAvailableCurrency, ref _selectedAvailableCurrency, value); }
        }

        public SpecialisedObservableCollection<Lookup> MappedCurrencyList
        {
            get { return _mappedCurrencyList; }
            set { Set(() => MappedCurrencyList, ref _mappedCurrencyList, value); }
        }
        public Lookup SelectedMappedCurrency
        {
            get { return _selectedMappedCurrency; }
            set { Set(() => SelectedMappedCurrency, ref _selectedMappedCurrency, value); }
        }
        #endregion

        #region Implementation of ICreateStepViewModel

        // IoC usable constructor
        public CreateCompanyCurrencyAndServiceViewModel(INavigationContext navigationContext, CreateCompanyWrapper company)
            : base(navigationContext, company, "Currency And Services", false)
        {
            // The mapped lists start empty, and GoNext writes them into the entity even when the
            // user mapped nothing.
            MappedCurrencyList = new SpecialisedObservableCollection<Lookup>();
            MappedServiceList = new SpecialisedObservableCollection<Lookup>();
            // The load is started but not awaited, so the constructor returns while currencies are
            // still loading; exceptions other than cancellation end up in the task held by t.
            Task t = GetCurrenciesAsync();

            // Services are filled synchronously, so they are present as soon as the constructor
            // returns, unlike currencies.
            GenerateServiceData();
        }

        // Design usable constructor
        public CreateCompanyCurrencyAndServiceViewModel()
            : base(Services.Default.NavigationContext.DesignContext(), new CreateCompanyWrapper(new DummyEntityForPrototype(), Services.Default.NavigationContext.DesignContext()), "Currency And Services", false)
        {
            // Sample data is built only for the designer; outside design mode this constructor
            // sets none of the lists.
            if (IsInDesignMode)
            {
                AvailableCurrencyList = new SpecialisedObservableCollection<Lookup>();
                AvailableCurrencyList.Add(new Lookup() { Identifier = "AFG", Description = "Afghani" });
                AvailableCurrencyList.Add(new Lookup() { Identifier = "IND", Description = "Rupee" });

                MappedCurrencyList = new SpecialisedObservableCollection<Lookup>();
                MappedCurrencyList.Add(new Lookup() { Identifier = "GBP", Description = "Pounds" });

                GenerateServiceData();

                MappedServiceList = new SpecialisedObservableCollection<Lookup>();
                MappedServiceList.Add(new Lookup() { Identifier = "1", Description = "Service 1" });
            }
        }

        /// <summary>
        /// The step never blocks moving forward, even with nothing mapped.
        /// </summary>
        public override bool CanGoNext()
        {
            return true;
        }

        /// <summary>
        /// Hands the step's own collections to the wrapped entity; a list that is null, for example
        /// after Cleanup, leaves the entity's current value as it was.
        /// </summary>
        public override void GoNext()
        {
            if (MappedCurrencyList != null)
            {
                Item.Entity.MappedCurrencies = MappedCurrencyList;
            }

            if (MappedServiceList != null)
            {
                Item.Entity.MappedServices = MappedServiceList;
            }
        }

        /// <summary>
        /// Going back is always allowed, and GoBack does nothing, so mappings made here are only
        /// written into the entity through GoNext.
        /// </summary>
        public override bool CanGoBack()
        {
            return true;
        }

        public override void GoBack()
        {

        }

        #endregion

        #region Commands

        public RelayCommand<IEnumerable<object>> AddCurrencyMappingCommand
        {
            get
            {
                // The parameter is the selection passed in by the view; the handler ignores
                // non-Lookup items and does nothing when the selection is null.
                return _addCurrencyMappingCommand ?? (_addCurrencyMappingCommand = new RelayCommand<IEnumerable<object>>((o) => AddCurrencyMapping(o)));
            }
        }

        public RelayCommand<IEnumerable<object>> RemoveCurrencyMappingCommand
        {
            get
            {
                return _removeCurrencyMappingCommand ?? (_removeCurrencyMappingCommand = new RelayCommand<IEnumerable<object>>((o) => RemoveCurrencyMapping(o)));
            }
        }

        public RelayCommand<IEnumerable<object>> AddServiceMappingCommand
        {
            get
            {
                return _addServiceMappingCommand ?? (_addServiceMappingCommand = new RelayCommand<IEnumerable<object>>((o) => AddServiceMapping(o)));
            }
        }

        public RelayCommand<IEnumerable<object>> RemoveServiceMappingCommand
        {
            get
            {
                return _removeServiceMappingCommand ?? (_removeServiceMappingCommand = new RelayCommand<IEnumerable<object>>((o) => RemoveServiceMapping(o)));
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fixed list of five services with identifiers "1" to "5"; calling it again discards any
        /// earlier available list, including entries moved back from the mapped side.
        /// </summary>
        private void GenerateServiceData()
        {
            AvailableServiceList = new SpecialisedObservableCollection<Lookup>();

            AvailableServiceList.Add(new Lookup() { Identifier = "1", Description = "Service 1" });
            AvailableServiceList.Add(new Lookup() { Identifier = "2", Description = "Service 2" });
            AvailableServiceList.Add(new Lookup() { Identifier = "3", Description = "Service 3" });
            AvailableServiceList.Add(new Lookup() { Identifier = "4", Description = "Service 4" });
            AvailableServiceList.Add(new Lookup() { Identifier = "5", Description = "Service 5" });
        }

        /// <summary>
        /// Moves the selected services from available to mapped and re-sorts both sides. Example:
        /// mapped [Service 3], available [Service 1, 2, 4, 5]; adding a selection of Service 5 and
        /// Service 2 gives mapped [Service 3, Service 5, Service 2], then after sorting mapped
        /// [Service 2, Service 3, Service 5] and available [Service 1, Service 4].
        /// </summary>
        private void AddServiceMapping(IEnumerable<object> parameter)
        {
            if (parameter != null)
            {
                // The selection is copied into a list first, so the loop works on a fixed snapshot
                // while items are added and removed from the two collections.
                List<Lookup> mappingList = parameter.OfType<Lookup>().ToList();
                foreach (Lookup service in mappingList)
                {
                    MappedServiceList.Add(service);
                    AvailableServiceList.Remove(service);
                }

                // Sort mapped and available lists
                List<Lookup> mappedServiceListSorted = MappedServiceList.OrderBy(x => x.Description).ToList();
                // ToList takes the sorted copy before Clear runs; a deferred OrderBy would
                // otherwise read the collection after it had been emptied. Sorting is by string,
                // so "Service 10" would come before "Service 2".
                List<Lookup> availableServiceListSorted = AvailableServiceList.OrderBy(x => x.Description).ToList();

                // Each side is rebuilt in place rather than replaced, so bindings to the
                // collection instance keep working and only the item order changes.
                if (MappedServiceList != null)
                {
                    MappedServiceList.CleanupItems();
                    MappedServiceList.Clear();
                    MappedServiceList.AddRange(mappedServiceListSorted);
                }

                if (AvailableServiceList != null)
                {
                    AvailableServiceList.CleanupItems();
                    AvailableServiceList.Clear();
                    AvailableServiceList.AddRange(availableServiceListSorted);
                }
            }
        }

        /// <summary>
        /// Mirror of AddServiceMapping: selected services go back to the available side, then both
        /// sides are rebuilt in Description order by the same snapshot, clear and refill steps.
        /// </summary>
        private void RemoveServiceMapping(IEnumerable<object> parameter)
        {
            if (parameter != null)
            {
                // A null selection skips the whole method, leaving both lists and their order
                // unchanged.
                List<Lookup> removeList = parameter.OfType<Lookup>().ToList();
                foreach (var service in removeList)
                {
                    AvailableServiceList.Add(service);
                    MappedServiceList.Remove(service);
                }

                // Sort mapped and available lists
                List<Lookup> mappedServiceListSorted = MappedServiceList.OrderBy(x => x.Description).ToList();
                List<Lookup> availableServiceListSorted = AvailableServiceList.OrderBy(x => x.Description).ToList();

                if (MappedServiceList != null)
                {
                    MappedServiceList.CleanupItems();
                    MappedServiceList.Clear();
                    MappedServiceList.AddRange(mappedServiceListSorted);
                }

                if (AvailableServiceList != null)
                {
                    AvailableServiceList.CleanupItems();
                    AvailableServiceList.Clear();
                    AvailableServiceList.AddRange(availableServiceListSorted);
                }
            }
        }

        /// <summary>
        /// Loads currencies, shows the busy state while doing it, and sorts the result by
        /// Description before the view sees the final order.
        /// </summary>
        private async Task GetCurrenciesAsync()
        {
            // Paired with RemoveIsBusy in the finally block, so the busy state ends whether the
            // call succeeds, is cancelled or throws.
            AddIsBusy();

            // The current token is released before a new one is made, so the request below runs
            // with a fresh token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                // The token is passed to the service so the request can be cancelled; cancellation
                // is caught below and leaves the currency list as it was.
                var data = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);

                // A null result keeps the previous list, which is still null the first time, and
                // the sorting step below then skips.
                if (data != null)
                {
                    AvailableCurrencyList = new SpecialisedObservableCollection<Lookup>(data.Select(x => x));
                }

                // Sort collection
                var sorting = AvailableCurrencyList != null ? AvailableCurrencyList.OrderBy(x => x.Description).ToList() : null;
                // The new collection is emptied and refilled with the sorted snapshot rather than
                // replaced again, so the instance set just above is the one that stays bound.
                if (AvailableCurrencyList != null)
                {
                    AvailableCurrencyList.CleanupItems();
                    AvailableCurrencyList.Clear();
                    AvailableCurrencyList.AddRange(sorting);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Unlike the service handler, this one also requires the available currency list to exist.
        /// </summary>
        private void AddCurrencyMapping(IEnumerable<object> parameter)
        {
            if (parameter != null && AvailableCurrencyList != null)
            {
                // Same move and re-sort as the service version; AvailableCurrencyList is null
                // until the load finishes, so a call before that does nothing.
                List<Lookup> mappingList = parameter.OfType<Lookup>().ToList();
                foreach (var currency in mappingList)
                {
                    MappedCurrencyList.Add(currency);
                    AvailableCurrencyList.Remove(currency);
                }

                // Sort mapped and available lists
                List<Lookup> mappedCurrencyListSorted = MappedCurrencyList.OrderBy(x => x.Description).ToList();
                List<Lookup> availableCurrencyListSorted = AvailableCurrencyList.OrderBy(x => x.Description).ToList();

                if (MappedCurrencyList != null)
                {
                    MappedCurrencyList.CleanupItems();
                    MappedCurrencyList.Clear();
                    MappedCurrencyList.AddRange(mappedCurrencyListSorted);
                }

                if (AvailableCurrencyList != null)
                {
                    AvailableCurrencyList.CleanupItems();
                    AvailableCurrencyList.Clear();
                    AvailableCurrencyList.AddRange(availableCurrencyListSorted);
                }
            }
        }

        /// <summary>
        /// Moves selected currencies back to the available side and rebuilds both lists sorted by
        /// Description, as the add handler does.
        /// </summary>
        private void RemoveCurrencyMapping(IEnumerable<object> parameter)
        {
            if (parameter != null)
            {
                List<Lookup> removeList = parameter.OfType<Lookup>().ToList();
                foreach (var currency in removeList)
                {
                    // The available list is used here without a null check, so removal only works
                    // once the currencies have loaded.
                    AvailableCurrencyList.Add(currency);
                    MappedCurrencyList.Remove(currency);
                }

                // Sort mapped and available lists
                List<Lookup> mappedCurrencyListSorted = MappedCurrencyList.OrderBy(x => x.Description).ToList();
                List<Lookup> availableCurrencyListSorted = AvailableCurrencyList.OrderBy(x => x.Description).ToList();

                if (MappedCurrencyList != null)
                {
                    MappedCurrencyList.CleanupItems();
                    MappedCurrencyList.Clear();
                    MappedCurrencyList.AddRange(mappedCurrencyListSorted);
                }

                if (AvailableCurrencyList != null)
                {
                    AvailableCurrencyList.CleanupItems();
                    AvailableCurrencyList.Clear();
                    AvailableCurrencyList.AddRange(availableCurrencyListSorted);
                }
            }
        }
        #endregion

        /// <summary>
        /// Releases both sides of both lists, the selections and the cached commands, then calls
        /// the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            // Currencies
            if (AvailableCurrencyList != null)
            {
                // Items are cleaned before Clear empties the collection; the collection's own
                // Cleanup then runs, and setting the property to null goes through Set, so bound
                // views are told the list is gone.
                AvailableCurrencyList.CleanupItems();
                AvailableCurrencyList.Clear();
                AvailableCurrencyList.Cleanup();
                AvailableCurrencyList = null;
            }

            if (SelectedAvailableCurrency != null)
            {
                // Cleared through the property setter rather than the field, so the change is
                // announced to any binding.
                SelectedAvailableCurrency = null;
            }

            if (MappedCurrencyList != null)
            {
                MappedCurrencyList.CleanupItems();
                MappedCurrencyList.Clear();
                MappedCurrencyList.Cleanup();
                MappedCurrencyList = null;
            }

            if (SelectedMappedCurrency != null)
            {
                SelectedMappedCurrency = null;
            }

            // Only the cached field is cleared; reading the command property afterwards would
            // create a new command.
            if (_addCurrencyMappingCommand != null)
            {
                _addCurrencyMappingCommand = null;
            }

            if (_removeCurrencyMappingCommand != null)
            {
                _removeCurrencyMappingCommand = null;
            }

            // Services
            if (AvailableServiceList != null)
            {
                AvailableServiceList.CleanupItems();
                AvailableServiceList.Clear();
                AvailableServiceList.Cleanup();
                AvailableServiceList = null;
            }

            if (SelectedAvailableService != null)
            {
                SelectedAvailableService = null;
            }

            if (MappedServiceList != null)
            {
                MappedServiceList.CleanupItems();
                MappedServiceList.Clear();
                MappedServiceList.Cleanup();
                MappedServiceList = null;
            }

            if (SelectedMappedService != null)
            {
                SelectedMappedService = null;
            }

            if (_addServiceMappingCommand != null)
            {
                _addServiceMappingCommand = null;
            }

            if (_removeServiceMappingCommand != null)
            {
                _removeServiceMappingCommand = null;
            }

            // Runs after this class's own cleanup.
            base.Cleanup();
        }
    }
}
