/*
 * Lets the user choose companies and a date range, then queues a PDF extract report for them.
 * Initialise adds the validation rules and starts loading the companies in the background.
 * SelectAll and SelectCompany keep each row's IsSelected flag, SelectedCompanyCount, the
 * collection's SelectedItemCount and IsSelectAllCompanies in step with one another. Print runs
 * validation and then hands off to PrintAsync. PrintAsync looks up the report definition, fills in
 * its parameters and queues the request. It then broadcasts the returned request id with the
 * default Messenger, tagged with this view's NavigationContext.ID.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class GarlevanDataExtractReportNavigationViewModel : BaseNavigationViewModel
    {
        
        #region Fields

        /// <summary>
        /// Set to true only by SelectAll and back to false by SelectCompany.
        /// OnIsSelectAllCompaniesChanged does nothing unless it is true.
        /// </summary>
        private bool _isSelectAllChecked;
        SpecialisedObservableCollection<VesselChartInfoViewModel> _companyList;
        bool _isSelectAllCompanies;
        DateTime? _fromDate;
        DateTime? _toDate;
        int _selectedCompanyCount;
        RelayCommand _printCommand;
        RelayCommand<VesselChartInfoViewModel> _selectCompanyCommand;
        RelayCommand _selectAllCommand;

        #endregion
        
        #region Properties
        /// <summary>
        /// Holds the id returned by InitiateReportRequest. PrintAsync tests it and passes it on to
        /// SendRequestMessenger.
        /// </summary>
        private string _reportRequestId { get; set; }
        
        public SpecialisedObservableCollection<VesselChartInfoViewModel> CompanyList
        {
            get => _companyList;
            set { Set(() => CompanyList, ref _companyList, value); }
        }

        public bool IsSelectAllCompanies
        {
            get => _isSelectAllCompanies;
            set { Set(() => IsSelectAllCompanies, ref _isSelectAllCompanies, value); }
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

        public int SelectedCompanyCount
        {
            get => _selectedCompanyCount;
            set { Set(() => SelectedCompanyCount, ref _selectedCompanyCount, value); }
        }

        /// <summary>
        /// The command is built on first access and reused after that. Cleanup nulls the field, so
        /// a later access builds a new command.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ??
                       (_printCommand = new RelayCommand(Print));
            }
        }
        
        public RelayCommand<VesselChartInfoViewModel> SelectCompanyCommand
        {
            get
            {
                return _selectCompanyCommand ?? (_selectCompanyCommand
                                                 = new RelayCommand<VesselChartInfoViewModel>(SelectCompany));
            }
        }
        
        public RelayCommand SelectAllCommand
        {
            get
            {
                return _selectAllCommand ?? (_selectAllCommand
                                                 = new RelayCommand(SelectAll));
            }
        }
        #endregion
        
        #region Constructors

        public GarlevanDataExtractReportNavigationViewModel()
            : base("Garlevan Data Extract", "Garlevan Data Extract", (BaseIconViewModel)null)
        {
            // Sample values for the designer only; at run time both dates start out null.
            if (IsInDesignMode)
            {
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
                IsSelectAllCompanies = true;
            }

        }

        #endregion
        
        #region Methods

        /// <summary>
        /// The rules are registered before the load starts. GetCompanyList returns at its first
        /// await, so CompanyList can still be null after Initialise returns.
        /// </summary>
        protected override void Initialise()
        {
            AddValidationRules();
            GetCompanyList();
        }

        private void AddValidationRules()
        {
            // Each rule returns an empty string when the value is valid, and a message otherwise.
            AddPropertyValidation(() => FromDate, () =>
            {
                var result = string.Empty;

                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    result = "From date is missing.";
                }

                return result;
            });
            
            AddPropertyValidation(() => ToDate, () =>
            {
                var result = string.Empty;
                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    result = "To date is missing.";
                }

                // This compares whole DateTime values, time of day included. A To date earlier in
                // the day than a From date on the same calendar day fails, and this message
                // replaces the missing-date one.
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    result = "To Date should be greater than or equal to From Date.";
                }

                return result;
            });
            
            // The rule is keyed to SelectedCompanyCount but reads the IsSelected flags directly.
            // While the list is still loading (null), it reports no error.
            AddPropertyValidation(() => SelectedCompanyCount, () =>
            {
                var result = string.Empty;
                if (CompanyList != null
                    && !CompanyList.Where(x => x.IsSelected).Any())
                {
                    result = "Select company.";
                }
                return result;
            });
        }

        /// <summary>
        /// Async void, so callers cannot await it or observe its failures. Only cancellation is
        /// caught here.
        /// </summary>
        private async void GetCompanyList()
        {
            // Any earlier token is released before a new one is created. Starting a new load or
            // print replaces the token the previous operation was using.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var vesselList = new List<Contracts.Custom.Accounts.VesselChartInfo>();
            AddIsBusy();
            
            try
            {
                var extractTypeId =
                    EnumsHelper.GetKeyValue(ExtractReportType.GarlevanExtractReport);

                // If this is cancelled, vesselList keeps the empty list created above, so the list
                // ends up empty rather than null.
                vesselList =
                    await VMService.DataService.AccountsServiceCoreAPI.GetVesselsForExtractReportByType(extractTypeId,
                        token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            
            // A null or empty result gives an empty collection. Later null checks on CompanyList
            // then only matter before the load finishes and after Cleanup.
            if (vesselList != null && vesselList.Any())
            {
                CompanyList = new SpecialisedObservableCollection<VesselChartInfoViewModel>(
                    vesselList.Select(x => new VesselChartInfoViewModel(x, NavigationContext)).ToList());
            }
            else
            {
                CompanyList = new SpecialisedObservableCollection<VesselChartInfoViewModel>();
            }
        }
        
        /// <summary>
        /// Sets the gate flag first, then applies the current IsSelectAllCompanies value to every
        /// row.
        /// </summary>
        private void SelectAll()
        {
            _isSelectAllChecked = true;
            OnIsSelectAllCompaniesChanged();
        }
        
        /// <summary>
        /// Recounts from the rows' IsSelected flags rather than adjusting a running count. A null
        /// argument or an empty list leaves every value unchanged.
        /// </summary>
        private void SelectCompany(VesselChartInfoViewModel selectedCompany)
        {
            _isSelectAllChecked = false;
            if (selectedCompany != null && CompanyList != null && CompanyList.Any())
            {
                SelectedCompanyCount = CompanyList.Where(x => x.IsSelected).Count();
                CompanyList.SelectedItemCount = SelectedCompanyCount;
                // True only when no row is unselected. For example, 3 rows with 3 selected give
                // true, and 3 rows with 2 selected give false.
                IsSelectAllCompanies = !CompanyList.Any(x => !x.IsSelected);
            }
        }
        
        /// <summary>
        /// This does nothing unless it was reached through SelectAll and the company list has
        /// loaded.
        /// </summary>
        private void OnIsSelectAllCompaniesChanged()
        {
            if (_isSelectAllChecked && CompanyList != null)
            {
                // The list is copied first, so setting IsSelected while iterating does not
                // enumerate the collection as it changes.
                CompanyList.ToList().ForEach((x) => x.IsSelected = IsSelectAllCompanies);
                CompanyList.SelectedItemCount = CompanyList.Where(x => x.IsSelected).Count();
                SelectedCompanyCount = CompanyList.Where(x => x.IsSelected).Count();
                // MvvmLight's Set raises no notification when the value is unchanged. This
                // explicit raise notifies even when the count stays the same.
                RaisePropertyChanged(() => SelectedCompanyCount);
            }
        }
        
        private void Print()
        {
            // Validate must pass and at least one company must be selected. Otherwise nothing
            // happens, and no message is shown from here.
            if (Validate()
                && CompanyList != null && CompanyList.Any(x => x.IsSelected))
            {
                // The task is not awaited, so Print returns at once. Errors other than
                // cancellation inside PrintAsync are not observed here.
                var temp = PrintAsync();
            }

        }

        private async Task PrintAsync()
        {
            ReportLight reportRequest = null;
            // The selected CoyId values are joined with commas, for example "A", "B" become "A,B".
            // The result is sent as one value, not a list.
            var selectedCompanies =
                string.Join(",", CompanyList.Where(y => y.IsSelected).Select(x => x.CoyId)
                    .ToList());
            
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                EnumsHelper.GetKeyValue(ReportMaster.AccountsGarlevanExtractReport), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            
            // A cancelled lookup leaves reportRequest null and ends up here with "No details
            // found."
            if (reportRequest != null)
            {
                reportRequest.ReportFormat = ReportExportTypes.Pdf;

                // Names are matched by substring, so any parameter whose name contains the text is
                // set. A name matching more than one check keeps the last value assigned.
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@sCoy_ID"))
                    {
                        reportParameter.ValueToSet = new List<object>() { selectedCompanies };
                    }

                    if (reportParameter.ParameterName.Contains("@dFromDate"))
                    {
                        // Value was guaranteed by validation. Taking Date drops the time of day,
                        // and SpecifyKind clears the kind, so only the calendar date is sent.
                        reportParameter.ValueToSet = new List<object>() { DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified) };
                    }

                    if (reportParameter.ParameterName.Contains("@dToDate"))
                    {
                        reportParameter.ValueToSet = new List<object>() { DateTime.SpecifyKind(ToDate.Value.Date, DateTimeKind.Unspecified) };
                    }

                    if (reportParameter.ParameterName.Contains("@FleetID"))
                    {
                        // The fleet parameter is always sent as an empty string, because this
                        // screen filters by company only.
                        reportParameter.ValueToSet = new List<object>() { string.Empty };
                    }
                }

                AddIsBusy();
                
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                
                // A blank or null id counts as failure, so the user sees the error alert and no
                // message is sent.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info,
                        "Report print request has been queued for processing.");

                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error,
                        "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }
        
        /// <summary>
        /// Broadcasts the queued request as an Add change, scoped to this view's navigation id. The
        /// flags ask that the downloaded file be opened and a download message be shown.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var request = new CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(
                new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Add, NavigationContext.ID));
        }

        /// <summary>
        /// The collection is cleaned up before the reference is dropped. The commands are nulled so
        /// their getters rebuild them if touched again. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (CompanyList != null)
            {
                CompanyList.Cleanup();
                CompanyList = null;
            }
            _printCommand = null;
            _selectCompanyCommand = null;
            _selectAllCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
