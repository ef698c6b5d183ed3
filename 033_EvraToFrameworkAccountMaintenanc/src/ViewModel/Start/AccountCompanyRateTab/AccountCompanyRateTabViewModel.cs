/*
 * Shows a company's currency rates for a selected year and opens a dialog to add or edit a rate.
 * Refresh takes the company id and functional currency from the parameter, sets the year to now
 * and rebuilds the rates collection. It also reads the permission that decides whether the add and
 * edit buttons show. Both dialog calls pass RefreshCurrencyRatesList as a callback so the dialog
 * can rebuild the list. The collection is given RaiseCommandChanges so that a change of selection
 * re-evaluates whether Edit can run. Changing SelectedYear also rebuilds the list.
 */
using System;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource;
using System.Collections.Generic;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyRateTab
{
    public class AccountCompanyRateTabViewModel : TabItemViewModel<AccountingCompanyViewModel>
    {
        #region Properties
        /// <summary>
        /// Set in Refresh and passed to the rates collection and to both dialogs; empty until
        /// Refresh gets a non-null parameter.
        /// </summary>
        string _coyId;
        /// <summary>
        /// The company's BaseCurrency, used in the note text and passed to the dialogs.
        /// </summary>
        string _coyFunctionalCurrency;
        AccountingCompanyCurrencyRatesCollectionViewModel _currencyRates;
        bool _isAddEditButtonVisible;
        string _coyFuncCurrNote;
        DateTime? _selectedYear;
        public AccountingCompanyCurrencyRatesCollectionViewModel CurrencyRates
        {
            get { return _currencyRates; }
            set { Set(() => CurrencyRates, ref _currencyRates, value); }
        }

        public bool IsAddEditButtonVisible
        {
            get { return _isAddEditButtonVisible; }
            set { Set(() => IsAddEditButtonVisible, ref _isAddEditButtonVisible, value); }
        }

        public string CoyFuncCurrNote
        {
            get { return _coyFuncCurrNote; }
            set
            {
                Set(() => CoyFuncCurrNote, ref _coyFuncCurrNote, value);
            }
        }

        public DateTime? SelectedYear
        {
            get { return _selectedYear; }
            set
            {
                // The list is rebuilt only when Set reports that the value really changed, so
                // assigning the same year does not reload.
                if (Set(() => SelectedYear, ref _selectedYear, value))
                {
                    SelectedYearChanged(value);
                }
            }
        }
        #endregion

        #region Commands

        private RelayCommand _addCurrencyRateCommand;

        public RelayCommand AddCurrencyRateCommand
        {
            // Created on first use; Cleanup nulls the field, so a later get builds a new command.
            get { return _addCurrencyRateCommand ?? (_addCurrencyRateCommand = new RelayCommand(AddCurrencyRate)); }
        }

        private RelayCommand _editCurrencyRateCommand;
        public RelayCommand EditCurrencyRateCommand
        {
            // CanEditCurrency disables Edit until a rate is selected; RaiseCommandChanges makes
            // the view ask again.
            get { return _editCurrencyRateCommand ?? (_editCurrencyRateCommand = new RelayCommand(EditCurrencyRate, CanEditCurrency)); }
        }
        #endregion

        #region Constructors
        public AccountCompanyRateTabViewModel(INavigationContext NavigationContext)
        : base(NavigationContext, "RATES", true, false)
        {

        }
        #endregion

        #region Override Methods
        public override async void Refresh(AccountingCompanyViewModel parameter)
        {
            if (parameter != null)
            {
                _coyId = parameter.AccountingCompanyId;
                _coyFunctionalCurrency = parameter.BaseCurrency;
                // For example, a BaseCurrency of USD gives "The rate for USD is 1, as it is the
                // functional currency of the coy."
                CoyFuncCurrNote = string.Format("The rate for {0} is 1, as it is the functional currency of the coy.", _coyFunctionalCurrency);
                // Writes the field and raises the change by hand instead of using the setter, so
                // SelectedYearChanged does not run and the list is loaded once, by the next line.
                _selectedYear = DateTime.Now;
                RaisePropertyChanged(() => SelectedYear);
                RefreshCurrencyRatesList();
                // Visibility of the add and edit buttons follows the Permission of a security key
                // looked up for the AccountMaintenance module.
                IsAddEditButtonVisible = base.VMService.ModuleService.GetSecurityKey("AccountMaintenance", "9513469A-B00B-4A3B-A9EB-6D7D0945A534").Permission;
            }
            // Runs whether or not a parameter was given.
            base.Refresh(parameter);
        }
        #endregion

        #region Methods
        void AddCurrencyRate()
        {
            Action del = RefreshCurrencyRatesList;
            // The keys match those in EditCurrencyRate except for ARHId, and both use the same
            // navigation method.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "RefreshList", del }, { "CoyId", _coyId }, { "FunctionalCurrency", _coyFunctionalCurrency } };
            base.VMService.ModuleNavigationService.AccountMaintenance.AddAccCompanyCurrencyRateDialogNavigation(NavigationContext, parameters);
        }

        bool CanEditCurrency()
        {
            return (CurrencyRates != null && CurrencyRates.SelectedItem != null);
        }

        void EditCurrencyRate()
        {
            Action del = RefreshCurrencyRatesList;
            // ARHId is null when nothing is selected; otherwise it comes from the selected rate's
            // entity.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "ARHId", CurrencyRates != null && CurrencyRates.SelectedItem != null ? CurrencyRates.SelectedItem.Entity.ARHId : null }, { "RefreshList", del }, { "CoyId", _coyId }, { "FunctionalCurrency", _coyFunctionalCurrency } };
            base.VMService.ModuleNavigationService.AccountMaintenance.AddAccCompanyCurrencyRateDialogNavigation(NavigationContext, parameters);
        }

        void RaiseCommandChanges()
        {
            // The command is created lazily, so there is nothing to notify until the view has
            // asked for it.
            if (_editCurrencyRateCommand != null)
            {
                _editCurrencyRateCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Replaces the rates collection with a new one for the current company and year, cleaning
        /// up any old one first so that it is not left alive.
        /// </summary>
        void RefreshCurrencyRatesList()
        {
            if (CurrencyRates != null)
            {
                CurrencyRates.Cleanup();
                CurrencyRates = null;
                CurrencyRates = new AccountingCompanyCurrencyRatesCollectionViewModel(NavigationContext, _coyId, RaiseCommandChanges, SelectedYear);
            }
            else
                CurrencyRates = new AccountingCompanyCurrencyRatesCollectionViewModel(NavigationContext, _coyId, RaiseCommandChanges, SelectedYear);
            // The new collection is loaded only after it has been assigned, so the view is already
            // bound to it.
            CurrencyRates.Refresh();
            // A new collection starts with no selection, so Edit is re-evaluated and turns off.
            RaiseCommandChanges();
        }
        void SelectedYearChanged(DateTime? selectedYear)
        {
            this._selectedYear = selectedYear;
            RaisePropertyChanged(() => SelectedYear);
            RefreshCurrencyRatesList();
        }

        /// <summary>
        /// Works on the field directly, so no property-change notification is raised while tearing
        /// down.
        /// </summary>
        public override void Cleanup()
        {
            if (_currencyRates != null)
            {
                _currencyRates.Cleanup();
                _currencyRates = null;
            }
            _addCurrencyRateCommand = null;
            _editCurrencyRateCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
