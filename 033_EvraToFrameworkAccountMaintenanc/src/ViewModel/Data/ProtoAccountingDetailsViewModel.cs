/*
 * Form model for an account request: it wraps a ProtoAccountingDetailsEntity and owns a chart
 * lookup whose selection is copied into the entity. Four lookup lists are filled from Randomizer
 * in both constructors, each call replacing its list with a new collection. Picking a currency
 * type sets IsSingleCurrencySelected, and any type other than the single-currency one clears
 * SelectedCurrency. Cleanup tears down the lookup and the lists and clears selections through
 * their fields before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.Model.Randomizers;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
	public class ProtoAccountingDetailsViewModel : BaseWrapper<ProtoAccountingDetailsEntity>
    {
        /// <summary>
        /// Created in both constructors with OnChartLookupSelectedItemChanged as its callback;
        /// cleaned and set to null in Cleanup.
        /// </summary>
        private ChartLookupControlViewModel _chartHeaderLookup;
        private SpecialisedObservableCollection<Lookup> _accountTypeList;
        private SpecialisedObservableCollection<Lookup> _currencyList;
        private SpecialisedObservableCollection<Lookup> _summaryPosting;
        private SpecialisedObservableCollection<Lookup> _currencyTypeList;
        private Lookup _selectedAccountType;
        private Lookup _selectedSummaryPostingType;
        private Lookup _selectedCurrencyType;
        private Lookup _selectedCurrency;
        /// <summary>
        /// Kept on this view model only; it is not copied into Entity.Status, which is a string.
        /// </summary>
        private ProtoSummaryPostingrequestStatus _status;
        private string _usedBy;
        /// <summary>
        /// Derived from the selected currency type; when false, SelectedCurrency is cleared.
        /// </summary>
        private bool _isSingleCurrencySelected;
        /// <summary>
        /// Both constructors set this to an empty collection; nothing here adds to it.
        /// </summary>
        private SpecialisedObservableCollection<string> _companyTypeList;

        public ChartLookupControlViewModel ChartHeaderLookup
        {
            get
            {
                return _chartHeaderLookup;
            }
            set
            {
                Set(() => ChartHeaderLookup, ref _chartHeaderLookup, value);
            }
        }
        public SpecialisedObservableCollection<Lookup> AccountTypeList
        {
            get
            {
                return _accountTypeList;
            }
            set
            {
                Set(() => AccountTypeList, ref _accountTypeList, value);
            }
        }
        public SpecialisedObservableCollection<Lookup> CurrencyList
        {
            get
            {
                return _currencyList;
            }
            set
            {
                Set(() => CurrencyList, ref _currencyList, value);
            }
        }
        public SpecialisedObservableCollection<Lookup> SummaryPosting
        {
            get
            {
                return _summaryPosting;
            }
            set
            {
                Set(() => SummaryPosting, ref _summaryPosting, value);
            }
        }
        public SpecialisedObservableCollection<Lookup> CurrencyTypeList 
        {
            get
            {
                return _currencyTypeList;
            }
            set
            {
                Set(() => CurrencyTypeList, ref _currencyTypeList, value);
            }
        }
        public Lookup SelectedAccountType
        {
            get
            {
                return _selectedAccountType;
            }
            set
            {
                Set(() => SelectedAccountType, ref _selectedAccountType, value);
            }
        }
        public Lookup SelectedSummaryPostingType
        {
            get
            {
                return _selectedSummaryPostingType;
            }
            set
            {
                Set(() => SelectedSummaryPostingType, ref _selectedSummaryPostingType, value);
            }
        }
        public Lookup SelectedCurrencyType
        {
            get
            {
                return _selectedCurrencyType;
            }
            set
            {
                // Stored before the handler runs, so the handler sees the new value.
                Set(() => SelectedCurrencyType, ref _selectedCurrencyType, value);
                // A null selection skips the handler, leaving IsSingleCurrencySelected and
                // SelectedCurrency as they were.
                if (SelectedCurrencyType != null)
                OnCurrecyTypeSelectionChanged(SelectedCurrencyType);

            }
        }
        public Lookup SelectedCurrency
        {
            get
            {
                return _selectedCurrency;
            }
            set
            {
                Set(() => SelectedCurrency, ref _selectedCurrency, value);
            }
        }
        public ProtoSummaryPostingrequestStatus Status
        {
            get
            {
                return _status;
            }
            set
            {
                Set(() => Status, ref _status, value);
            }
        }
        public string UsedBy
        {
            get
            {
                return _usedBy;
            }
            set
            {
                Set(() => UsedBy, ref _usedBy, value);
            }
        }
        public bool IsSingleCurrencySelected
        {
            get
            {
                return _isSingleCurrencySelected;
            }
            set
            {
                Set(() => IsSingleCurrencySelected,ref _isSingleCurrencySelected,value);
            }
        }
        public SpecialisedObservableCollection<string> CompnayTypeList
        {
            get
            {
                return _companyTypeList;
            }
            set
            {
                Set(() => CompnayTypeList, ref _companyTypeList, value);
            }
        }

        /// <summary>
        /// Starts from a new empty entity and stamps the requester name and local DateTime.Now on
        /// it.
        /// </summary>
        public ProtoAccountingDetailsViewModel(INavigationContext navigationContext) : base(new ProtoAccountingDetailsEntity(), navigationContext)
        {
            ChartHeaderLookup = new ChartLookupControlViewModel(navigationContext, OnChartLookupSelectedItemChanged);
            if (base.Entity != null)
            {
                base.Entity.RequestedBy = "Joe Bloggs";
                base.Entity.RequestedDate = DateTime.Now;
            }
                
            // Each loader builds a new collection, so calling one again replaces its list instead
            // of adding duplicates.
            LoadAccountTypes();
            LoadCurrencies();
            GetSummaryPostingList();
            LoadCurrencyTypes();
            CompnayTypeList = new SpecialisedObservableCollection<string>();
        }

        /// <summary>
        /// Wraps an existing entity and leaves RequestedBy and RequestedDate as they are.
        /// </summary>
        public ProtoAccountingDetailsViewModel(ProtoAccountingDetailsEntity entity, INavigationContext navigationContext) : base(entity, navigationContext)
		{
			ChartHeaderLookup = new ChartLookupControlViewModel(navigationContext, OnChartLookupSelectedItemChanged);
            LoadAccountTypes();
            LoadCurrencies();
            GetSummaryPostingList();
            LoadCurrencyTypes();
            CompnayTypeList = new SpecialisedObservableCollection<string>();
        }

		private void OnChartLookupSelectedItemChanged(ChartLookupWrapper selectedItem)
		{
			// A null item leaves the entity's chart id and name unchanged; both come from the same
			// item, so they stay in step.
			if (selectedItem != null && base.Entity != null)
			{
				base.Entity.ChartHeaderId = selectedItem.Entity.Identifier;
				base.Entity.ChartHeaderName = selectedItem.Entity.Description;
			}
		}

        private void OnCurrecyTypeSelectionChanged(Lookup selectCurrencyTypeOption)
        {
            // Only the identifier string "2" turns single-currency mode on; any other identifier,
            // such as "1", turns it off.
            IsSingleCurrencySelected = selectCurrencyTypeOption.Identifier == "2" ? true : false;
            if (!IsSingleCurrencySelected)
            {
                // Cleared through the property setter, so bindings see the change.
                SelectedCurrency = null;
            }
        }

        /// <summary>
        /// If Randomizer returns null, the list stays empty but not null.
        /// </summary>
        public void LoadAccountTypes()
        {
            AccountTypeList = new SpecialisedObservableCollection<Lookup>();
            List<Lookup> accountTypes = new List<Lookup>();
            accountTypes = Randomizer.GetAccountTypes();
            if (accountTypes != null)
            {
                AccountTypeList.AddRange(accountTypes);
            }

        }
        public void LoadCurrencies()
        {
            CurrencyList = new SpecialisedObservableCollection<Lookup>();
            List<Lookup> currencyList = new List<Lookup>();
            currencyList = Randomizer.GetCurrencyList();
            if (currencyList != null)
            {
                CurrencyList.AddRange(currencyList);
            }
        }
        /// <summary>
        /// Private, unlike the other loaders; only the constructors call it.
        /// </summary>
        private void GetSummaryPostingList()
        {
            SummaryPosting = new SpecialisedObservableCollection<Lookup>();
            List<Lookup> summaryPosting = new List<Lookup>();
            summaryPosting = Randomizer.GetSummaryPostingListTypes();
            if (summaryPosting != null)
            {
                SummaryPosting.AddRange(summaryPosting);
            }
        }
        public void LoadCurrencyTypes()
        {
            CurrencyTypeList = new SpecialisedObservableCollection<Lookup>();
            List<Lookup> currencyType = new List<Lookup>();
            currencyType = Randomizer.GetCurrencyTypes();
            if (currencyType != null)
            {
                CurrencyTypeList.AddRange(currencyType);
            }
        }

        /// <summary>
        /// Order: the lookup's items are cleaned before the lookup itself, each list is cleaned and
        /// then set to null, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_chartHeaderLookup != null)
            {
                ChartHeaderLookup.CleanupItems();
                ChartHeaderLookup.Cleanup();
                _chartHeaderLookup = null;
            }
            if (_accountTypeList != null)
            {
                AccountTypeList.Cleanup();
                _accountTypeList = null;
            }
            if (_currencyList != null)
            {
                _currencyList.Cleanup();
                _currencyList = null;
            }
            if (_currencyTypeList != null)
            {
                _currencyTypeList.Cleanup();
                _currencyTypeList = null;
            }
            if (_summaryPosting != null)
            {
                _summaryPosting.Cleanup();
                _summaryPosting = null;
            }
            // Selections are cleared through their fields, not the setters, so no change
            // notification is raised and OnCurrecyTypeSelectionChanged does not run.
            if (_selectedAccountType != null)
            {
                _selectedAccountType = null;
            }
            if (_selectedCurrency != null)
            {
                _selectedCurrency = null;
            }
            if (_selectedCurrencyType != null)
            {
                _selectedCurrencyType = null;
            }
            if (_selectedSummaryPostingType != null)
            {
                _selectedSummaryPostingType = null;
            }
            // The company type list is cleaned even though it is never filled here.
            if (_companyTypeList != null)
            {
                _companyTypeList.Cleanup();
                _companyTypeList = null;
            }
            base.Cleanup();
        }
	}
}
