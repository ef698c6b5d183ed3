/*
 * Collects either one accounting entity or all entities plus a date range, validates the input,
 * and sends an unbalanced-journal report request, then reports by alert whether the request was
 * queued. Choosing a company fetches its details and prefills the range from its financial year
 * start to now. Toggling IsAllEntity clears the company selection and both dates. Print sends the
 * all-entity case through the finance API with no company id, and the single-entity case by
 * filling a report template's parameters. The constructor attaches ReportCreated to the
 * notification service's queue responses, and Cleanup detaches it; ReportCreated only reacts to
 * the response whose id matches the one stored by the single-entity path.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class EntityUnbalanceJournalReportViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Id returned by the single-entity request; ReportCreated matches incoming queue responses
        /// against it.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Result of the all-entity request, used only to choose between the error and the queued
        /// alert.
        /// </summary>
        private string _reportRequestMultipleEntity;
        private bool _isAllEntity;
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        DateTime? _fromDate;
        DateTime? _toDate;
        RelayCommand _printCommand;

        #endregion

        #region Public Properties

        public bool IsAllEntity
        {
            get => _isAllEntity;
            set
            {
                // Set returns true only when the value really changes, so assigning the same value
                // does not clear the lookup and dates.
                if (Set(() => IsAllEntity, ref _isAllEntity, value))
                    OnIsAllEntityChange();
            }
        }
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get => _accountingCompanyLookup; 
            set => Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); 
        }
        public string AccountingCompanyId
        {
            get => _accountingCompanyId; 
            set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value); 
        }
        public DateTime? FromDate { get => _fromDate; set => Set(() => FromDate, ref _fromDate, value); }
        public DateTime? ToDate { get => _toDate; set => Set(() => ToDate, ref _toDate, value); }
        /// <summary>
        /// Created on first access and dropped again in Cleanup.
        /// </summary>
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));

        #endregion

        #region Constructor

        /// <summary>
        /// The handler stays attached for the life of the instance until Cleanup removes it.
        /// </summary>
        public EntityUnbalanceJournalReportViewModel():base("Unbalance Journal Report", "Unbalance Journal Report")
        {
            // Subscribe to CMQ response.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += new EventHandler<CustomQueueResponse>(ReportCreated);
        }

        #endregion

        #region Initialisation

        protected override async void Initialise()
        {
            AddValidationRule();
            // The lookup is given AccountingCompanyLookup_SelectedItemChanged as the callback that
            // receives each chosen company.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            base.Initialise();
        }

        private async void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            // A null selection clears the id, which then fails the entity rule unless IsAllEntity
            // is set.
            AccountingCompanyId = accountingCompany?.AccountingCompanyId;
            if (accountingCompany != null && accountingCompany.Entity != null)
            {
                // Replaces the shared cancellation token before the fetch; a call ended by
                // cancellation is swallowed below and leaves entity null, so the dates are left as
                // they were.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview entity = null;

                AddIsBusy();
                try
                {
                    entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest()
                    {
                        AccountingCompanyId = accountingCompany.Entity.AccountingCompanyId,
                        IsCalledFromAP = false
                    }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // Dates are prefilled only after a successful fetch, spanning the company's
                // financial year start to the current moment.
                if (entity != null)
                {
                    FromDate = entity.FinancialYearStartDate;
                    ToDate = DateTime.Now;
                }
            }

            // Refreshes command state now that the selection and dates may have changed.
            RaiseCommandChanges();
        }

        #endregion

        #region Validation

        private void AddValidationRule()
        {
            // Valid (null) when an id is present or IsAllEntity is true; the error appears only
            // when the id is blank and all-entity mode is off.
            AddPropertyValidation(() => AccountingCompanyId, () => !(string.IsNullOrWhiteSpace(AccountingCompanyId) && !IsAllEntity) ? null : "Entity name is missing.");
            AddPropertyValidation(() => FromDate, () =>
            {
                var message = string.Empty;
                if (!FromDate.HasValue && !FromDate.HasValue)
                    message = "From date is missing.";
                return message;
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                var message = string.Empty;
                // The order check compares only the date parts, so a ToDate earlier in the same
                // day than FromDate still passes.
                if (!ToDate.HasValue && !ToDate.HasValue)
                    message = "To date is missing.";
                else if (FromDate.HasValue && ToDate.HasValue && ToDate.Value.Date < FromDate.Value.Date)
                    message = "To Date should be greater than or equal to From Date.";
                return message;
            });
        }

        #endregion

        #region Commands

        public void Print()
        {
            // Nothing is sent while any registered rule fails.
            if (Validate())
            {
                // The returned tasks are discarded; each print method catches its own exceptions
                // and shows its own alert.
                if (IsAllEntity)
                    _ = PrintMultiEntityAsyn();
                else
                    _ = PrintAsync();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Print multi entity unbalance journal
        /// </summary>
        private async Task PrintMultiEntityAsyn()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // A null CoyId is what distinguishes the all-entity request from the single-entity
            // one.
            var request = new EntityUnbalanceJournalRequest()
            {
                CoyId = null,
                FromDate = FromDate,
                ToDate = ToDate
            };
            // Cleared first so a value from an earlier print cannot produce the success alert.
            _reportRequestMultipleEntity = null;
            try
            {
                // Cancellation and any other exception both leave the field null, which ends in
                // the error alert below.
                _reportRequestMultipleEntity = await VMService.DataService.SSFinanceAPI.PrintEntUnbalanceJournalReport(request, token);
            }
            catch (OperationCanceledException) { }
            catch (Exception) { _reportRequestMultipleEntity = null; }
            finally
            {
                RemoveIsBusy();
            }

            // This path never sets _reportRequestId, so ReportCreated does not match responses for
            // the all-entity request.
            if (string.IsNullOrWhiteSpace(_reportRequestMultipleEntity))
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            else
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
        }

        /// <summary>
        /// Print unbalance journal
        /// </summary>
        private async Task PrintAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Cleared so that any exit which does not assign a new id ends in the failure alert in
            // the finally block.
            _reportRequestId = null;

            #region CoreAPI version
            try
            {
                // Loads the report template for the unbalanced entity journal, whose parameters
                // are filled below.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.UnbalancedEntityJournal), token);
                if (reportRequest != null)
                {
                    // Export type is fixed to E here, unlike the general ledger dialog which lets
                    // the user choose.
                    reportRequest.ReportFormat = ReportExportTypes.E;
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        // Names are matched by substring, and each match gets a one-element list;
                        // a name containing more than one marker is set by each in turn, so the
                        // last match wins.
                        if (reportParameter.ParameterName.Contains("@COY_ID"))
                            reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                        if (reportParameter.ParameterName.Contains("@FromDate"))
                            reportParameter.ValueToSet = new List<object>() { FromDate };
                        if (reportParameter.ParameterName.Contains("@ToDate"))
                            reportParameter.ValueToSet = new List<object>() { ToDate };
                    }

                    // The busy count is raised only on the request path; the finally block lowers
                    // it.
                    AddIsBusy();
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");

            }
            catch (OperationCanceledException) { }
            catch (Exception) { _reportRequestId = null; }
            finally
            {
                RemoveIsBusy();
                // Runs in finally, so it also runs after the "No details found." alert and after a
                // cancellation; _reportRequestId is cleared when the print starts, so both end in
                // the failure message.
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                else
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
            }
            #endregion
        }

        /// <summary>
        /// Response received from CMQ.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportResponse)
        {
            // A null response or one for another request is ignored.
            if (reportResponse != null && string.Equals(reportResponse.ResponseId, _reportRequestId))
            {
                // Lowers the busy count once the matching response arrives.
                RemoveIsBusy();
                if (reportResponse.IsSuccess)
                    VMService.DialogService.AlertOnUI(MessageType.Information, "The Unbalance Journal report has been downloaded successfully");
                else
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The Unbalance Journal report has failed");
            }
        }

        /// <summary>
        /// Runs on every change of IsAllEntity, in either direction.
        /// </summary>
        public void OnIsAllEntityChange()
        {
            // Clearing the selection is skipped when the lookup is not built yet or nothing is
            // selected.
            if (AccountingCompanyLookup != null && AccountingCompanyLookup.SelectedItem != null)
                AccountingCompanyLookup.SelectedItem = null;

            // Both dates are cleared, so validation fails until the user enters them again.
            FromDate = null;
            ToDate = null;
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // cleanup resources
            // Unsubscribe CMQ response.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= new EventHandler<CustomQueueResponse>(ReportCreated);

            // Only the company lookup is cleaned up and released; the command is simply dropped.
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

            _printCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
