/*
 * Drives the VAT accounting start screen: a search view model holds the criteria, and four ledger
 * and listing tabs show results once a valid search runs. Search validates the criteria, marks
 * them as searched, shows the tabs and refreshes them with the criteria as the parameter. The
 * dry-run command needs a completed search; it sends the selected companies, month, excluded GL
 * ids and accounts to the finance API and keeps the returned request id. A messenger message
 * announces that id, and the queue-response handler reacts only to responses carrying it. The
 * constructor subscribes that handler, and Cleanup removes it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using Microsoft.Win32;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Common;
using System.IO;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselVatAccounting
{
    public class VesselVatAccountingStartViewModel : BaseNavigationViewModel
    {
        private INavigationChildCollection _items;
        /// <summary>
        /// Backing field of VatReportingSearchRequest; Cleanup uses it directly to clean up and
        /// drop the search view model.
        /// </summary>
        private VesselVatAccountingSearchViewModel   _vatReportingSearchRequestl;
        private bool _isTabsVisible;
        /// <summary>
        /// Set in Initialise from the batch job status security key's permission.
        /// </summary>
        private bool _isVatDryRunVisible;

        public INavigationChildCollection Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        public VesselVatAccountingSearchViewModel VatReportingSearchRequest
        {
            get { return _vatReportingSearchRequestl; }
            set { Set(() => VatReportingSearchRequest, ref _vatReportingSearchRequestl, value); }
        }

        public bool IsTabsVisible
        {
            get { return _isTabsVisible; }
            set { Set(() => IsTabsVisible, ref _isTabsVisible, value); }
        }

        public bool IsVatDryRunVisible
        {
            get { return _isVatDryRunVisible; }
            set { Set(() => IsVatDryRunVisible, ref _isVatDryRunVisible, value); }
        }

        /// <summary>
        /// Holds only the latest request id; each new request overwrites it, so responses to
        /// earlier requests stop matching in the handler.
        /// </summary>
        private string _reportRequestId = "";

        public VesselVatAccountingStartViewModel()
            : base(
                "VAT Accounting",
                "VAT Accounting",
                new ResourceIcon("RecentVouchersGeometry"))
        {
            // The subscription lasts until Cleanup removes it.
            var notificationService = ServiceLocator.Current.GetInstance<INotificationService>();
            notificationService.OnQueueResponseReceived += RefreshAfterQueuingProcessCompleted;
        }


        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                // Created lazily on first access; Cleanup clears the field so a later access
                // builds a new command.
                return this._searchCommand
                    ?? (this._searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        private RelayCommand _generateVatDryRunCommand;
        public RelayCommand GenerateVatDryRunCommand
        {
            get
            {
                return this._generateVatDryRunCommand
                    ?? (this._generateVatDryRunCommand = new RelayCommand(GenerateVatDryRun, CanGenerateVatDryRun));
            }
        }

        private RelayCommand _vatReportBatchStatusCommand;
        public RelayCommand VatReportBatchStatusCommand
        {
            get
            {
                return this._vatReportBatchStatusCommand
                    ?? (this._vatReportBatchStatusCommand = new RelayCommand(VatReportBatchStatus));
            }
        }

        protected override void Initialise()
        {
            // Re-read on every Initialise, so a permission change shows on the next
            // initialisation.
            IsVatDryRunVisible = VMService.ModuleService.GetSecurityKey("AccountMaintenance", Constants.VesselVatReportHangfireBatchJobStatusSecurityKey).Permission;

            // An existing search view model is kept, so criteria already entered survive a
            // re-initialisation, while the tabs below are rebuilt. RaiseCommandChanges is passed
            // so the search view model can trigger command re-evaluation.
            if (VatReportingSearchRequest == null)
            {
                VatReportingSearchRequest = new VesselVatAccountingSearchViewModel(NavigationContext, RaiseCommandChanges);
            }

            Items = GetTabItems();
        }

        protected override void Refresh(object parameter)
        {
            // Refresh does nothing before Initialise has built the tabs; otherwise the parameter
            // goes to the tab collection.
            if (Items != null)
            {
                Items.Refresh(parameter);
            }
        }


        private INavigationChildCollection GetTabItems()
        {
            // The purchase ledger tab starts selected.
            var tabs = new List<TabItemViewModel>
            {
                new VesselPurchaseLedgerTabViewModel(NavigationContext) { IsSelected = true },
                new VesselSalesLedgerTabViewModel(NavigationContext),       
                new VesselGeneralLedgerTabViewModel(NavigationContext),     
                new VesselCompanyListingTabViewModel(NavigationContext)
            };

            return new TabCollectionViewModel(NavigationContext, tabs.ToArray());
        }

        private bool CanSearch()
        {
            return true;
        }

        private void Search()
        {
            // If validation fails nothing changes: IsSearch stays as it was and the tabs keep
            // their visibility.
            if (VatReportingSearchRequest != null && VatReportingSearchRequest.Validate())
            {
                VatReportingSearchRequest.IsSearch = true;
                // Runs after IsSearch is set so commands are re-queried against the searched
                // state.
                RaiseCommandChanges();
                IsTabsVisible = true;
                // Passing the search view model lets each tab read the current criteria.
                Refresh(VatReportingSearchRequest);
            }

        }

        private void VatReportBatchStatus()
        {
            // Opens the batch status dialog for this navigation context.
            VMService.ModuleNavigationService.AccountMaintenance.VesVatReportBatchStatusDialogView(NavigationContext);
        }

        private async void GenerateVatDryRun()
        {
            // A dry run is refused with an alert unless IsSearch is set; CanGenerateVatDryRun
            // already ensures the search view model exists here.
            if (!VatReportingSearchRequest.IsSearch)
            {
                VMService.DialogService.AlertOnUI(MessageType.Exception, "There is changed in search parameters, please search first and then generate VAT.");
                return;
            }
            // false marks the request as a dry run rather than a commit.
            await InitiateVATReportRequest(false);
        }

        /// <summary>
        /// Check if user can execute the generate VAT dry run command.
        /// </summary>
        /// <returns>Returns true if user can execute the generate VAT dry run command.</returns>
        private bool CanGenerateVatDryRun()
        {
            return VatReportingSearchRequest != null;
        }

        private async Task InitiateVATReportRequest(bool isCommit)
        {
            // Any token from an earlier call is released before this request gets its own.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                AddIsBusy();
                var api = VMService.DataService.SSFinanceAPI;
                GenerateVatReportRequest request = new GenerateVatReportRequest();
                // Only selected companies count; with three listed and two selected, two CoyIds
                // are sent.
                request.AccountingCompanyIds = VatReportingSearchRequest.CompanyList.Where(y =>y.IsSelected).Select(x => x.Entity.CoyId).ToList();
                request.ReportMonth = VatReportingSearchRequest.MonthDate.Value;
                // A null exclusion list becomes an empty one, so the request never carries null
                // there.
                request.ExcludedGlIds = VatReportingSearchRequest.ExcludedGlIds ?? new List<string>();
                request.AccountCodes = VatReportingSearchRequest.AccountList.Where(y => y.IsSelected).Select(x => x.Entity.Identifier).ToList();
                request.IsCommit = isCommit;


                // The returned id is stored before checking it, so the handler can match the later
                // queue response.
                _reportRequestId = await api.RunVesConsVatReport(request, token);
               
                // A null or whitespace id is treated as a failed request.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "A request for generating report has been initiated.");
                    // Announced only when an id came back.
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Exception, "The request could not be completed. Please try again.");
                }

            }
            catch (OperationCanceledException)
            {
                //Do not show any error.
            }
            catch (Exception)
            {
                // Any other failure, from building the request or from the API call, gets the same
                // generic alert.
                VMService.DialogService.AlertOnUI(MessageType.Exception, "The request could not be completed. Please try again.");
            }
            finally
            {
                // Always runs, so the busy count added above is removed even after an exception or
                // cancellation.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// This is triggered only after the backgorund process is completed which is initiated before with queue id.
        /// </summary>
        /// <param name="sender">Object where event is triggered.</param>
        /// <param name="response">Data object in the form of CustomQueueResponse</param>
        private void RefreshAfterQueuingProcessCompleted(object sender, CustomQueueResponse response)
        {
            // Null responses and responses for other ids are ignored.
            if (response != null && string.Equals(response.ResponseId, _reportRequestId))
            {
                if (response.IsSuccess)
                {
                    if (!string.IsNullOrWhiteSpace(response.MessageContent))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, response.MessageContent);
                    }
                    // The file is opened only if the path is non-blank and exists; Process.Start
                    // opens it with its associated application.
                    if (!string.IsNullOrWhiteSpace(response.FilePath) && File.Exists(response.FilePath))
                    {
                        System.Diagnostics.Process.Start(response.FilePath);
                    }
                }
                else
                {
                    // A failed response with no message content shows nothing.
                    if (!string.IsNullOrWhiteSpace(response.MessageContent))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Exception, response.MessageContent);
                    }
                }
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            var messageData = new CustomQueueRequest();
            // The request id ties the message to the later queue response; the flags ask for the
            // downloaded file to be opened and a message shown.
            messageData.RequestId = reportRequestId;
            messageData.OpenDownloadedFile = true;
            messageData.ShowFileDownloadedMessage = true;
            messageData.SuccessMessage = "Report generated successfully.";
            // The message carries this navigation context's ID along with the request data.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(messageData, ChangeTypes.Add, NavigationContext.ID));
        }

        public override void RaiseCommandChanges()
        {
            // The command is created lazily, so its field may still be null here.
            if (_generateVatDryRunCommand != null)
            { _generateVatDryRunCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Unsubscribing here stops the notification service from keeping this view model alive
            // and calling the handler after cleanup.
            var notificationService = ServiceLocator.Current.GetInstance<INotificationService>();
            notificationService.OnQueueResponseReceived -= RefreshAfterQueuingProcessCompleted;

            if (_vatReportingSearchRequestl != null)
            {
                _vatReportingSearchRequestl.Cleanup();
                _vatReportingSearchRequestl = null;
            }
            // Nulling the command fields makes any later access create fresh commands; base
            // cleanup runs last.
            _vatReportBatchStatusCommand = null;
            _searchCommand = null;
            _generateVatDryRunCommand = null;
            base.Cleanup();
        }
    }
}
