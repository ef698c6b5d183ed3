/*
 * Runs one wizard step that loads the currency preview list and lets the user enter new exchange
 * rates, by hand or from an xlsx sheet, for an effective date. Refresh builds _batchResult, the
 * source list of row view models. Every change of the date or of the daily-only flag rebuilds the
 * displayed rows from it, splitting them into rows whose current effective date is before the new
 * date (editable) and rows already at or after it (non-applicable). Each row collection gets
 * ChangeButtonState and UpdateApplicableCurrencyExchangeRateList as callbacks. Export needs a grid
 * attached through the static DataGrid property. GoNext copies the finished rows into the shared
 * list for the following step.
 */
#region Using
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Calendar;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;

using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;
using DialogResult = System.Windows.Forms.DialogResult;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using TextBlock = System.Windows.Controls.TextBlock;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    /// <summary>
    /// Represents <see cref="BatchUpdateExchangeRateViewModel"/> class.
    /// </summary>
    public class BatchUpdateExchangeRateViewModel : WizardStepViewModel
    {
        /// <summary>
        /// Rows whose entity has DailyUpdate set, built once per Refresh; only the periodic
        /// template export reads it.
        /// </summary>
        private BatchAddEditCollectionViewModel _dailyRateCollection = null;
        /// <summary>
        /// Every loaded row, built once per Refresh; it seeds DisplayRateCollection and is what the
        /// all-currencies export writes.
        /// </summary>
        private BatchAddEditCollectionViewModel _entireRateCollection = null;
        /// <summary>
        /// The editable rows bound to the grid. After Refresh the same instance is emptied and
        /// refilled instead of being replaced, so the view keeps its binding.
        /// </summary>
        private BatchAddEditCollectionViewModel _displayRateCollection = null;
        /// <summary>
        /// Rows whose effective date is on or after the chosen new date. These are shown apart from
        /// the editable rows and are built without callbacks.
        /// </summary>
        private BatchAddEditCollectionViewModel _nonApplicableDisplayRateCollection = null;
        /// <summary>
        /// Stays null until Refresh gets a result. Until then, toggling IsOnlyDailyRateIncluded
        /// only clears the date, and the rebuild steps are skipped.
        /// </summary>
        private List<BatchDetailViewModel> _batchResult = null;
        private bool _isOnlyDailyRateIncluded = false;
        private bool _isPeriodicRatesOnlyEnabled;
        /// <summary>
        /// Attached property named "DataGrid" that lets a view hand its grid to this type. Its
        /// change callback stores the element the property is set on, not the new value.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty = DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(BatchUpdateExchangeRateViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));
        /// <summary>
        /// Static, so the last grid attached through VGridViewProperty is used by every instance.
        /// Export, SetCulture and CreateWorkbook read it.
        /// </summary>
        private static VGridView _dataGrid = null;
        /// <summary>
        /// Multiple matches the constructor and the not-daily mode; the daily-only mode switches to
        /// Single.
        /// </summary>
        private DateSelectionMode _dateSelectionType = DateSelectionMode.Multiple;

        /// <summary>
        /// Gets or sets the collection to be updated.
        /// </summary>
        public BatchAddEditCollectionViewModel DisplayRateCollection
        {
            get
            {
                return _displayRateCollection;
            }
            set
            {
                // Set raises PropertyChanged only when the reference changes; refilling the same
                // instance needs the explicit RaisePropertyChanged calls further down.
                Set(() => DisplayRateCollection, ref _displayRateCollection, value);
            }
        }

        /// <summary>
        /// Gets or sets the  collection whose effective date is  not applicable for specified date.
        /// </summary>
        public BatchAddEditCollectionViewModel NonApplicableDisplayRateCollection
        {
            get
            {
                return _nonApplicableDisplayRateCollection;
            }
            set
            {
                Set(() => NonApplicableDisplayRateCollection, ref _nonApplicableDisplayRateCollection, value);
            }
        }

        /// <summary>
        /// Gets or sets evaluate if flag to update
        /// dailyRates alone is modified.
        /// </summary>
        public bool IsOnlyDailyRateIncluded
        {
            get
            {
                return _isOnlyDailyRateIncluded;
            }
            set
            {
                // Switching the mode first clears the chosen date. The value later restored at 137
                // is whatever the collection reports after this reset.
                Set(() => IsOnlyDailyRateIncluded, ref _isOnlyDailyRateIncluded, value);

                if (DisplayRateCollection != null)
                {
                    DisplayRateCollection.CurrencyNewDate = null;
                }

                DateTime? newDate = null;

                if (DisplayRateCollection != null)
                { 
                    newDate = DisplayRateCollection.CurrencyNewDate;
                }                   

                if (_batchResult != null)
                {
                    // Daily-only mode narrows the calendar to one date and refills the displayed
                    // rows with DailyUpdate rows only. The other branch restores every loaded row
                    // and multiple-date selection.
                    if (_isOnlyDailyRateIncluded)
                    {
                        DateSelectionType = DateSelectionMode.Single;

                        DisplayRateCollection.Clear();

                        // The temporary collection only wraps the filtered rows with the
                        // callbacks. AddRange copies them into the existing DisplayRateCollection
                        // instance.
                        DisplayRateCollection.AddRange(new BatchAddEditCollectionViewModel(NavigationContext, _batchResult.Where(x => x.Entity.DailyUpdate == true), ChangeButtonState, UpdateApplicableCurrencyExchangeRateList));
                        DisplayRateCollection.IsOnlyDailyRateIncluded = value;
                    }
                    else                        
                    {
                        DateSelectionType = DateSelectionMode.Multiple;

                        DisplayRateCollection.Clear();

                        DisplayRateCollection.AddRange(new BatchAddEditCollectionViewModel(NavigationContext, _batchResult, ChangeButtonState, UpdateApplicableCurrencyExchangeRateList));
                        DisplayRateCollection.IsOnlyDailyRateIncluded = value;
                    }

                    DisplayRateCollection.CurrencyNewDate = newDate;

                    // Re-splits the rebuilt rows against the restored date. It also wipes any
                    // rates entered so far.
                    this.UpdateApplicableCurrencyExchangeRateList();
                }
            }
        }    

        /// <summary>
        /// Gets or sets the value indicating whether Periodic Rates Only is enabled.
        /// </summary>
        public bool IsPeriodicRatesOnlyEnabled
        {
            get
            {
                return _isPeriodicRatesOnlyEnabled;
            }
            set
            {
                // Refresh sets this to false when the user holds only the periodic-rates
                // permission, which locks the mode toggle.
                Set(() => IsPeriodicRatesOnlyEnabled, ref _isPeriodicRatesOnlyEnabled, value);
            }
        }

        /// <summary>
        /// Gets or sets the Date Selection Type.
        /// </summary>
        public DateSelectionMode DateSelectionType
        {
            get
            {
                return _dateSelectionType;
            }
            set
            {
                // The view reads this to choose single or multiple date picking; the
                // IsOnlyDailyRateIncluded setter switches it.
                Set(() => DateSelectionType, ref _dateSelectionType, value);
            }
        }

        #region Export Commands

        /// <summary>
        /// Represents the maximum length of textbox.
        /// </summary>
        private const int _maxRatesLength = 7;

        /// <summary>
        ///  Declares the method used to make go function.
        /// </summary>
        private Action _goNextAction = null;

        /// <summary>
        /// Represents the command used to execute import option.
        /// </summary>
        private RelayCommand _importCommand = null;

        /// <summary>
        /// Represents the command used to execute export all option.
        /// </summary>
        private RelayCommand _exportCommand = null;

        /// <summary>
        /// Represents the command used to execute export periodic option.
        /// </summary>
        private RelayCommand _exportPeriodicTepmlateCommand = null;

        /// <summary>
        /// Gets or sets the Import command.
        /// </summary>
        public RelayCommand ImportCommand
        {
            get
            {
                // Created on first read with CanImport as its guard; RaiseImportCommandChanges
                // only refreshes commands that already exist.
                return _importCommand ?? (_importCommand = new RelayCommand(Import, CanImport));
            }
        }

        /// <summary>
        /// Gets or sets the Export command.
        /// </summary>
        public RelayCommand ExportCommand
        {
            get
            {
                // No CanExecute is given, so both export commands stay enabled even before any
                // data is loaded.
                return _exportCommand ?? (_exportCommand = new RelayCommand(ExportAllTemplate));
            }
        }

        /// <summary>
        /// Gets or sets the Export Periodic template command.
        /// </summary>
        public RelayCommand ExportPeriodicTepmlateCommand
        {
            get
            {
                return _exportPeriodicTepmlateCommand ?? (_exportPeriodicTepmlateCommand = new RelayCommand(ExportPeriodicTepmlate));
            }
        }
        #endregion

        /// <summary>
        /// Sets the data grid.
        /// </summary>
        /// <param name="element">element param</param>
        /// <param name="value">value param</param>
        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            // Standard attached-property setter, so XAML can set the grid with an attached
            // property syntax.
            element.SetValue(VGridViewProperty, value);
        }

        /// <summary>
        /// Gets the data grid.
        /// </summary>
        /// <param name="element">element param</param>
        /// <returns>VGridView value</returns>
        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }

        /// <summary>
        /// Called when [data grid changed].
        /// </summary>
        /// <param name="obj">obj param.</param>
        /// <param name="args">args param.</param>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Uses the element the property is set on, not args.NewValue. If that element is not a
            // VGridView, the stored grid becomes null.
            _dataGrid = obj as VGridView;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BatchUpdateExchangeRateViewModel" /> class.
        /// </summary>
        /// <param name="context">context param.</param>
        /// <param name="raiseCommandChangesAction">raiseCommandChangesAction param.</param>
        /// <param name="shared">shared param.</param>
        /// <param name="goNextAction">goNextAction param.</param>
        public BatchUpdateExchangeRateViewModel(INavigationContext context, Action raiseCommandChangesAction, List<BatchDetailViewModel> shared, Action goNextAction)
            : base(context, "Enter Exchange Rates", raiseCommandChangesAction, shared, 1)
        {
            // Called after GoNext has filled the shared list, so the wizard can move to the next
            // step.
            _goNextAction = goNextAction;
            IsSelected = true;
            DateSelectionType = DateSelectionMode.Multiple;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BatchUpdateExchangeRateViewModel" /> class.
        /// </summary>
        public BatchUpdateExchangeRateViewModel()
            : base(DefaultNavigationContext.DesignContext(), "Enter Exchange Rates", null, new List<BatchDetailViewModel>(), 0)
        {
            // The parameterless constructor feeds the designer only. Outside design mode both
            // collections stay null until Refresh runs.
            if (IsInDesignMode)
            {
                var designDataCurrent = new List<BatchDetailViewModel>()
                {
                    new BatchDetailViewModel(new CurrencyPreview()
                    {
                        CurId = "GBP",
                        CurDesc = "Great Britain Pound Sterling",
                        EffectiveDate = new DateTime(2015, 12, 31),
                        Rate = 0.67540M
                    }, NavigationContext, "USD"),
                    new BatchDetailViewModel(new CurrencyPreview()
                    {
                        CurId = "AED",
                        CurDesc = "UAE Dirham",
                        EffectiveDate = new DateTime(2015, 12, 31),
                        Rate = 3.67280M
                    }, NavigationContext,  "USD"),
                    new BatchDetailViewModel(new CurrencyPreview()
                    {
                        CurId = "ARS",
                        CurDesc = "Argentine Peso",
                        EffectiveDate = new DateTime(2015, 12, 31),
                        Rate = 12.9800M
                    }, NavigationContext,  "USD"),
                    new BatchDetailViewModel(new CurrencyPreview()
                    {
                        CurId = "CAD",
                        CurDesc = "Canadian Dollar",
                        EffectiveDate= new DateTime(2015, 12, 30),
                        Rate = 1.39110M
                    }, NavigationContext,  "USD"),
                    new BatchDetailViewModel(new CurrencyPreview()
                    {
                        CurId = "TTD",
                        CurDesc ="Trinidad and Tobago Doller",
                        EffectiveDate = new DateTime(2015,12,30),
                        Rate = 6.42551M
                    }, NavigationContext,  "USD"),
                };

                var designDataNotIncludedCurrent = new List<BatchDetailViewModel>()
                {
                    new BatchDetailViewModel(new CurrencyPreview()
                    {
                        CurId = "CHF",
                        CurDesc = "Swiss Franc",
                        EffectiveDate = new DateTime(2016, 3, 31),
                        Rate = 0.99030M
                    }, NavigationContext,  "USD"),
                     new BatchDetailViewModel(new CurrencyPreview()
                     {
                         CurId = "BDT",
                         CurDesc = "Bangladesh Taka",
                         EffectiveDate = new DateTime(2016, 4, 30),
                         Rate = 78.4300M
                     }, NavigationContext,  "USD"),
                    new BatchDetailViewModel(new CurrencyPreview()
                    {
                        CurId = "ANG",
                        CurDesc = "Netherlands Antillean Guilder",
                        EffectiveDate = new DateTime(2016, 4 , 30),
                        Rate = 1.86470M
                    }, NavigationContext,  "USD")
                };

                // Design rows are split by hand into applicable and non-applicable sets, so the
                // designer shows both grids filled.
                DisplayRateCollection = new BatchAddEditCollectionViewModel(DefaultNavigationContext.DesignContext(), designDataCurrent, ChangeButtonState, UpdateApplicableCurrencyExchangeRateList);
                NonApplicableDisplayRateCollection = new BatchAddEditCollectionViewModel(DefaultNavigationContext.DesignContext(), designDataNotIncludedCurrent, ChangeButtonState, UpdateApplicableCurrencyExchangeRateList);
            }
        }

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        public async void Refresh()
        {
            // Reset before loading: when earlier data exists, this rebuilds the display from the
            // old rows with the date cleared.
            IsOnlyDailyRateIncluded = false;

            AddIsBusy();

            try
            {
                // Cancels any load still in flight. That earlier call then resumes with
                // OperationCanceledException, which the catch below swallows.
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();

                // An empty filter string is passed; the result is treated as the full currency
                // list.
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyPreviewList(string.Empty, token);

                if (result != null)
                {
                    string groupCurrency;

                    // The setting's group currency is used only if it is non-blank and one of the
                    // returned CurIds. For example, a setting of "EUR" with no EUR row falls back
                    // to "USD".
                    if (VMService.ModuleService.GlobalSettings != null &&
                        !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency) &&
                        result.Where(x => x.CurId == VMService.ModuleService.GlobalSettings.GroupCurrency).Any())
                    {
                        groupCurrency = VMService.ModuleService.GlobalSettings.GroupCurrency;
                    }

                    else
                    {
                        groupCurrency = "USD";
                    }

                    // Every row gets the same group currency. All later collections are built from
                    // these same row objects.
                    _batchResult = new List<BatchDetailViewModel>(result.Select(x => new BatchDetailViewModel(x, NavigationContext, groupCurrency)));

                    _entireRateCollection = new BatchAddEditCollectionViewModel(NavigationContext, _batchResult, ChangeButtonState, UpdateApplicableCurrencyExchangeRateList);
                    _dailyRateCollection = new BatchAddEditCollectionViewModel(NavigationContext, _batchResult.Where(x => x.Entity.DailyUpdate == true), ChangeButtonState, UpdateApplicableCurrencyExchangeRateList);
                    // Display starts from all rows. The permission check below may switch it to
                    // daily-only through the IsOnlyDailyRateIncluded setter.
                    DisplayRateCollection = new BatchAddEditCollectionViewModel(NavigationContext, _entireRateCollection.ToList(), ChangeButtonState, UpdateApplicableCurrencyExchangeRateList);

                    /*Check security access and then enable or disable the radios or the entire batch Update exchange rates*/
                    var canPeriodicRateOnly = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C2773BC2-DEB0-4AC8-A9A1-AC93A634A123").Permission;
                    // Holding only the periodic-rates key forces daily-only mode and locks the
                    // toggle. Holding the all-rates key unlocks the toggle. With neither key, the
                    // toggle keeps its current state.
                    var canAddAllRates = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C7832733-B3EF-4ECD-9A02-57D65BEA629C").Permission;

                    if (canPeriodicRateOnly && !canAddAllRates)
                    {
                        IsOnlyDailyRateIncluded = true;

                        IsPeriodicRatesOnlyEnabled = false;
                    }
                    else if (canAddAllRates || (canPeriodicRateOnly && canAddAllRates))
                    {
                        IsPeriodicRatesOnlyEnabled = true;
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // The procceing was stopped because another request need to be process.
            }

            // Reached after a successful load or a cancelled one, so the import and export
            // commands re-check against the new rows.
            RaiseImportCommandChanges();

            RemoveIsBusy();
        }

        // Callback to be execute the state of button according to valid ot invalid records.
        private void ChangeButtonState()
        {
            // Change Apply button only if effective date is changed.
            if (DisplayRateCollection != null)
            {

                // Notifies the view that the date path may have changed before the wizard commands
                // re-evaluate. Rows call this through the callback when they change.
                RaisePropertyChanged(() => DisplayRateCollection.CurrencyNewDate);
            }

            // Makes the wizard re-query CanGoNext and CanGoBack, so Next turns on once every row
            // is valid.
            RaiseCommandChanges();
        }

        // Raises the can execute changes of the import and export commands.
        private void RaiseImportCommandChanges()
        {
            if (_importCommand != null)
            {
                // Each command is null until its property is first read, so only commands the view
                // has bound are refreshed.
                _importCommand.RaiseCanExecuteChanged();
            }

            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }

            if (_exportPeriodicTepmlateCommand != null)
            {
                _exportPeriodicTepmlateCommand.RaiseCanExecuteChanged();
            }
        }

        // Callback to update the applicable item list based on new effective date
        private void UpdateApplicableCurrencyExchangeRateList()
        {
            // Rebuilds the two row sets for the chosen date. It is passed as a callback to each
            // row collection and also called from the mode setter.
            if (DisplayRateCollection != null)
            {
                if (DisplayRateCollection.CurrencyNewDate != null)
                {
                    DateTime? curNewDate = DisplayRateCollection.CurrencyNewDate;

                    /* Once Date is set , now display item only which is applicable to the date then check its effective date with its current date and update list accordingly */
                    List<BatchDetailViewModel> nonApplicableDisplayRateCollection;

                    // A row is non-applicable when its EffectiveDate is on or after the new date.
                    // For example, with a new date of 2016-03-31, a row dated 2016-03-31 leaves
                    // the editable list and a row dated 2015-12-31 stays. A null EffectiveDate
                    // fails the >= test and passes the null check, so it always stays editable.
                    if (!IsOnlyDailyRateIncluded)
                    {
                        nonApplicableDisplayRateCollection = new List<BatchDetailViewModel>(new BatchAddEditCollectionViewModel(NavigationContext, _batchResult, ChangeButtonState, UpdateApplicableCurrencyExchangeRateList)
                                                .Where(x => x.Entity.EffectiveDate >= DisplayRateCollection.CurrencyNewDate));

                        // The non-applicable collection is built with the two-argument
                        // constructor, so its rows get none of the callbacks.
                        this.NonApplicableDisplayRateCollection = new BatchAddEditCollectionViewModel(NavigationContext, nonApplicableDisplayRateCollection);

                        DisplayRateCollection.Clear();

                        DisplayRateCollection.AddRange(new BatchAddEditCollectionViewModel(NavigationContext, _batchResult, ChangeButtonState, UpdateApplicableCurrencyExchangeRateList)
                                                .Where(x => x.Entity.EffectiveDate < curNewDate || x.Entity.EffectiveDate == null).ToList());
                    }
                    else
                    {
                        // Same split as above, limited first to rows with DailyUpdate set.
                        nonApplicableDisplayRateCollection = new List<BatchDetailViewModel>(new BatchAddEditCollectionViewModel(NavigationContext, _batchResult.Where(x => x.Entity.DailyUpdate == true), ChangeButtonState, UpdateApplicableCurrencyExchangeRateList)
                                                .Where(x => x.Entity.EffectiveDate >= DisplayRateCollection.CurrencyNewDate));

                        this.NonApplicableDisplayRateCollection = new BatchAddEditCollectionViewModel(NavigationContext, nonApplicableDisplayRateCollection);

                        DisplayRateCollection.Clear();

                        DisplayRateCollection.AddRange(new BatchAddEditCollectionViewModel(NavigationContext, _batchResult.Where(x => x.Entity.DailyUpdate == true), ChangeButtonState, UpdateApplicableCurrencyExchangeRateList)
                                                .Where(x => x.Entity.EffectiveDate < curNewDate || x.Entity.EffectiveDate == null).ToList());
                    }

                    //Once date is set, also need to update effective date as well if effective date is not null.
                    if (DisplayRateCollection.Any() && curNewDate != DisplayRateCollection.FirstOrDefault().NewEffectiveDate)
                    {
                        // Pushes the chosen date into each row's NewEffectiveDate. This runs only
                        // when the first row does not already hold it, and CanGoNext needs the
                        // value on every row.
                        DisplayRateCollection.ApplyNewEffectiveDate();
                    }

                }
                else
                {
                    /* If There is no date selected then display all the items without any condition */

                    this.NonApplicableDisplayRateCollection = new BatchAddEditCollectionViewModel(NavigationContext, new List<BatchDetailViewModel>());

                    // With no date chosen, nothing is non-applicable and every row of the current
                    // mode is shown.
                    if (!IsOnlyDailyRateIncluded)
                    {
                        DisplayRateCollection.Clear();
                        DisplayRateCollection.AddRange(new BatchAddEditCollectionViewModel(NavigationContext, _batchResult, ChangeButtonState, UpdateApplicableCurrencyExchangeRateList).ToList());
                    }
                    else
                    {
                        DisplayRateCollection.Clear();
                        DisplayRateCollection.AddRange(new BatchAddEditCollectionViewModel(NavigationContext, _batchResult.Where(x => x.Entity.DailyUpdate == true), ChangeButtonState, UpdateApplicableCurrencyExchangeRateList).ToList());
                    }
                }
            }

            // Once the base ListView updated. Now clear the additional values
            foreach (var rate in DisplayRateCollection)
            {
                // Any change of date or mode discards entered or imported rates and their derived
                // figures. Each row's validation display is refreshed after the reset.
                rate.NewRate = null;
                rate.Variance = null;
                rate.RateDifference = null;
                rate.LoadedAfterImport = false;

                RaisePropertyChanged(() => rate.ErrorMessage);
                RaisePropertyChanged(() => rate.ValidationBackground);
            }

            // Needed because the same DisplayRateCollection instance was refilled, which Set would
            // not report.
            RaisePropertyChanged(() => DisplayRateCollection);

            if (DisplayRateCollection != null)
                RaisePropertyChanged(() => DisplayRateCollection.CurrencyNewDate);

            // Both the wizard commands and the import and export commands follow the new row set,
            // since CanImport depends on it.
            RaiseCommandChanges();
            RaiseImportCommandChanges();
        }

        /// <summary>
        /// Function to check whether you can go to the next page or not.
        /// </summary>
        /// <returns>A value to specify whether you can go or not.</returns>
        public override bool CanGoNext()
        {
            // Next needs at least one row, and each row needs a NewRate whose text parses as a
            // decimal above 0 and a NewEffectiveDate. For example, "0.99030" passes and "0" fails.
            if (DisplayRateCollection != null && DisplayRateCollection.Any() && DisplayRateCollection.All(x => x.NewRate != null && decimal.Parse(x.NewRate.ToString()) > 0M && x.NewEffectiveDate.HasValue))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Function to go to next page.
        /// </summary>
        public override void GoNext()
        {
            // SharedData is the list given to the constructor, shared with the other wizard steps.
            // It is refilled here, not replaced.
            var shared = SharedData as List<BatchDetailViewModel>;

            shared.Clear();
            // Keeps rows with no history record and rows whose history record is dirty. A row tied
            // to an unchanged history record is not passed on.
            shared.AddRange(DisplayRateCollection.Where(x => x.HistoryEntitytoUpdate == null || (x.HistoryEntitytoUpdate != null && x.HistoryEntitytoUpdate.IsDirty)));

            _goNextAction.Invoke();
        }

        /// <summary>
        /// Function to check whether you can go back to the previous page or not.
        /// </summary>
        /// <returns>A value to specify whether you can go or not.</returns>
        public override bool CanGoBack()
        {
            // Going back is always allowed; GoBack itself does nothing, so no state is undone
            // here.
            return true;
        }

        /// <summary>
        /// Function to go to the prevous page.
        /// </summary>
        public override void GoBack()
        {
        }

        /// <summary>
        /// Determines whether the import can be executed.
        /// </summary>
        /// <returns>True when there are rates to import into.</returns>
        private bool CanImport()
        {
            // Import is allowed only while at least one editable row is shown.
            return DisplayRateCollection != null && DisplayRateCollection.Any();
        }

        /// <summary>
        /// Imports the new rates from an excel file.
        /// </summary>
        private void Import()
        {
            // The effective date must be chosen first, because the rows to fill depend on the
            // applicable split for that date.
            if (DisplayRateCollection.CurrencyNewDate != null)
            {
                string message;
                // On failure the helper returns an error text, shown before anything is changed. A
                // null workbook with no message ends the import silently.
                var workbook = SharedFunctions.ImportExcelFile(out message);

                if (!string.IsNullOrEmpty(message))
                {
                    VMService.DialogService.Alert(message);
                    return;
                }

                if (DisplayRateCollection != null && workbook != null && workbook.ActiveWorksheet != null)
                {
                    // empty the current values
                    DisplayRateCollection.ToList().ForEach(ResetAllCurrencyValues);

                    // first name is empty, then its wrong file

                    var curIdFromExcel = workbook.ActiveWorksheet.Cells[1, 0].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat).ToUpper();
                    // Row 0 is the header. If the first data row has neither a currency nor a
                    // rate, the whole file is rejected.
                    var ratesFromExcel = workbook.ActiveWorksheet.Cells[1, 1].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);

                    // 200 is defined for the amount of rows to be search through the excel sheet.
                    if (string.IsNullOrWhiteSpace(curIdFromExcel) && string.IsNullOrWhiteSpace(ratesFromExcel))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "File is incorrect.");
                        return;
                    }
                    else
                    {
                        bool hasError = false;

                        var distinctlist = new List<string>();

                        // Reads data rows 1 through 200 only; rows past that are ignored. Currency
                        // is read from column 0 and rate from column 1.
                        for (int i = 1; i < 201; i++)
                        {
                            var curId = workbook.ActiveWorksheet.Cells[i, 0].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat).ToUpper();
                            var rate = workbook.ActiveWorksheet.Cells[i, 1].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);

                            if (string.IsNullOrWhiteSpace(curId) && string.IsNullOrWhiteSpace(rate))
                            {
                                // Empty records are skipped.
                                continue;
                            }

                            // A non-blank currency code must have exactly three characters. A
                            // longer or shorter code marks the file as faulty and skips the row.
                            if (!string.IsNullOrWhiteSpace(curId) && curId.Length != 3)
                            {
                                hasError = true;
                                continue;
                            }

                            decimal rateValue;
                            // A rate that does not parse as a decimal marks the file as faulty.
                            // Parsing follows the thread's current culture.
                            if (decimal.TryParse(rate, out rateValue))
                            {
                                // Only displayed rows are matched. Currencies in the
                                // non-applicable set or outside daily-only mode are skipped
                                // without an error.
                                var currencyRate = DisplayRateCollection.Where(item => item.CurId == curId).FirstOrDefault();

                                // if the currency is available, update the new rate for that currency
                                if (currencyRate != null)
                                {
                                    // Should be 7 decimal.
                                    if (rate.Length > _maxRatesLength)
                                    {
                                        // Strings longer than seven characters are cut. A string
                                        // with a dot after the first character is padded with
                                        // zeros, so "3.6728" becomes "3.67280". Strings without a
                                        // dot, like "78", stay as they are.
                                        currencyRate.NewRate = rate.Substring(0, _maxRatesLength);
                                    }
                                    else if (rate.IndexOf(".") > 0)
                                    {
                                        currencyRate.NewRate = rate.PadRight(7, '0');
                                    }
                                    else
                                    {
                                        currencyRate.NewRate = rate;
                                    }

                                    if (currencyRate.HistoryEntitytoUpdate != null)
                                    {
                                        // The history record's float rate is replaced only when it
                                        // differs from the imported value; the record goes through
                                        // null before the new rate is set.
                                        if (currencyRate.HistoryEntitytoUpdate.CrhRate != float.Parse(currencyRate.NewRate.ToString()))
                                        {
                                            currencyRate.HistoryEntitytoUpdate.CrhRate = null;
                                            currencyRate.HistoryEntitytoUpdate.CrhRate = float.Parse(currencyRate.NewRate.ToString());
                                        }
                                    }

                                    decimal oldrate;
                                    var hasParsed = decimal.TryParse(currencyRate.OldRate, out oldrate);

                                    // Metrics for Difference.
                                    if (hasParsed)
                                    {
                                        // Difference and variance are computed only when OldRate
                                        // parses. For example, old 1.39110 and new "1.40000" give
                                        // a difference of 0.00890.
                                        currencyRate.RateDifference = decimal.Parse(currencyRate.NewRate) - oldrate;
                                        currencyRate.Variance = SharedFunctions.GetVariancePercentage(decimal.Parse(currencyRate.NewRate), oldrate);

                                        this.RaisePropertyChanged(() => currencyRate.RateDifference);
                                        this.RaisePropertyChanged(() => currencyRate.Variance);
                                        this.RaisePropertyChanged(() => currencyRate.VarianceExceededLimit);
                                        this.RaisePropertyChanged(() => currencyRate.VarianceToolTip);
                                    }

                                    // Records each matched currency. Each later row for the same
                                    // currency overwrites NewRate, so the last one wins, which the
                                    // duplicate alert below reports.
                                    distinctlist.Add(curId);
                                }
                            }
                            else
                            {
                                hasError = true;
                            }
                        }

                        if (distinctlist != null && distinctlist.Any())
                        {
                            // Codes appearing more than once are listed in one alert, joined with
                            // commas.
                            var duplicateCurrencyIds = distinctlist.GroupBy(x => x).Where(g => g.Count() > 1).Select(y => y.Key).ToList();

                            if (duplicateCurrencyIds != null && duplicateCurrencyIds.Any())
                            {
                                VMService.DialogService.Alert(string.Format("Duplicate records for currency {0} " +
                                            "were found in the spreadsheet and the last row of the relevant currency group has been uploaded.\n" +
                                            "Please click on Cancel to review the spreadsheet or review on screen to confirm that correct rate has been uploaded or to modify and click on Next.", string.Join(", ", duplicateCurrencyIds)));
                            }
                        }

                        // Marks every displayed row as imported, including rows the sheet did not
                        // fill, so each one shows its validation state.
                        foreach (var rate in DisplayRateCollection)
                        {
                            rate.LoadedAfterImport = true;

                            RaisePropertyChanged(() => rate.ErrorMessage);
                            RaisePropertyChanged(() => rate.ValidationBackground);
                        }

                        // Display warning when any validation error found.
                        if (hasError)
                        {
                            // Valid rows stay filled in even when this error is shown.
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Format of import file is incorrect. Please refer template.");
                        }

                        RaiseCommandChanges();
                        return;
                    }
                }
                else if (workbook != null)
                {
                    // Reached when the workbook loaded but has no active worksheet.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Error in reading excel file.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please enter 'Effective date' for Importing data from excel");
            }
        }

        // This method will reset all currency values.
        private void ResetAllCurrencyValues(BatchDetailViewModel currency)
        {
            // Used before each import so rates from an earlier file do not linger. Unlike
            // UpdateApplicableCurrencyExchangeRateList, it leaves LoadedAfterImport as it is.
            currency.NewRate = null;
            currency.RateDifference = null;
            currency.Variance = null;
        }

        /// <summary>
        /// Exports the periodic tepmlate.
        /// </summary>
        private void ExportPeriodicTepmlate()
        {
            // Writes the daily-update rows built at the last Refresh, whatever mode or date is
            // shown now.
            Export(_dailyRateCollection, "PeriodicCurrencyTemplate");
        }

        /// <summary>
        /// Exports all tepmlate.
        /// </summary>
        private void ExportAllTemplate()
        {
            // Writes every loaded row, not only the displayed ones.
            Export(_entireRateCollection, "AllCurrencyTemplate");
        }

        /// <summary>
        /// Exports the given currencies to an excel file.
        /// </summary>
        /// <param name="listOfCurrency"> List of Currency param.</param>
        /// <param name="fileTitle">fileTitle param.</param>
        private void Export(BatchAddEditCollectionViewModel listOfCurrency, string fileTitle)
        {
            // Must be paired with RestoreCulture, which both the error path and the normal path
            // call.
            SetCulture();

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.FileName = fileTitle;
            // The format's first supported extension becomes the only filter entry.
            saveDialog.Filter = string.Format("{0} Excel Files|*{1}", null, formatProvider.SupportedExtensions.First());
            // The file is written only when the dialog is not cancelled. On cancel the file name
            // is cleared so the success message below is skipped.
            if (saveDialog.ShowDialog() != DialogResult.Cancel)
            {
                try
                {
                    using (Stream output = saveDialog.OpenFile())
                    {
                        // Columns and formatting come from the attached grid, so this needs a grid
                        // set through the DataGrid property.
                        Workbook workbook = this.CreateWorkbook(_dataGrid, listOfCurrency);
                        formatProvider.Export(workbook, output);
                    }
                }
                catch (Exception ex)
                {
                    ILoggerService logger = ServiceLocator.Current.GetInstance<ILoggerService>();
                    // Export failures are only logged, with no dialog, and the method returns
                    // early after restoring the culture.
                    logger.Error("An error occurred exporting.", ex.Message, ex, false, string.Empty);
                    this.RestoreCulture();
                    return;
                }
            }
            else
            {
                saveDialog.FileName = string.Empty;
            }

            this.RestoreCulture();
            if (saveDialog != null && !string.IsNullOrEmpty(saveDialog.FileName))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported succesfully");
                // Opens the saved file with the shell's default handler for its type.
                Process.Start(saveDialog.FileName);
            }
        }

        /// <summary>
        /// When the grid respects its localization language, the thread takes the grid language's
        /// specific culture. The old culture is kept only when the names differ, ignoring case.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo newCulture = null;
                newCulture = _dataGrid.Language.GetSpecificCulture();
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, newCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = newCulture;
                }
            }
        }

        /// <summary>
        /// Puts back the culture saved by SetCulture, then clears it so a second call does nothing.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        private CultureInfo _cultureToRestore;

        /// <summary>
        /// Each call builds a new workbook, so the named styles added below never clash.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid, BatchAddEditCollectionViewModel listOfCurrency)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;

            // Keeps string headers "CURRENCY" and "NEW RATE" and the TextBlock header "INCLUDED IN
            // PERIODIC UPDATE". Sorting on that test puts the periodic column last and keeps grid
            // order for the others. Import reads columns 0 and 1, so the template imports only
            // when the first two kept columns are currency then rate.
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().Where(c => ((c.Header.ToString() == "CURRENCY") || (c.Header.ToString() == "NEW RATE")) || (c.Header is TextBlock && c.Header as TextBlock != null && (c.Header as TextBlock).Text == "INCLUDED IN PERIODIC UPDATE")).OrderBy(c => (c.Header is TextBlock && c.Header as TextBlock != null && (c.Header as TextBlock).Text == "INCLUDED IN PERIODIC UPDATE")).ToList();

            // Column widths are offset by the grid's group descriptor count, as the header row
            // below is.
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);

            this.SetFormatForColumn(worksheet, columns);

            int startRowIndex = 0;
            // Without a header row, data starts at row 0, and the first data row would be taken
            // for the header on import.
            if (grid.ShowColumnHeaders)
            {
                this.AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                startRowIndex = 1;
            }

            // Data rows always start at column 0, while the header row starts after the group
            // descriptor columns.
            this.AddDataRows(workbook, worksheet, startRowIndex, 0, listOfCurrency.ToList(), columns);

            return workbook;
        }

        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily font = new ThemableFontFamily(new FontFamily("Arial"));

            // The loop index equals the column position, since data rows also start at column 0.
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(font);
                worksheet.Columns[i].SetIsWrapped(true);
                // Eight points converts to about 10.67, the value handed to the font size setter.
                worksheet.Columns[i].SetFontSize(this.PointToPixelConverter(8));
                // Columns hidden in the grid are hidden in the sheet too.
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);

                // The new-rate column is right aligned and not set locked, so the user can fill it
                // in. Every other column is centered and locked.
                if (columns[i].Header.ToString() == "NEW RATE")
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);    
                    worksheet.Columns[i].SetIsLocked(true);
                }                
            }
        }

        private double PointToPixelConverter(double point)
        {
            // One point is 0.75 of a pixel at 96 DPI, so 8 gives about 10.67, 20 gives about 26.67
            // and 32 gives about 42.67.
            return point / 0.75;
        }

        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            int startRowIndex = 0;
            // Header cells are shifted right by one column per grouping level in the grid.
            int startColumnIndex = numberOfGroupDescriptors;

            // A 32-point header row, stored as about 42.67 through the converter.
            worksheet.Rows[startRowIndex].SetHeight(new RowHeight(this.PointToPixelConverter(32), true));

            // Registers the custom style once per workbook, and every header cell refers to it by
            // name.
            CellStyle headerStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom);
            headerStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerStyle);

            for (int i = 0; i < columns.Count; i++)
            {
                // The periodic column's header is a TextBlock, so its Text is written instead of
                // the control's ToString.
                if (columns[i].Header is TextBlock)
                {
                    worksheet.Cells[startRowIndex, startColumnIndex + i].SetValue((columns[i].Header as TextBlock).Text);
                }
                else
                {
                    worksheet.Cells[startRowIndex, startColumnIndex + i].SetValue(columns[i].Header.ToString());
                }

                worksheet.Cells[startRowIndex, startColumnIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // Same named-style pattern as the header row, added once per workbook.
            CellStyle dataStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom);
            dataStyle = SpreadsheetHelper.SetGridDataRowStyle(dataStyle);
            for (int i = 0; i < items.Count; i++)
            {
                // Every data row gets a 20-point height, about 26.67 after conversion.
                worksheet.Rows[startRowIndex + i].SetHeight(new RowHeight(this.PointToPixelConverter(20), true));
                for (int j = 0; j < columns.Count; j++)
                {
                    // New-rate cells stay empty, so the exported file works as a blank template
                    // for entering rates.
                    if (columns[j].Header.ToString() != "NEW RATE")
                    {
                        // The cell holds the column's bound value for the row, written as its
                        // string form.
                        object value = columns[j].GetValueForItem(items[i]);
                        int rowIndex = startRowIndex + i;
                        int columnIndex = startColumnIndex + j;
                        worksheet.Cells[rowIndex, columnIndex].SetValue(value.ToString());
                        worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                    }
                }
            }
        }

        /// <summary>
        /// Call when current instance is destroyed
        /// </summary>
        public override void Cleanup()
        {
            // Each owned collection is cleaned up and released. The static _dataGrid is left as it
            // is, since every instance shares it.
            if (_displayRateCollection != null)
            {
                _displayRateCollection.Cleanup();
                _displayRateCollection = null;
            }

            if (_dailyRateCollection != null)
            {
                _dailyRateCollection.Cleanup();
                _dailyRateCollection = null;
            }

            if (_entireRateCollection != null)
            {
                _entireRateCollection.Cleanup();
                _entireRateCollection = null;
            }

            if (_nonApplicableDisplayRateCollection != null)
            {
                _nonApplicableDisplayRateCollection.Cleanup();
                _nonApplicableDisplayRateCollection = null;
            }

            if (_batchResult != null)
            {
                _batchResult.Clear();
                _batchResult = null;
            }

            // Commands are dropped so lazily created ones are rebuilt if the properties are read
            // again.
            _exportPeriodicTepmlateCommand = null;
            _exportCommand = null;
            _importCommand = null;
            _goNextAction = null;

            // The base cleanup runs last, after this step's own state is released.
            base.Cleanup();
        }
    }
}
