/*
 * Shows a tab that lists HFM financial data for one accounting company between two dates and
 * queues an Excel export of the same data. Initialise sets default dates, registers date
 * validation, builds the list, request and company-lookup view models, and loads the list once.
 * Changing the dates or the company sets a shared flag that blocks export until the user searches
 * again, so the exported parameters always match the rows on screen. Export fetches a report
 * definition, fills its parameters from the current selection, queues it, and broadcasts the
 * returned request id.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Hfm
{
    /// <summary>
    /// HFM Data tab  viewmodel
    /// </summary>
    public class HfmDataTabViewModel : TabItemViewModel
    {
        #region variables

        private HfmDataCollectionViewModel _hfmDataViewList;
        private HfmFinancialDataRequestViewModel _hfmDataViewRequest;
        private AllEntityAccountingCompanyLookupControlViewModel _accountingCompanyLookup;
                
        private string _companyId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// Holds the id returned by the last queued export; a non-blank value is treated as a
        /// successful queueing.
        /// </summary>
        private string _reportRequestId { get; set; }
        /// <summary>
        /// True when the dates or company have changed since the last search or Initialise;
        /// ExportExcel refuses to run while it is set.
        /// </summary>
        private bool _isSearchRequired { get; set; }
        /// <summary>
        /// Kept only to fill the report's company description parameter; it is set and cleared
        /// together with CompanyId by the lookup callback.
        /// </summary>
        private string _companyName { get; set; }
        #endregion

        #region Constructor

        /// <summary>
        /// class constructor
        /// </summary>
        public HfmDataTabViewModel(INavigationContext navigationContext) : base(navigationContext, "DATA VIEW", false)
        { }

        /// <summary>
        /// blend constructor
        /// </summary>
        public HfmDataTabViewModel() { }
        #endregion


        #region properties

        public HfmDataCollectionViewModel HfmDataViewList
        {
            get { return _hfmDataViewList; }
            set { Set(() => HfmDataViewList, ref _hfmDataViewList, value); }
        }

        public HfmFinancialDataRequestViewModel HfmDataViewRequest
        {
            get { return _hfmDataViewRequest; }
            set { Set(() => HfmDataViewRequest, ref _hfmDataViewRequest, value); }
        }

        public AllEntityAccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        /// <summary>
        /// Set by the company lookup's selection callback; unlike the dates, this setter leaves the
        /// search flag alone, so the callback sets the flag itself.
        /// </summary>
        public string CompanyId
        {
            get { return _companyId; }
            set { Set(() => CompanyId, ref _companyId, value); }
        }
        /// <summary>
        /// A change marks the search as stale; assigning the same value leaves the flag untouched.
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                if (Set(() => FromDate, ref _fromDate, value)) //only push updates on actual change
                {
                    _isSearchRequired = true;
                }
            }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                if (Set(() => ToDate, ref _toDate, value)) //only push updates on actual change
                {
                    _isSearchRequired = true;
                }
            }
        }

        #endregion

        #region commands

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchHfmData)); }
        }

        private RelayCommand _exportExcelCommand;
        public RelayCommand ExportExcelCommand
        {
            get { return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand(ExportExcel)); }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Does nothing if validation fails, so the grid keeps its previous results and the stale
        /// flag stays set. Otherwise it builds a fresh request from the current company and dates,
        /// hands it to the list and reloads it.
        /// </summary>
        private void SearchHfmData()
        {
            if (Validate())
            {
                HfmFinancialDataPagedRequest request = new HfmFinancialDataPagedRequest();
                request.DataRequest = new HfmFinancialDataRequest
                {
                    CoyId = CompanyId,
                    FromDate = FromDate,
                    ToDate = ToDate
                };
                HfmDataViewList.SetHfmDataRequest(request);
                HfmDataViewList.Refresh();
                _isSearchRequired = false;
            }
        }
        /// <summary>
        /// Runs only when the grid matches the current inputs; if either date is null it does
        /// nothing at all. It makes two awaited calls that share one cancellation token: one loads
        /// the report definition, one queues the filled request.
        /// </summary>
        private async void ExportExcel()
        {
            if (_isSearchRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Search parameter are changed, please search again .");
            }
            else
            {
                if (_fromDate != null && _toDate != null)
                {
                    ReportLight reportRequest = null;
                    AddIsBusy();
                    // Discards the token from any earlier call before creating the one used by
                    // both awaits below.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    try
                    {
                        reportRequest = new ReportLight();
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                                                              ReportMaster.HiFramHfmData.GetKeyValue(), token);
                        reportRequest.ReportFormat = ReportExportTypes.Excel;
                    }
                    catch (OperationCanceledException)
                    { reportRequest = null; }
                    finally
                    {
                        // Busy state is always released here, so a cancelled load still clears the
                        // indicator; cancellation leaves reportRequest null and reaches the "No
                        // details found" branch.
                        RemoveIsBusy();
                    }
                    if (reportRequest != null)
                    {
                        // Names are matched with Contains, not equality, and the checks are
                        // independent ifs, so a parameter whose name contains several keys
                        // receives the value of the last matching check.
                        foreach (var p in reportRequest.ReportParameters)
                        {
                            if (p.ParameterName.Contains("@sCoyId"))
                            {
                                p.ValueToSet = new List<object> { _companyId };
                            }
                            if (p.ParameterName.Contains("@sFromDate"))
                            {
                                // Only the year is sent: any From date in a given year becomes
                                // that year's number, matching the year-only check in validation.
                                p.ValueToSet = new List<object> { _fromDate.Value.Year };
                            }
                            if (p.ParameterName.Contains("@sToDate"))
                            {
                                p.ValueToSet = new List<object> { _toDate.Value.Year };
                            }
                            if (p.ParameterName.Contains("@isForReport"))
                            {
                                p.ValueToSet = new List<object> { true };
                            }
                            if (p.ParameterName.Contains("CoyDescription"))
                            {
                                // An empty company name is sent as an empty string rather than
                                // null.
                                p.ValueToSet = new List<object> { string.IsNullOrEmpty(_companyName) ? "" : _companyName };
                            }
                        }
                        AddIsBusy();
                        try
                        {
                            // A cancelled queue call is swallowed; success is then judged only by
                            // whether _reportRequestId is non-blank.
                            _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(
                                    reportRequest, token);
                        }
                        catch (OperationCanceledException)
                        { }
                        finally
                        {
                            RemoveIsBusy();
                        }
                        if (!string.IsNullOrWhiteSpace(_reportRequestId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Report export request has been queued for processing.");
                            SendRequestMessenger(_reportRequestId);
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found.");
                    }
                }

            }

        }
        /// <summary>
        /// Broadcasts the queued request id on the default messenger as an external change tagged
        /// with this tab's navigation context ID. The flags ask the receiver to open the file and
        /// show the success text once the download finishes.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest requestObj = new CustomQueueRequest();
            requestObj.RequestId = reportRequestId;
            requestObj.OpenDownloadedFile = true;
            requestObj.ShowFileDownloadedMessage = true;
            requestObj.SuccessMessage = "Report exported successfully.";
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(
                new EntityChangedMessage<CustomQueueRequest>(requestObj, ChangeTypes.External, this.NavigationContext.ID));
        }

        /// <summary>
        /// A null selection clears both the id and the name; any call marks the search as stale.
        /// </summary>
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            CompanyId = selectedItem == null ? null : selectedItem.Entity.AccountingCompanyId;
            _companyName = selectedItem == null ? null : selectedItem.Entity.AccountingCompanyName;
            _isSearchRequired = true;
        }

        /// <summary>
        /// The date defaults are January 1 of the previous year through today; their setters raise
        /// the stale flag, which is cleared at the end after the first load.
        /// </summary>
        public override void Initialise()
        {
            FromDate = new DateTime(DateTime.Now.AddYears(-1).Year, 1, 1);
            ToDate = DateTime.Now.Date;
            // Validation is registered after the defaults are assigned and before SearchHfmData
            // can call Validate.
            CreateValidation();
            HfmDataViewList = new HfmDataCollectionViewModel(NavigationContext);
            // CompanyId is normally null here, because only the lookup created below sets it, so
            // the first load is requested without a company.
            HfmDataViewRequest = new HfmFinancialDataRequestViewModel(new HfmFinancialDataRequest
            {
                CoyId = CompanyId,
                FromDate = _fromDate,
                ToDate = _toDate
            }, this.NavigationContext, false);
            // The lookup reports each selection to AccountingCompany_SelectionChanged, which
            // updates CompanyId and the company name.
            AccountingCompanyLookup = new AllEntityAccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            HfmFinancialDataPagedRequest pagedRequest = new HfmFinancialDataPagedRequest();
            // The first paged request wraps the request view model's entity, whereas later
            // searches build a new request object each time.
            pagedRequest.DataRequest = HfmDataViewRequest.Entity;
            HfmDataViewList.SetHfmDataRequest(pagedRequest);
            HfmDataViewList.Refresh();
            _isSearchRequired = false;
        }

        private void CreateValidation()
        {
            // A missing From date yields an error message; an empty string means valid.
            AddPropertyValidation(() => FromDate, () =>
            {
                return FromDate != null ? string.Empty : "From date is missing.";
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                string errorMsg = string.Empty;
                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    errorMsg = "To date is missing.";
                }
                // Only years are compared, so a To date earlier in the same year passes; for
                // example, From in June and To in March of one year gives no error, while To in
                // the previous year fails.
                if (FromDate.HasValue && ToDate.HasValue && ToDate.Value.Year < FromDate.Value.Year)
                {
                    errorMsg = "To Year Should be greater than or equal to From Year";
                }
                return errorMsg;
            });

        }

        /// <summary>
        /// Each child view model is cleaned up and released before the base cleanup runs; the null
        /// checks let Cleanup run even if Initialise never ran.
        /// </summary>
        public override void Cleanup()
        {
            if (HfmDataViewList != null)
            {
                HfmDataViewList.Cleanup();
                HfmDataViewList = null;
            }
            if (HfmDataViewRequest != null)
            {
                HfmDataViewRequest.Cleanup();
                HfmDataViewRequest = null;
            }
            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }
            _exportExcelCommand = null;
            base.Cleanup();
        }
        #endregion Methods

    }
}
