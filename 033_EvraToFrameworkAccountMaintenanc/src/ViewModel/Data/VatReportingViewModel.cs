/*
 * Holds the search parameters for a VAT report: a month-end date plus selectable lists of
 * companies and accounts loaded from the finance API. The constructor registers validation, starts
 * the list load without awaiting it, and defaults MonthDate to the last day of the previous month.
 * When the load completes, every company and account starts selected, and each wrapper's selection
 * callback rebuilds the matching selected list and comma-joined summary text. A new month or a new
 * selected list goes through SearchParameterChanged, which clears IsSearch and invokes the owner's
 * callback. Cleanup releases the lists and single selections before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceVatReport;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class VatReportingViewModel : BaseViewModel
    {
        /// <summary>
        /// Supplied by the owner and invoked on each search-parameter change; when it is null a
        /// change only resets IsSearch.
        /// </summary>
        private Action _raiseCommandChanges;

        private SpecialisedObservableCollection<CoyDetailForVatReportWrapper> _companyList;
        public SpecialisedObservableCollection<CoyDetailForVatReportWrapper> CompanyList
        {
            get { return this._companyList; }
            set { Set(() => CompanyList, ref this._companyList, value); }
        }

        private DateTime? _monthDate;
        public DateTime? MonthDate
        {
            get { return this._monthDate; }
            set 
            {
                // Only an actual change of value counts, and clearing the month to null neither
                // resets IsSearch nor notifies the owner.
                if (Set(() => MonthDate, ref this._monthDate, value))
                {
                    if (MonthDate.HasValue)
                    {
                        SearchParameterChanged();
                    }
                }
            }
        }

        private List<CoyDetailForVatReportWrapper> _selectedCompanyList;
        public List<CoyDetailForVatReportWrapper> SelectedCompanyList
        {
            get { return _selectedCompanyList; }
            set
            {
                if (Set(() => SelectedCompanyList, ref this._selectedCompanyList, value))
                {
                    SearchParameterChanged();
                }
            }
        }

        private CoyDetailForVatReportWrapper _selectedCompany;
        public CoyDetailForVatReportWrapper SelectedCompany
        {
            get { return this._selectedCompany; }
            set { Set(() => SelectedCompany, ref this._selectedCompany, value); }
        }

        private string _companies;
        public string Companies
        {
            get
            {
                return _companies;
            }
            set
            {
                Set(() => Companies, ref this._companies, value);
            }
        }

        private SpecialisedObservableCollection<LookupExtentionViewModel> _accountList;
        public SpecialisedObservableCollection<LookupExtentionViewModel> AccountList
        {
            get { return this._accountList; }
            set { Set(() => AccountList, ref this._accountList, value); }
        }

        private List<Lookup> _selectedAccountList;
        public List<Lookup> SelectedAccountList
        {
            get { return _selectedAccountList; }
            set
            {
                if (Set(() => SelectedAccountList, ref this._selectedAccountList, value))
                {
                    SearchParameterChanged();
                }
            }
        }

        private LookupExtentionViewModel _selectedAccount;
        public LookupExtentionViewModel SelectedAccount
        {
            get { return this._selectedAccount; }
            set { Set(() => SelectedAccount, ref this._selectedAccount, value); }
        }

        private bool _isSearch;
        public bool IsSearch
        {
            get { return _isSearch; }
            set { Set(() => IsSearch, ref _isSearch, value); }
        }

        private string _accounts;
        public string Accounts
        {
            get
            {
                return _accounts;
            }
            set
            {
                Set(() => Accounts, ref this._accounts, value);
            }
        }
        private List<string> _excludedGlIds;
        public List<string> ExcludedGlIds
        {
            get { return _excludedGlIds; }
            set { Set(() => ExcludedGlIds, ref this._excludedGlIds, value); }
        }

        public VatReportingViewModel(INavigationContext navigationContext, Action raiseCommandChanges) : base(navigationContext)
        {
            this._raiseCommandChanges = raiseCommandChanges;
            AddValidationRules();
            // Releases any current token before creating one for the company load; a cancellation
            // is caught in SetCompanyListAsync and leaves both lists unset.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            // Task.WhenAll is not awaited, so the constructor returns before the lists arrive;
            // until then CompanyList and AccountList are null and both list validations report no
            // selection.
            Task.WhenAll(SetCompanyListAsync(cancelToken));
            // From a month following a 30-day month this gives that month's 30th at midnight; from
            // January it rolls back to December 31 of the previous year. Going from null to a
            // value also runs SearchParameterChanged.
            MonthDate = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, DateTime.DaysInMonth(DateTime.Now.AddMonths(-1).Year,DateTime.Now.AddMonths(-1).Month));
        }

        private async Task SetCompanyListAsync(CancellationToken cancelToken)
        {
            // Stays null when the call is cancelled, which skips all population below.
            CompanyDetailForVatReport companiesDetailsResponse = null;
            AddIsBusy();
            try
            {
                companiesDetailsResponse = await this.VMService.DataService.SSFinanceAPI.GetMappedCompaniesForVatReport(cancelToken);
               
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Runs on success, cancellation or any other exception; exceptions other than
                // cancellation still leave this method, which the constructor does not await.
                RemoveIsBusy();
            }
            if (companiesDetailsResponse != null)
            {
                // Each company starts selected, and its ApplySelectionChanged points back at
                // OnCompanyPropertyChange, so toggling one rebuilds the company selection.
                CompanyList = new SpecialisedObservableCollection<CoyDetailForVatReportWrapper>(
                    companiesDetailsResponse.CoyAndCurrDet.Select(v => new CoyDetailForVatReportWrapper(v) { ApplySelectionChanged = OnCompanyPropertyChange, IsSelected = true })
                );

                // LongDescription joins identifier and description, so Identifier "A1" with
                // Description "Output" becomes "A1 - Output", which is the text shown in Accounts.
                AccountList = new SpecialisedObservableCollection<LookupExtentionViewModel>(
                    companiesDetailsResponse.AccountDetails.Select(v => new LookupExtentionViewModel() { Entity = new Lookup() { Identifier = v.Identifier, Description = v.Description, LongDescription =v.Identifier+" - "+ v.Description }, ApplySelectionChanged = OnAccountPropertyChange, IsSelected = true } )
                );
                // Runs both callbacks once so the selected lists, summary strings and owner
                // notification reflect the all-selected start before any user toggle.
                if(AccountList!=null)
                    OnAccountPropertyChange(AccountList);
                if(CompanyList!=null)
                    OnCompanyPropertyChange(CompanyList);
            }
        }

        /// <summary>
        /// Rebuilds from scratch on each call: it assigns a new empty list, which runs
        /// SearchParameterChanged, then adds selected items whose CoyId and Currency are both
        /// non-null. Companies joins every selected CoyId, so with A selected with a currency and B
        /// selected without one, Companies reads "A, B" while SelectedCompanyList holds only A.
        /// </summary>
        private async void OnCompanyPropertyChange(object obj)
        {
            SelectedCompanyList = new List<CoyDetailForVatReportWrapper>();
            if (CompanyList != null && CompanyList.Any(x => x.IsSelected))
            {
                Companies = string.Join(", ", CompanyList.Where(x => x.IsSelected).Select(x => x.Entity.CoyId).ToList());
                foreach (CoyDetailForVatReportWrapper item in CompanyList)
                {
                    if (item.Entity.CoyId != null && item.Entity.Currency != null && item.IsSelected)
                    {
                        SelectedCompanyList.Add(item);
                    }
                }
            }
            else
            {
                // Assigns the field directly, so no change notification is raised for
                // SelectedCompany.
                _selectedCompany = null;
                Companies = "0 Company(s) Selected";
            }
        }

        /// <summary>
        /// Works like OnCompanyPropertyChange but requires non-null Identifier and Description, and
        /// adds fresh Lookup copies, so SelectedAccountList does not share entities with
        /// AccountList.
        /// </summary>
        private async void OnAccountPropertyChange(object obj)
        {
            SelectedAccountList = new List<Lookup>();
            if (AccountList != null && AccountList.Any(x => x.IsSelected))
            {
                Accounts = string.Join(", ", AccountList.Where(x => x.IsSelected).Select(x => x.Entity.LongDescription).ToList());
                foreach (LookupExtentionViewModel item in AccountList)
                {
                    if (item.Entity.Identifier != null && item.Entity.Description != null && item.IsSelected)
                    {
                        SelectedAccountList.Add(new Lookup() {Identifier=item.Entity.Identifier,Description=item.Entity.Description,LongDescription=item.Entity.LongDescription });
                    }
                }
            }
            else
            {
                _selectedAccount = null;
                Accounts = "0 Account(s) Selected";
            }
        }

        /// <summary>
        /// The company and account rules are keyed on SelectedCompany and SelectedAccount but
        /// inspect the IsSelected flags across the whole lists, so they pass once any item is
        /// ticked. An empty string means the rule passes.
        /// </summary>
        public void AddValidationRules()
        {
            AddPropertyValidation(() => SelectedCompany, () =>
            {
                if (CompanyList != null && CompanyList.Any(com => com.IsSelected))
                {
                    return string.Empty;
                }
                else
                {
                    return "Select at least one company";
                }
            });
            AddPropertyValidation(() => MonthDate, () =>
            {
                return MonthDate.HasValue ? string.Empty : "Enter valid month";
            });
            AddPropertyValidation(() => SelectedAccount, () =>
            {
                if (AccountList != null && AccountList.Any(acc => acc.IsSelected))
                {
                    return string.Empty;
                }
                else
                {
                    return "Select at least one account";
                }
            });
        }

        public void SearchParameterChanged()
        {
            // IsSearch is reset before the owner's callback runs, so the callback already sees it
            // as false.
            IsSearch = false;

            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges();
            }
        }

        public override void Cleanup()
        {
            if (_companyList != null)
            {
                _companyList.Cleanup();
                _companyList = null;
            }

            // The selected lists are only cleared: company entries are the same wrappers held by
            // CompanyList, which is cleaned above, and account entries are plain Lookup copies.
            if (_selectedCompanyList != null)
            {
                _selectedCompanyList.Clear();
                _selectedCompanyList = null;
            }
            if (_selectedCompany != null)
            {
                _selectedCompany.Cleanup();
                _selectedCompany = null;
            }
            if (_accountList != null)
            {
                _accountList.Cleanup();
                _accountList = null;
            }

            if (_selectedAccountList != null)
            {
                _selectedAccountList.Clear();
                _selectedAccountList = null;
            }
            if (_selectedAccount != null)
            {
                _selectedAccount.Cleanup();
                _selectedAccount = null;
            }

            base.Cleanup();
        }
    }
}
