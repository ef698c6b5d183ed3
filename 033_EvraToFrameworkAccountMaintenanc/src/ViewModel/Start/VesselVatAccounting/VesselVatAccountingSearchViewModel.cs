/*
 * Holds the search parameters for a vessel VAT accounting search: companies, accounts and a month.
 * The constructor starts one service call that fills both pick lists with every item preselected,
 * then sets the month to the last day of the previous month. Each item's selection callback
 * rebuilds the matching selected list and its summary text. Changing the month or either selected
 * list clears IsSearch and runs the callback given by the owner, so its commands can re-check
 * whether a search may run. Validation rules check that at least one company and one account are
 * selected and that a month is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.Practices.Unity;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselVatAccounting
{
    public class VesselVatAccountingSearchViewModel : BaseViewModel
    {
        #region "Variables"
        /// <summary>
        /// Callback from the owner, run by SearchParameterChanged so that commands depending on
        /// these parameters are re-evaluated; it may be null.
        /// </summary>
        private Action _raiseCommandChanges;

        private SpecialisedObservableCollection<CoyDetailForVesselVatAccountingWrapper> _companyList;

        private DateTime? _monthDate;

        private List<CoyDetailForVesselVatAccountingWrapper> _selectedCompanyList;
        private CoyDetailForVesselVatAccountingWrapper _selectedCompany;
        /// <summary>
        /// Summary text for the company picker: the selected company ids joined by ", ", or a
        /// zero-count message.
        /// </summary>
        private string _companies;

        private SpecialisedObservableCollection<LookupExtentionViewModel> _accountList;
        private List<Lookup> _selectedAccountList;
        private LookupExtentionViewModel _selectedAccount;
        private bool _isSearch;
        private string _accounts;

        private List<string> _excludedGlIds;
        #endregion "Variables"

        #region "Properties"
        /// <summary>
        ///  Gets and sets CompanyList.
        /// </summary> 
        public SpecialisedObservableCollection<CoyDetailForVesselVatAccountingWrapper> CompanyList
        {
            get
            {
                return _companyList;
            }
            set
            {
                Set(() => CompanyList, ref _companyList, value);
            }
        }

        public DateTime? MonthDate
        {
            get
            {
                return _monthDate;
            }
            set
            {
                // The search is reset only when Set reports a change and the new value is not
                // null, so clearing the month leaves IsSearch as it was.
                if (Set(() => MonthDate, ref _monthDate, value))
                {
                    if (MonthDate != null)
                    {
                        SearchParameterChanged();
                    }
                }
            }
        }

        public List<CoyDetailForVesselVatAccountingWrapper> SelectedCompanyList
        {
            get { return _selectedCompanyList; }
            set
            {
                // OnCompanyPropertyChange always assigns a new list, so this branch runs on every
                // selection change, before that list is filled.
                if (Set(() => SelectedCompanyList, ref _selectedCompanyList, value))
                {
                    SearchParameterChanged();
                }
            }
        }

        public CoyDetailForVesselVatAccountingWrapper SelectedCompany
        {
            get { return _selectedCompany; }
            set { Set(() => SelectedCompany, ref _selectedCompany, value); }
        }

        /// <summary>
        /// Selected companies
        /// </summary>
        public string Companies
        {
            get { return _companies; }
            set { Set(() => Companies, ref _companies, value); }
        }

        /// <summary>
        /// Gets and sets the Account List.
        /// </summary>
        public SpecialisedObservableCollection<LookupExtentionViewModel> AccountList
        {
            get { return _accountList; }
            set
            {
                Set(() => AccountList, ref _accountList, value);
            }
        }

        /// <summary>
        /// Gets and sets the SelectedAccountList
        /// </summary>
        public List<Lookup> SelectedAccountList
        {
            get { return _selectedAccountList; }
            set
            {
                if (Set(() => SelectedAccountList, ref _selectedAccountList, value))
                {
                    SearchParameterChanged();
                }
            }
        }

        /// <summary>
        /// Gets and sets the SelectedAccount.
        /// </summary>
        public LookupExtentionViewModel SelectedAccount
        {
            get { return _selectedAccount; }
            set { Set(() => SelectedAccount, ref _selectedAccount, value); }
        }

        /// <summary>
        /// Gets and sets isSearch.
        /// </summary>
        public bool IsSearch
        {
            get { return _isSearch; }
            set { Set(() => IsSearch, ref _isSearch, value); }
        }

        /// <summary>
        /// Account List
        /// </summary>
        public string Accounts
        {
            get { return _accounts; }
            set { Set(() => Accounts, ref _accounts, value); }
        }

        public List<string> ExcludedGlIds
        {
            get { return _excludedGlIds; }
            set { Set(() => ExcludedGlIds, ref _excludedGlIds, value); }
        }
        #endregion "Properties"

        /// <summary>
        /// Constructor
        /// </summary>
        public VesselVatAccountingSearchViewModel(INavigationContext navigationContext, Action raiseCommandChanges) : base(navigationContext)
        {
            // Validation rules are added before loading starts, so while the lists are still null
            // both selection rules report an error.
            _raiseCommandChanges = raiseCommandChanges;
            AddValidationRules();
            ReleaseCurrentCancelationToken();
            // Any previous token is released before a new one is made and passed to the load,
            // which runs without being awaited because the method is async void.
            var cancelToken = CreateCurrentCancelationToken();

            // Set items source.
            SetCompanyListAsync(cancelToken);

            // Each part is taken from the date one month back, so the year rolls back too when the
            // current month is January. The result is the last day of that month: a previous month
            // of February in a non-leap year gives day 28.
            DateTime _monthlyDate = DateTime.Now;
            _monthlyDate = _monthlyDate.AddMonths(-1);
            int _year = _monthlyDate.Year;
            _monthlyDate = DateTime.Now;
            _monthlyDate = _monthlyDate.AddMonths(-1);
            int _month = _monthlyDate.Month;
            _monthlyDate = DateTime.Now;
            _monthlyDate = _monthlyDate.AddMonths(-1);
            MonthDate = new DateTime(_year, _month, DateTime.DaysInMonth(_monthlyDate.Year, _monthlyDate.Month));
        }

        #region "Methods"

        #region "Fill Collections"
        /// <summary>
        /// Set Company List.
        /// </summary>
        private async void SetCompanyListAsync(CancellationToken cancelToken)
        {
            //Service impl.
            CompanyDetailForVatReport companiesDetailsResponse = null;
            // The busy indicator is raised before the service call and lowered in the finally
            // block below.
            AddIsBusy();
            try
            {
                // One call returns both the company details and the account details, so both lists
                // are filled from the same response or not at all.
                companiesDetailsResponse = await VMService.DataService.SSFinanceAPI.GetMappedCompaniesForVesVatReport(cancelToken);
            }
            catch (OperationCanceledException)
            {
                //List loading operation was canceled - not a issue and we don't have to do anything in this case
            }
            catch (Exception ex)
            {
                // The lookup failed; the lists stay empty and the validation rules report it.
                System.Diagnostics.Trace.TraceError(ex.ToString());
            }
            finally
            {
                // The busy counter is decremented even when the call throws, so the panel never
                // stays busy.
                RemoveIsBusy();
            }

            //Initialize the View model's current state with Contract data
            if (companiesDetailsResponse != null)
            {
                // Every company starts selected, and its selection callback rebuilds
                // SelectedCompanyList and Companies. The entity copies only the id, currency and
                // name, and adds a display string of the company id and the vessel name joined by
                // " - ".
                CompanyList = new SpecialisedObservableCollection<CoyDetailForVesselVatAccountingWrapper>(companiesDetailsResponse.CoyAndCurrDet.Select(v => new CoyDetailForVesselVatAccountingWrapper(v)
                {
                    ApplySelectionChanged = (o) => { OnCompanyPropertyChange(o); },
                    IsSelected = true,
                    Entity = new CoyDetailForVatReport
                    {
                        CoyId = v.CoyId,
                        Currency = v.Currency,
                        CoyName = v.CoyName,
                        CoyIdVesNameDesc = v.CoyId + " - " + v.VesselName
                    }
                }));

                // Accounts are also preselected. LongDescription is built as "Identifier -
                // Description" and becomes the text shown in the Accounts summary.
                AccountList = new SpecialisedObservableCollection<LookupExtentionViewModel>(companiesDetailsResponse.AccountDetails.Select((v) =>
                {
                    return new LookupExtentionViewModel()
                    {
                        Entity = new Lookup()
                        {
                            Identifier = v.Identifier,
                            Description = v.Description,
                            LongDescription = v.Identifier + " - " + v.Description
                        },
                        ApplySelectionChanged = (Action<LookupExtentionViewModel>)OnAccountPropertyChange,
                        IsSelected = true
                    };
                }));

                if (AccountList != null)
                {
                    // The items are created with IsSelected already true, so the handlers are
                    // called once here to fill the selected lists and summaries to match.
                    OnAccountPropertyChange(AccountList);
                }

                if (CompanyList != null)
                {
                    OnCompanyPropertyChange(CompanyList);
                }
            }
        }
        #endregion

        /// <summary>
        /// Company Multi select Popup changed.
        /// </summary>
        private void OnCompanyPropertyChange(object obj)
        {
            // The list is rebuilt from scratch on every change. The setter fires first and the
            // matching companies are added to the new list afterwards.
            SelectedCompanyList = new List<CoyDetailForVesselVatAccountingWrapper>();

            if (CompanyList != null && CompanyList.Any(x => x.IsSelected))
            {
                // The summary joins every selected company id, but the loop below keeps only those
                // with a non-null id and currency. For example, if A and B are selected and B has
                // no currency, Companies reads "A, B" while SelectedCompanyList holds only A.
                Companies = String.Join(", ", CompanyList.Where(x => x.IsSelected).Select(x => x.Entity.CoyId).ToList());
                foreach (var coy in CompanyList)
                {
                    if (coy.Entity.CoyId != null && coy.Entity.Currency != null && coy.IsSelected)
                    {
                        // The wrapper objects themselves are added, so SelectedCompanyList shares
                        // its items with CompanyList.
                        SelectedCompanyList.Add(coy);
                    }
                }
            }
            else
            {
                // The backing field is written directly, so no change notification or validation
                // is raised for SelectedCompany here.
                _selectedCompany = null;
                Companies = "0 Company(s) Selected";
            }
        }

        /// <summary>
        /// Account Multi select Popup changed.
        /// </summary>
        private void OnAccountPropertyChange(object obj)
        {
            // The list is rebuilt on each change, and SelectedAccountList's setter resets the
            // search before the accounts are added.
            SelectedAccountList = new List<Lookup>();

            if (AccountList != null && AccountList.Any(x => x.IsSelected))
            {
                Accounts = String.Join(", ", AccountList.Where(x => x.IsSelected).Select(x => x.Entity.LongDescription).ToList());
                
                foreach(var account in AccountList)
                {
                    if (account.Entity.Identifier != null && account.Entity.Description != null && account.IsSelected)
                    {
                        // Unlike the company handler, this adds new Lookup copies, so later edits
                        // to the entities in AccountList do not reach the selected list.
                        SelectedAccountList.Add(new Lookup()
                        {
                            Identifier = account.Entity.Identifier,
                            Description = account.Entity.Description,
                            LongDescription = account.Entity.LongDescription
                        });
                    }
                }
            }
            else
            {
                // Written through the field, so no change notification or validation is raised for
                // SelectedAccount.
                _selectedAccount = null;
                Accounts = "0 Account(s) Selected";
            }
        }

        #region "Validation"
        public void AddValidationRules()
        {
            // This rule is attached to SelectedCompany but checks whether any CompanyList item is
            // selected; an empty string means valid. While the list is null it reports an error.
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

            // The month only has to be present; any non-null date passes.
            AddPropertyValidation(() => MonthDate, () =>
            {
                if (MonthDate != null)
                {
                    return string.Empty;
                }
                else
                {
                    return "Enter valid month";
                }
            });

            // Attached to SelectedAccount but checks AccountList. Like the company rule, it fails
            // while the list is null, which includes a failed or canceled load.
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
        #endregion "Validation"

        public void SearchParameterChanged()
        {
            // Clearing IsSearch marks any earlier search as no longer matching the parameters.
            IsSearch = false;
            _raiseCommandChanges?.Invoke();
        }

        #endregion

        #region CleanUp

        /// <summary>
        /// The pick lists and the selected items get Cleanup, while the plain selected lists are
        /// only cleared. Those lists either share their items with CompanyList or hold plain Lookup
        /// copies, so clearing only drops the references. Each field is set to null afterward, and
        /// the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_companyList != null)
            {
                _companyList.Cleanup();
                _companyList = null;
            }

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
        #endregion
    }
}
