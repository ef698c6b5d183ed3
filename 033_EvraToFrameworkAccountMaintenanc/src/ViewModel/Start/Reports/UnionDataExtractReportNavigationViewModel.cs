/*
 * Backs a screen that loads the companies available for a union data extract, lets the user choose
 * a date range and some or all of the companies, and requests the report. Initialise adds the
 * validation rules and starts the asynchronous company load. The select-one and select-all
 * commands keep SelectedCompanyCount, the collection's SelectedItemCount and IsSelectAllCompanies
 * in step. Print checks validation and a selection, then fetches the report definition, fills its
 * parameters from the chosen companies and dates, and submits the request.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class UnionDataExtractReportNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set true by SelectAll and false by SelectCompany; OnIsSelectAllCompaniesChanged only
        /// pushes the select-all value onto the companies while it is true.
        /// </summary>
        private bool _isSelectAllChecked;
        private SpecialisedObservableCollection<VesselChartInfoViewModel> _companyList;
        private bool _isSelectAllCompanies;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// Bound to a validation rule, so setting it re-runs the "Select company." check after each
        /// selection change.
        /// </summary>
        private int _selectedCompanyCount;
        private RelayCommand _printCommand;
        private RelayCommand<VesselChartInfoViewModel> _selectCompanyCommand;
        private RelayCommand _selectAllCommand;

        #region Properties
        /// <summary>
        /// Holds the id returned by the last report request; a blank value is treated as a failed
        /// request.
        /// </summary>
        private string ReportRequestId { get; set; }

        public SpecialisedObservableCollection<VesselChartInfoViewModel> CompanyList
        {
            get { return _companyList; }
            set { Set(() => CompanyList, ref _companyList, value); }
        }

        public bool IsSelectAllCompanies
        {
            get { return _isSelectAllCompanies; }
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
            get { return _selectedCompanyCount; }
            set { Set(() => SelectedCompanyCount, ref _selectedCompanyCount, value); }
        }

        #endregion Properties

        #region Commands
        public RelayCommand PrintCommand
        {
            get
            {
                // Each command is created on first access, so the ones nulled in Cleanup are
                // rebuilt if read again.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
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
        #endregion Commands

        #region Constructors
        public UnionDataExtractReportNavigationViewModel() : base("Union Data Extract", "Union Data Extract", (BaseIconViewModel)null)
        {
            // Design-time sample values only; at runtime the dates start empty and the companies
            // come from GetCompanyList.
            if (IsInDesignMode)
            {
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
                IsSelectAllCompanies = true;
            }
        }
        #endregion Constructors

        #region Methods
        #region Override Members
        protected override void Initialise()
        {
            // Rules are registered before the load starts, so they exist before any company data
            // arrives.
            AddValidationRules();
            GetCompanyList();
        }

        public override void Cleanup()
        {
            // The collection is cleaned up before base.Cleanup runs, and the property is set to
            // null so the validation rule and the handlers see no list.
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
        #endregion Override Members

        private void AddValidationRules()
        {
            AddPropertyValidation(() => FromDate, () =>
            {
                string errorMessage = string.Empty;

                // An empty From date fails validation with a message; a set date passes.
                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    errorMessage = "From date is missing.";
                }

                return errorMessage;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                string errorMessage = string.Empty;

                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    errorMessage = "To date is missing.";
                }

                // With both dates set, a To date before the From date replaces the missing-date
                // message; for example, From 10 March and To 9 March fails, while equal dates
                // pass.
                if (FromDate.HasValue && ToDate.HasValue && ToDate.HasValue && FromDate.HasValue && ToDate.Value < FromDate.Value)
                {
                    errorMessage = "To Date should be greater than or equal to From Date.";
                }

                return errorMessage;
            });

            AddPropertyValidation(() => SelectedCompanyCount, () =>
            {
                string errorMessage = string.Empty;

                // No error while the list is still null, so the form is not flagged before
                // companies load; once a list exists, at least one selected company is required.
                if (CompanyList != null && !CompanyList.Where(x => x.IsSelected).Any())
                {
                    errorMessage = "Select company.";
                }

                return errorMessage;
            });
        }

        private async void GetCompanyList()
        {
            // The previous token is released before a new one is created, and the new token is
            // passed to the service call for this load.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<VesselChartInfo> vesselList = null;

            AddIsBusy();

            try
            {
                string extractTypeId = EnumsHelper.GetKeyValue(ExtractReportType.EPIAUnionExtract);
                // Companies are requested by the key of the EPIA union extract type; an
                // OperationCanceledException is swallowed and leaves vesselList null.
                vesselList = await VMService.DataService.AccountsServiceCoreAPI.GetVesselsForExtractReportByType(extractTypeId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // A null, cancelled or empty result still produces an empty collection rather than
            // leaving CompanyList null.
            if (vesselList != null && vesselList.Any())
            {
                CompanyList = new SpecialisedObservableCollection<VesselChartInfoViewModel>(vesselList.Select(x => new VesselChartInfoViewModel(x, NavigationContext)).ToList());
            }
            else
            {
                CompanyList = new SpecialisedObservableCollection<VesselChartInfoViewModel>();
            }
        }

        private void SelectAll()
        {
            _isSelectAllChecked = true;
            OnIsSelectAllCompaniesChanged();
        }

        private void SelectCompany(VesselChartInfoViewModel selectedCompany)
        {
            _isSelectAllChecked = false;

            // A null argument or an empty list leaves the counts unchanged.
            if (selectedCompany != null && CompanyList != null && CompanyList.Any())
            {
                // Recounts from the items' IsSelected flags rather than adjusting a running total;
                // for example, with 3 companies and 2 ticked the count is 2 and select-all is
                // false, and ticking the third makes it 3 and true.
                SelectedCompanyCount = CompanyList.Where(x => x.IsSelected).Count();

                CompanyList.SelectedItemCount = SelectedCompanyCount;

                IsSelectAllCompanies = !CompanyList.Any(x => x.IsSelected == false);
            }
        }

        private void OnIsSelectAllCompaniesChanged()
        {
            if (_isSelectAllChecked && CompanyList != null)
            {
                // Copies the items to a list to use ForEach, then applies the current
                // IsSelectAllCompanies value to every company: true selects all and false clears
                // all.
                CompanyList.ToList().ForEach(x => x.IsSelected = IsSelectAllCompanies);
                CompanyList.SelectedItemCount = CompanyList.Where(x => x.IsSelected).Count();
                SelectedCompanyCount = CompanyList.Where(x => x.IsSelected).Count();
                // The count is raised explicitly after being set, so bindings and the
                // company-count rule are refreshed.
                RaisePropertyChanged(() => SelectedCompanyCount);
            }
        }

        private void Print()
        {
            if (Validate() && CompanyList != null && CompanyList.Any(x => x.IsSelected))
            {
                // The returned task is not awaited, so Print returns before the report lookup and
                // request finish.
                var task = PrintAsync();
            }
        }

        private async Task PrintAsync()
        {
            ReportLight reportRequest = null;
            #region Get Report
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                // Looks up the report definition by the key of ReportMaster.DetentionLongShort; a
                // cancellation leaves reportRequest null, which leads to the "No details found."
                // alert.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.DetentionLongShort), token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            #endregion Get Report

            if (reportRequest != null)
            {
                #region Set Report Parameters
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    // Parameters are matched by substring, and the checks are independent, so a
                    // name containing more than one token gets each value in turn and the last one
                    // wins.
                    if (reportParameter.ParameterName.Contains("@sCoy_ID"))
                    {
                        // Passes the CoyId of every selected company as a list of objects.
                        reportParameter.ValueToSet = CompanyList.Where(y => y.IsSelected).Select(x => x.CoyId).ToList<object>();
                    }
                    if (reportParameter.ParameterName.Contains("@dFromDate"))
                    {
                        // Only the date part is sent, so a value of 14:30 on a given day becomes
                        // midnight that day; the Value read relies on the dates passing the
                        // missing-date rules.
                        reportParameter.ValueToSet = new List<object>() { FromDate.Value.Date };
                    }
                    if (reportParameter.ParameterName.Contains("@dToDate"))
                    {
                        reportParameter.ValueToSet = new List<object>() { ToDate.Value.Date };
                    }
                    if (reportParameter.ParameterName.Contains("@FleetID"))
                    {
                        // The fleet parameter is always sent a single empty string.
                        reportParameter.ValueToSet = new List<object>() { string.Empty };
                    }
                }
            }
            #endregion Set Report Parameters

            #region Initiate Report Request
            if (reportRequest != null)
            {
                AddIsBusy();

                try
                {
                    // The same token that was created for the report lookup is reused for
                    // submitting the request.
                    ReportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                // A non-blank request id is reported as success, and anything else as an error
                // alert.
                if (!string.IsNullOrWhiteSpace(ReportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.INFO, "Report generated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.ERROR, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.ERROR, "No details found.");
            }
            #endregion Initiate Report Request
        }
        #endregion Methods
    }
}
