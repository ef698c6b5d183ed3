/*
 * Sets up the currency rate maintenance screen: a side list of currencies, a detail view, a
 * selected year and an actions menu. A change to the selected year is broadcast as a DateTime?
 * message on "CurrencyHistoryRangeToken". A DateTime? message arriving on "CurrencyRateAddedToken"
 * sets the year and broadcasts it the same way. The side list receives ResetYearFilter as its
 * selection callback, so choosing another currency resets the year to the current time. The
 * actions menu is built once in the constructor, and its Batch Update Rate and Approve Currency
 * entries depend on security key permissions and a global setting.
 */
using System;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;
using Action = System.Action;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    public class CurrencyMaintenanceMainViewModel : ListDetailViewModel<CurrencyPreviewViewModel>
    {
        private DateTime? _selectedYear;
        private MenuItem _actionsGroupMenu;

        /// <summary>
        /// The setter calls SelectedYearChanged only when Set reports a new value, so assigning the
        /// same value sends no message.
        /// </summary>
        public DateTime? SelectedYear
        {
            get { return _selectedYear; }
            set
            {
                if (Set(() => SelectedYear, ref _selectedYear, value))
                {
                    SelectedYearChanged(value);
                }
            }
        }

        public MenuItem ActionsGroupMenu
        {
            get { return _actionsGroupMenu; }
            set { Set(() => ActionsGroupMenu, ref _actionsGroupMenu, value); }
        }

        private RelayCommand _openApproveCurrency;
        public RelayCommand OpenApproveCurrency
        {
            // The command can run only while CanApproveCurrency returns true.
            get { return _openApproveCurrency ?? (_openApproveCurrency = new RelayCommand(OpenApproveCurrencyTab, CanApproveCurrency)); }
        }


        private RelayCommand _openBatchUpdate;
        public RelayCommand OpenBatchUpdate
        {
            get { return _openBatchUpdate ?? (_openBatchUpdate = new RelayCommand(OpenBatchUpdateTab, CanBatchUpdate)); }
        }

        private RelayCommand _printCurrencyHistoryExcelSheetCommand;
        public RelayCommand PrintCurrencyHistoryExcelSheetCommand
        {
            get { return _printCurrencyHistoryExcelSheetCommand ?? (_printCurrencyHistoryExcelSheetCommand = new RelayCommand(PrintCurrencyHistoryExcelSheet)); }
        }

        /// <summary>
        /// ResetYearFilter runs before the Messenger registration, so the first year message is
        /// sent during construction.
        /// </summary>
        public CurrencyMaintenanceMainViewModel() : base("Currency Rate Maintainer", "Currency Rate Maintainer", new ResourceIcon("CurrencyRateMaintainerGeometry"))
        {
            ResetYearFilter();
            Messenger.Default.Register<DateTime?>(this, "CurrencyRateAddedToken", SelectedYearChanged);
            CreateActionsGroupMenu();
        }

        private void OpenApproveCurrencyTab()
        {
            VMService.ModuleNavigationService.AccountMaintenance.OpenApproveCurrency();
        }

        private void OpenBatchUpdateTab()
        {
            VMService.ModuleNavigationService.AccountMaintenance.OpenBatchUpdate();
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // Passing ResetYearFilter makes every selection change in the side list set the year
            // to DateTime.Now.
            return new CurrencyMaintenanceItemsViewModel(NavigationContext, ResetYearFilter);
        }

        protected override INavigationChild CreateDetail()
        {
            return new CurrencyMaintenanceItemViewModel(NavigationContext);
        }

        private bool CanBatchUpdate()
        {
            // Either of the two security keys allows batch updates.
            return VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C7832733-B3EF-4ECD-9A02-57D65BEA629C").Permission || VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C2773BC2-DEB0-4AC8-A9A1-AC93A634A123").Permission;
        }
        private bool CanApproveCurrency()
        {
            return VMService.ModuleService.GetSecurityKey("AccountMaintenance", "73C7362B-3448-49D6-9643-F0F701315E9D").Permission || VMService.ModuleService.GetSecurityKey("AccountMaintenance", "3196F940-503E-4AB1-8BF8-4C0E8D09A10A").Permission;
        }

        /// <summary>
        /// The field is written directly rather than through the setter, which avoids calling back
        /// into this method. The change notification and message are then sent even when the value
        /// is unchanged, as happens with a "CurrencyRateAddedToken" message, and a null year is
        /// sent as well.
        /// </summary>
        private void SelectedYearChanged(DateTime? selectedYear)
        {
            _selectedYear = selectedYear;
            RaisePropertyChanged(() => SelectedYear);

            Messenger.Default.Send(selectedYear, "CurrencyHistoryRangeToken");
        }

        private void ResetYearFilter()
        {
            // DateTime.Now includes the time of day, so each call usually differs from the stored
            // value and the setter sends the message.
            SelectedYear = DateTime.Now;
        }


        private void CreateActionsGroupMenu()
        {
            ActionsGroupMenu = new MenuItem();

            // Same key pair as CanBatchUpdate, checked only when the menu is built; without
            // permission the item is not added.
            if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C7832733-B3EF-4ECD-9A02-57D65BEA629C").Permission || VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C2773BC2-DEB0-4AC8-A9A1-AC93A634A123").Permission)
            {
                var batchUpdate = new MenuItem("Batch Update Rate",
                    "Batch Update Rate", "BulkEntryGeometry", OpenBatchUpdate)
                {
                    DisplaySize = DisplaySize.TextAndIcon
                };

                ActionsGroupMenu.Items.Add(batchUpdate);
            }

            // Approve Currency is added only when the global setting is on and one of its two keys
            // grants permission.
            if (VMService.ModuleService.GlobalSettings.IsCurrencyApprovalAvailable)
            {
                if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "73C7362B-3448-49D6-9643-F0F701315E9D").Permission || VMService.ModuleService.GetSecurityKey("AccountMaintenance", "3196F940-503E-4AB1-8BF8-4C0E8D09A10A").Permission)
                {
                    var approveCurrencyMenu = new MenuItem("Approve Currency",
                                       "Approve Currency", "CheckGeometry", OpenApproveCurrency)
                    {
                        DisplaySize = DisplaySize.TextAndIcon
                    };

                    ActionsGroupMenu.Items.Add(approveCurrencyMenu);
                }

            }

            // Print Report is always added, and its command has no enabling condition.
            var printReport = new MenuItem("Print Report",
                "Print Report", "PrintGeometry", PrintCurrencyHistoryExcelSheetCommand)
            {
                DisplaySize = DisplaySize.TextAndIcon
            };

            ActionsGroupMenu.Items.Add(printReport);
        }

        private void PrintCurrencyHistoryExcelSheet()
        {
            VMService.ModuleNavigationService.AccountMaintenance.CurrencyYearlyReportDialogView(NavigationContext);
        }


        public override void Cleanup()
        {
            _openApproveCurrency = null;
            _openBatchUpdate = null;
            // Unregistering first means the null assignments below cannot arrive back through
            // "CurrencyRateAddedToken".
            Messenger.Default.Unregister<DateTime?>(this, "CurrencyRateAddedToken", SelectedYearChanged);
            // Setting null through the property sends a null year on "CurrencyHistoryRangeToken"
            // when a year was set.
            if (SelectedYear != null) SelectedYear = null;
            SelectedYear = null;

            if (ActionsGroupMenu != null)
            {
                // The menu is cleaned up before the reference is dropped.
                ActionsGroupMenu.Cleanup();
                ActionsGroupMenu = null;
            }

            _printCurrencyHistoryExcelSheetCommand = null;

            base.Cleanup();
        }

    }
}
