/*
 * Collects a date range, a set of companies and a client chart, queues an extract report request
 * on the accounts service, and opens the finished file when a matching queue notification arrives.
 * Refresh loads the selectable companies, defaults the dates to the current month and registers
 * the validation rules, while Initialise builds the client chart lookup. Export validates before
 * PrintExport reads the selected company ids, the dates and the chart. PrintExport stores the
 * returned request id, which ReportCreated later compares against incoming responses. The
 * notification handler is attached in the constructor and detached in Cleanup, so Cleanup must run
 * for the service to stop calling this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.IO;
using System.Diagnostics;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class CalroVikExtractReportDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Set true only by SelectAll and false by SelectCompany. OnIsSelectAllCompaniesChanged
        /// copies the select-all state onto the items only while this is true, so a single item
        /// click never overwrites the other items.
        /// </summary>
        private bool _isSelectAllChecked;

        /// <summary>
        /// Reflects whether every company is selected: SelectCompany recomputes it after each item
        /// toggle, and SelectAll pushes its current value onto all items.
        /// </summary>
        private bool _isSelectAllCompanies;

        /// <summary>
        /// Number of selected companies, kept equal to CompanyList.SelectedItemCount by both
        /// selection paths.
        /// </summary>
        private int _selectedCompanyCount;

        private SpecialisedObservableCollection<VesselChartInfoViewModel> _companyList;

        private DateTime? _fromDate;

        private DateTime? _toDate;

        /// <summary>
        /// Id returned when the last request was queued; ReportCreated opens a file only for a
        /// response whose ResponseId equals it.
        /// </summary>
        private string _taskMessageId;

        private ClientChartLookupControlViewModel _clientChartCodeLookup;

        private RelayCommand _exportCommand;
        private RelayCommand<VesselChartInfoViewModel> _selectCompanyCommand;
        private RelayCommand _selectAllCommand;

        #endregion


        #region Properties

        public bool IsSelectAllCompanies
        {
            get { return _isSelectAllCompanies; }
            set { Set(() => IsSelectAllCompanies, ref _isSelectAllCompanies, value); }
        }

        public int SelectedCompanyCount
        {
            get { return _selectedCompanyCount; }
            set { Set(() => SelectedCompanyCount, ref _selectedCompanyCount, value); }
        }

        public SpecialisedObservableCollection<VesselChartInfoViewModel> CompanyList
        {
            get { return _companyList; }
            set { Set(() => CompanyList, ref _companyList, value); }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public ClientChartLookupControlViewModel ClientChartCodeLookup
        {
            get
            {
                return _clientChartCodeLookup;
            }
            set
            {
                Set(() => ClientChartCodeLookup, ref _clientChartCodeLookup, value);
            }
        }

        #endregion

        #region COMMANDS

        public RelayCommand ExportCommand
        {
            get
            {
                // Built with no can-execute delegate, so the command is always enabled and Export
                // does its own validation.
                return _exportCommand ?? (_exportCommand = new RelayCommand(Export));
            }
        }

        public RelayCommand<VesselChartInfoViewModel> SelectCompanyCommand
        {
            get
            {
                return _selectCompanyCommand ?? (_selectCompanyCommand = new RelayCommand<VesselChartInfoViewModel>(SelectCompany));
            }
        }

        public RelayCommand SelectAllCommand
        {
            get
            {
                return _selectAllCommand ?? (_selectAllCommand = new RelayCommand(SelectAll));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// CalroVikExtractReportDialogViewModel constructor
        /// </summary>
        public CalroVikExtractReportDialogViewModel()
            : base("CalroVik Extract Report", "CalroVik Extract Report", null)
        {
            // The handler receives every queue response the service raises, not just those for
            // this dialog, and ReportCreated filters them by request id.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Raises the flag before calling the propagation method so the current
        /// IsSelectAllCompanies value is applied to every company; the header value itself is not
        /// changed here.
        /// </summary>
        private void SelectAll()
        {
            _isSelectAllChecked = true;
            OnIsSelectAllCompaniesChanged();
        }

        // CHeck which company item has been selected and set the property
        private void SelectCompany(VesselChartInfoViewModel selectedCompany)
        {
            // Clearing the flag means only the count and the header state are recomputed from the
            // items.
            _isSelectAllChecked = false;
            if (selectedCompany != null && CompanyList != null && CompanyList.Any())
            {
                SelectedCompanyCount = CompanyList.Where(x => x.IsSelected).Count();
                CompanyList.SelectedItemCount = SelectedCompanyCount;
                // True only when no item is unselected: with 3 companies, 2 selected gives a count
                // of 2 and false, and 3 selected gives true. An empty list never reaches this line
                // because of the Any check above.
                IsSelectAllCompanies = !CompanyList.Any(x => !x.IsSelected);
            }
        }

        // Select all or clear all based on IsSelectAll check
        private void OnIsSelectAllCompaniesChanged()
        {
            if (_isSelectAllChecked)
            {
                if (CompanyList != null && CompanyList.Any())
                {
                    // Every item takes the IsSelectAllCompanies value, so an unchecked header
                    // clears all selections and a checked one selects them all.
                    CompanyList.ToList().ForEach(x => x.IsSelected = IsSelectAllCompanies);
                    CompanyList.SelectedItemCount = CompanyList.Where(x => x.IsSelected).Count();
                    SelectedCompanyCount = CompanyList.Where(x => x.IsSelected).Count();
                    // Set raises the change only when the value differs, and this extra raise
                    // refreshes bindings even when the count is unchanged.
                    RaisePropertyChanged(() => SelectedCompanyCount);
                }
            }
        }

        private async Task GetCompanyList()
        {
            ReleaseCurrentCancelationToken();
            // The token passed to the service call comes from the base class, replaced here for
            // this load.
            CancellationToken token = CreateCurrentCancelationToken();
            List<VesselChartInfo> vesselList = null;

            AddIsBusy();
            try
            {
                vesselList = await VMService.DataService.AccountsServiceCoreAPI.GetVesselsForCalroVikExtract(token);
            }
            catch (OperationCanceledException)
            {
                // Operation Cancelled
            }
            finally
            {
                // Decrements the busy counter even when the call is cancelled or throws, balancing
                // AddIsBusy.
                RemoveIsBusy();
            }
            // A cancelled or empty load produces an empty, non-null collection, which then fails
            // the company rule because nothing is selected.
            if (vesselList != null && vesselList.Any())
            {
                CompanyList = new SpecialisedObservableCollection<VesselChartInfoViewModel>(vesselList.Select(x => new VesselChartInfoViewModel(x, NavigationContext)).ToList());
            }
            else
            {
                CompanyList = new SpecialisedObservableCollection<VesselChartInfoViewModel>();
            }
        }

        private void AddValidationRules()
        {
            // FromDate is required and, when both dates exist, is compared by calendar day only,
            // so a later time on the same day is still valid.
            AddPropertyValidation(() => FromDate,
                () =>
                {
                    string result = string.Empty;
                    if (!FromDate.HasValue)
                    {
                        result = "From date is missing.";
                    }
                    else if (FromDate.HasValue && ToDate.HasValue && ToDate.Value.Date < FromDate.Value.Date)
                    {
                        result = "From Date should be less than or equal to To Date.";
                    }
                    return result;
                });

            // Mirrors the FromDate rule from the other side, so both fields show an error when the
            // range is reversed, e.g. From on day 10 and To on day 9.
            AddPropertyValidation(() => ToDate,
                () =>
                {
                    string result = string.Empty;

                    if (!ToDate.HasValue)
                    {
                        result = "To date is missing.";
                    }
                    else if (FromDate.HasValue && ToDate.HasValue && ToDate.Value.Date < FromDate.Value.Date)
                    {
                        result = "To Date should be greater than or equal to From Date.";
                    }
                    return result;
                });

            // Passes only when the list exists and has at least one selected item; a null list, an
            // empty list or no selection all give the message.
            AddPropertyValidation(() => CompanyList,
                () => (CompanyList == null || CompanyList.Any(x => x.IsSelected)) && CompanyList != null ? string.Empty
                    : "Select 1 or more companies.");

            AddPropertyValidation(() => ClientChartCodeLookup,
                    () =>
                    {
                        string result = string.Empty;
                        // Fails when the lookup is missing or has no selected item; PrintExport
                        // reads SelectedItem without a check.
                        if (ClientChartCodeLookup == null || ClientChartCodeLookup != null && ClientChartCodeLookup.SelectedItem == null)
                        {
                            return "Client chart is mandatory";
                        }
                        return string.Empty;
                    });
        }

        private void Export()
        {
            // PrintExport uses FromDate.Value, ToDate.Value and the chart's SelectedItem directly,
            // relying on these rules having passed.
            if (Validate())
            {
                PrintExport();
            }
        }

        private async Task PrintExport()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            CalroVikExtractRequest request = new CalroVikExtractRequest();

            // Only selected companies are sent, as their CoyId values in collection order.
            request.CoyIds = CompanyList.Where(x => x.IsSelected).Select(y => y.CoyId).ToList();

            // Rebuilding from year, month and day drops any time of day, so the request covers
            // whole days.
            request.FromDate = new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day);
            request.ToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day);
            request.ClientChartId = ClientChartCodeLookup.SelectedItem.Entity.Identifier;

            AddIsBusy();
            // Cleared before the call, so a cancelled or failed request leaves no id; that
            // produces the error alert below and prevents an older id from being matched by
            // ReportCreated.
            _taskMessageId = null;
            try
            {
                _taskMessageId = await VMService.DataService.AccountsServiceCoreAPI.CreateCalroVikExtractReportRequest(request, token);
            }
            catch (OperationCanceledException)
            {
                // Operation Cancelled
            }
            finally
            {
                RemoveIsBusy();
            }
            if (!string.IsNullOrWhiteSpace(_taskMessageId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");

            }
        }

        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Only the response to the last queued request is handled; other responses, or a
            // missing file, are ignored without a message.
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _taskMessageId)
            {
                if (File.Exists(reportGenerationMessage.FilePath))
                {
                    // Opens the file with the program registered for its type.
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");
                }
            }
        }
        #endregion

        #region Derived Methods

        protected override void Refresh(object parameter)
        {
            // Started without awaiting, so the dates and rules below are set while the companies
            // load; CompanyList keeps its previous value (null on the first refresh) until the
            // load finishes.
            GetCompanyList();
            // Defaults the range to the whole current month: in a 30-day month FromDate is day 1
            // and ToDate is day 30, and DaysInMonth gives 29 for February in a leap year.
            FromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            ToDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
            AddValidationRules();
            base.Refresh(parameter);
        }

        protected override void Initialise()
        {
            // The lookup is filtered to client-used, active charts, and its SelectedItem supplies
            // the request's ClientChartId.
            ClientChartCodeLookup = new ClientChartLookupControlViewModel(NavigationContext, null, AccountUsedBy.Client, ChartHeaderStatus.Active);
        }

        public override void Cleanup()
        {
            // Detaching first stops the notification service from calling ReportCreated on this
            // instance after cleanup and from keeping it referenced.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            if (_companyList != null)
            {
                _companyList.Cleanup();
                _companyList = null;
            }
            if (_fromDate.HasValue)
            {
                _fromDate = null;
            }

            if (_toDate.HasValue)
            {
                _toDate = null;
            }

            if (_clientChartCodeLookup != null)
            {
                _clientChartCodeLookup.Cleanup();
                _clientChartCodeLookup = null;
            }

            _exportCommand = null;
            _selectAllCommand = null;
            _selectCompanyCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
