/*
 * Backs a view listing one crew member's vessel expenses for a month. Refresh reads the vessel,
 * currency, month, crew summary and column-header list from CrewOnboardParameters, builds a
 * CrewExpensesCollectionViewModel from them and refreshes it. When that collection raises
 * OnRefreshComplete, each expense whose PsnId matches a header's HeaderId takes that header's name
 * as its Category. The attachments command opens attachments for the stored vessel, and Cleanup
 * releases the collection, the selected item and the command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using Telerik.Windows.Controls.Data.ValueFilter.FilterCustomization;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using OBColumnHeader = EvraTo.Contracts.Custom.CrewOnBoard.OBColumnHeader;
using OBCrewExpensesSummaryResponse = EvraTo.Contracts.Custom.CrewOnBoard.OBCrewExpensesSummaryResponse;
using OBLineItemType = EvraTo.Framework.OnboardCrewing.Model.OBLineItemType;
using OBFileCategory = EvraTo.Framework.OnboardCrewing.Model.OBFileCategory;
using OBFileType = EvraTo.Framework.OnboardCrewing.Model.OBFileType;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.Expenses
{
    public class ViewExpensesNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Both are written only in Refresh; _crewId changes only when the parameters carry a
        /// shared object, so otherwise the previous crew id is passed to the new collection.
        /// </summary>
        private string _crewId, _vesselId;
        /// <summary>
        /// Header list used after each load to turn an expense's PsnId into a category name.
        /// </summary>
        private List<OBColumnHeader> _categoryList;
        #region Parameterised Values
        private string _baseCurrencyId;
        public string BaseCurrencyId
        {
            get { return _baseCurrencyId; }
            set { Set(() => BaseCurrencyId, ref _baseCurrencyId, value); }
        }

        private DateTime? _selectedMonth;
        public DateTime? SelectedMonth
        {
            get { return _selectedMonth; }
            set { Set(() => SelectedMonth, ref _selectedMonth, value); }
        }
        #endregion

        #region Bindable Properties And Commands
        private OBCrewExpensesSummaryResponseWrapperViewModel _selectedItem;
        public OBCrewExpensesSummaryResponseWrapperViewModel SelectedItem
        {
            get { return _selectedItem; }
            // RaiseCommandChanges runs only when the value actually changes, so command
            // availability is re-evaluated for the new item.
            set { if (Set(() => SelectedItem, ref _selectedItem, value)) { RaiseCommandChanges(); } }
        }

        private CrewExpensesCollectionViewModel _expensesDetails = null;
        public CrewExpensesCollectionViewModel ExpensesDetails
        {
            get { return _expensesDetails; }
            set { Set(() => ExpensesDetails, ref _expensesDetails, value); }
        }
        #endregion

        #region Relay Command 

        private RelayCommand<string> _navigateAttachmentsCommand;
        public RelayCommand<string> NavigateAttachmentsCommand
        {
            // Created lazily on first access; Cleanup clears the field, so a later access builds a
            // fresh command.
            get { return _navigateAttachmentsCommand ?? (_navigateAttachmentsCommand = new RelayCommand<string>(NavigateToAttachments)); }
        }
        #endregion

        #region Constructor

        public ViewExpensesNavigationViewModel()
            : base("View Expenses", "View Expenses", null)
        { }

        #endregion

        #region Data Refresh 

        protected override void Refresh(object parameter)
        {


            // Any other parameter type, or null, leaves the view model unchanged.
            if (parameter is CrewOnboardParameters)
            {
                var arameters = (CrewOnboardParameters) parameter;
                _vesselId = arameters.VesselId;

                BaseCurrencyId = arameters.AccountCurrencyId;
                SelectedMonth = arameters.SelectedDate;

                if(arameters.SharedObject != null)
                {
                    // The as-cast yields null for any other shared object type, which makes
                    // _crewId null and wraps a null response.
                    OBCrewExpensesSummaryResponse tempObj = arameters.SharedObject as OBCrewExpensesSummaryResponse;
                    _crewId = tempObj?.CrewId;
                    SelectedItem = new OBCrewExpensesSummaryResponseWrapperViewModel(tempObj, NavigationContext, false);
                }

                _categoryList = arameters.ObColumnHeaderList;

                // A null SelectedDate falls back to the current date, so the collection loads
                // around today.
                ExpensesDetails = new CrewExpensesCollectionViewModel(NavigationContext, _vesselId, null,
                    SelectedMonth ?? DateTime.Now, null, arameters.AccountCurrencyId,
                    OBAccountType.VesselExpenses, _crewId, arameters.TransactionName);
                ExpensesDetails.Refresh();

                // Each Refresh creates a new collection, so this handler is attached once per
                // collection instance.
                ExpensesDetails.OnRefreshComplete += RefreshCompleted;
            }

        }

        private void RefreshCompleted()
        {
            // Does nothing when the collection is null or empty, or when no headers were supplied.
            if (ExpensesDetails != null && ExpensesDetails.Any())
            {
                if(_categoryList != null && _categoryList.Any())
                {
                    ExpensesDetails.ToList().ForEach(x => 
                    {
                        // The first header with a matching HeaderId supplies the name; an expense
                        // with no matching header keeps its existing Category.
                        if(_categoryList.Any(y => y.HeaderId == x.PsnId))
                            x.Category = _categoryList.Where(y => y.HeaderId == x.PsnId).FirstOrDefault().HeaderName;
                    });
                }
            }
        }

        #endregion

        #region Supporting Members
        void NavigateToAttachments(string obaId)
        {
            // Null, empty or whitespace ids are ignored and no navigation happens.
            if (!string.IsNullOrWhiteSpace(obaId))
                VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(NavigationContext,
                    _vesselId, obaId, null);
        }
      
        #endregion

        public override void Cleanup()
        {
     
            // Works on the backing fields, so no property-change notifications are raised during
            // teardown.
            if (_expensesDetails != null)
            {
                _expensesDetails.Cleanup();
                _expensesDetails = null;
            }

            if(_selectedItem != null)
            {
                _selectedItem.Cleanup();
                _selectedItem = null;
            }
            _navigateAttachmentsCommand = null;
        }
    }
}
