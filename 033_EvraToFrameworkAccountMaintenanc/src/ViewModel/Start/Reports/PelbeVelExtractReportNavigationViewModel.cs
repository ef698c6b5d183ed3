/*
 * Builds and queues an Excel extract report for a chosen set of companies and a date range.
 * Initialise registers validation rules and loads the selectable list from the accounts service,
 * wrapping each item in a VesselChartInfoViewModel. The select-all and per-item commands keep the
 * selection flags, the shared selected count and the select-all checkbox consistent with each
 * other. Print validates, fetches the report definition, fills its parameters from the current
 * selection and dates, and submits it. The returned request id is then broadcast through the MVVM
 * Light messenger, tagged with this navigation context's ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using DataServiceEnums = EvraTo.DataServices.Shared.Enumerations.Common;
using GalaSoftMessenger = GalaSoft.MvvmLight.Messaging.Messenger;
using ReportLightTypes = EvraTo.Contracts.DtoClasses.ReportLightTypes;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class PelbeVelExtractReportNavigationViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Holds the id returned by the latest InitiateReportRequest call; when blank, the print is
        /// reported as failed.
        /// </summary>
        private string _reportRequestId { get; set; }
        /// <summary>
        /// Tells OnIsSelectAllCompaniesChanged whether the select-all command triggered the change.
        /// SelectAll sets it true and SelectCompany resets it to false, so an individual item click
        /// never pushes the checkbox value onto every item.
        /// </summary>
        private bool _isSelectAllChecked;

        #endregion

        #region Bindable Properties

        private Common.ViewModel.SpecialisedObservableCollection<VesselChartInfoViewModel> _companyList;
        public Common.ViewModel.SpecialisedObservableCollection<VesselChartInfoViewModel> CompanyList
        {
            get { return _companyList; }
            set { Set(() => CompanyList, ref _companyList, value); }
        }
        private bool _isSelectAllCompanies;
        public bool IsSelectAllCompanies
        {
            get { return _isSelectAllCompanies; }
            set { Set(() => IsSelectAllCompanies, ref _isSelectAllCompanies, value); }
        }
        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }
        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }
        /// <summary>
        /// Number of items with IsSelected set, recomputed after every select action and mirrored
        /// into CompanyList.SelectedItemCount.
        /// </summary>
        private int _selectedCompanyCount;
        public int SelectedCompanyCount
        {
            get { return _selectedCompanyCount; }
            set { Set(() => SelectedCompanyCount, ref _selectedCompanyCount, value); }
        }
        private string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }
        #endregion

        #region Commands
        private GalaSoft.MvvmLight.Command.RelayCommand _printCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand PrintCommand
        {
            // Commands are created on first access; Cleanup nulls the backing fields, so a later
            // access builds a fresh command.
            get { return _printCommand ?? (_printCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Print)); }
        }
        private GalaSoft.MvvmLight.Command.RelayCommand<VesselChartInfoViewModel> _selectCompanyCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<VesselChartInfoViewModel> SelectCompanyCommand
        {
            get { return _selectCompanyCommand ?? (_selectCompanyCommand = new GalaSoft.MvvmLight.Command.RelayCommand<VesselChartInfoViewModel>(SelectCompany)); }
        }
        private GalaSoft.MvvmLight.Command.RelayCommand _selectAllCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand SelectAllCommand
        {
            get { return _selectAllCommand ?? (_selectAllCommand = new GalaSoft.MvvmLight.Command.RelayCommand(SelectAll)); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The same text is passed twice to the base navigation view model.
        /// </summary>
        public PelbeVelExtractReportNavigationViewModel() : base("PelbeVel Extract", "PelbeVel Extract")
        {
        }
        #endregion

        #region Private Methods
        protected override void Initialise()
        {
            // Rules are registered before the list loads, so the company rule already exists when
            // CompanyList is assigned.
            AddValidationRules();
            GetCompanyList();
        }
        private void AddValidationRules()
        {
            AddPropertyValidation(() => FromDate, () =>
            {
                string validationMessage = string.Empty;

                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    validationMessage = "From date is missing.";

                }
                return validationMessage;
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                string validationMessage = String.Empty;

                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    validationMessage = "To date is missing.";

                }
                else if (FromDate.HasValue && ToDate.HasValue && ToDate < FromDate)
                {
                    validationMessage = "To Date should be greater than or equal to From Date.";
                }

                return validationMessage;
            });
            // Fails when the list is null, empty or has no item with IsSelected set.
            AddPropertyValidation(() => CompanyList, () =>
            {
                string validationMessage = String.Empty;

                if (CompanyList == null || !(CompanyList.Any(x => x.IsSelected)))
                {
                    validationMessage = "Select company.";
                }

                return validationMessage;
            });
        }
        /// <summary>
        /// async void, so callers cannot await the load and the list arrives later. Any earlier
        /// token is released before a new one is created.
        /// </summary>
        private async void GetCompanyList()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<VesselChartInfo> vesselList = null;

            AddIsBusy();
            try
            {
                var extractTypeId = EnumsHelper.GetKeyValue(ExtractReportType.PelbeVelExtractReport);
                vesselList = await VMService.DataService.AccountsServiceCoreAPI.GetVesselsForExtractReportByType(extractTypeId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (vesselList != null && vesselList.Any())
            {
                // Each returned vessel is wrapped with this view's NavigationContext.
                CompanyList = new Common.ViewModel.SpecialisedObservableCollection<VesselChartInfoViewModel>(vesselList.Select(x => new VesselChartInfoViewModel(x, NavigationContext)).ToList());
            }
            else
            {
                // An empty collection is assigned rather than null, so bindings and validation
                // still have a list.
                CompanyList = new Common.ViewModel.SpecialisedObservableCollection<VesselChartInfoViewModel>();
            }
        }

        private void SelectAll()
        {
            _isSelectAllChecked = true;
            // Uses whatever IsSelectAllCompanies currently holds. If it is false, this clears
            // every item instead of selecting them.
            OnIsSelectAllCompaniesChanged();
        }
        private void SelectCompany(VesselChartInfoViewModel selectedCompany)
        {
            _isSelectAllChecked = false;
            // A null argument or an empty list leaves counts and the checkbox untouched, although
            // the select-all flag is still cleared.
            if (selectedCompany != null && CompanyList != null && CompanyList.Any())
            {
                SelectedCompanyCount = CompanyList.Where(x => x.IsSelected).Count();
                CompanyList.SelectedItemCount = SelectedCompanyCount;
                // The checkbox ends up checked only when no item is unselected. For example, 3 of
                // 4 selected gives a count of 3 and leaves the checkbox unchecked.
                IsSelectAllCompanies = !CompanyList.Any(x => x.IsSelected == false);
            }
        }
        private void OnIsSelectAllCompaniesChanged()
        {

            if (_isSelectAllChecked && CompanyList != null)
            {
                // Copies the checkbox value onto every item, working on a list copy of the
                // collection.
                CompanyList.ToList().ForEach(x => x.IsSelected = IsSelectAllCompanies);
                CompanyList.SelectedItemCount = CompanyList.Where(x => x.IsSelected).Count();
                SelectedCompanyCount = CompanyList.Where(x => x.IsSelected).Count();
                // Raised explicitly as well as by the setter.
                RaisePropertyChanged(() => SelectedCompanyCount);
            }
        }
        private void Print()
        {
            // Nothing happens if validation fails. The dates and at least one selected company are
            // then guaranteed, which PrintAsync relies on when it reads FromDate.Value and
            // ToDate.Value.
            if (Validate())
            {
                if (CompanyList != null && CompanyList.Any(x => x.IsSelected))
                    _ = PrintAsync();
            }
        }
        private async Task PrintAsync()
        {
            ReportLight reportRequest = null;
            // Selected CoyId values joined with commas, for example items A1 and B2 give "A1,B2".
            // The joined string is passed as a single parameter value.
            var companyList = string.Join(",", CompanyList.Where(y => y.IsSelected).Select(x => x.CoyId).ToList());
            AddIsBusy();
            // One token is created here and shared by both service calls below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.PelbeVelExtractReport), token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (reportRequest != null)
            {
                reportRequest.ReportFormat = DataServiceEnums.ReportExportTypes.Excel;
                foreach (ReportLightTypes.ReportParameter reportParameter in reportRequest.ReportParameters)
                {
                    // Parameters are matched by substring of their name, so one parameter can be
                    // matched by more than one check. Checks run in order, and a later match
                    // overwrites ValueToSet.
                    if (reportParameter.ParameterName.Contains("@scoy"))
                    {
                        reportParameter.ValueToSet = new List<Object>() { companyList };
                    }
                    if (reportParameter.ParameterName.Contains("@dFromDate"))
                    {
                        // .Date drops the time part, so only the calendar day is sent.
                        reportParameter.ValueToSet = new List<Object>() { FromDate.Value.Date };
                    }
                    if (reportParameter.ParameterName.Contains("@dToDate"))
                    {
                        reportParameter.ValueToSet = new List<Object>() { ToDate.Value.Date };
                    }
                    if (reportParameter.ParameterName.Contains("@FleetID"))
                    {
                        // The fleet filter is always sent as an empty string.
                        reportParameter.ValueToSet = new List<Object>() { string.Empty };
                    }
                }
                AddIsBusy();
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                // A cancelled submission leaves the id unchanged.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    // Only a successful submission notifies the queue listener.
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = reportRequestId;
            // Asks the receiver to open the downloaded file and to show the download message,
            // using SuccessMessage as the text.
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";

            // Sent as a Retrieved change, scoped to this view by NavigationContext.ID.
            GalaSoftMessenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Retrieved, NavigationContext.ID));
        }

        #endregion
        #region Cleanup

        public override void Cleanup()
        {
            if (CompanyList != null)
            {
                // The collection is cleaned up before the reference is dropped. The commands are
                // nulled before base.Cleanup runs.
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
