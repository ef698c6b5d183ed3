/*
 * Backs a dialog that queues the commitments listing report for one vessel's accounting company as
 * at a chosen date. Refresh builds the vessel lookup and validation rules and sets defaults.
 * Choosing a vessel copies its accounting company id and, asynchronously, fetches company details
 * that decide whether the PO-not-yet-received option is shown. PrintCommand runs Print, which
 * validates and starts PrintAsync without awaiting it. PrintAsync picks a report template from the
 * ordering and format flags, fills its parameters from the dialog's state, queues the request and
 * notifies listeners through the default messenger, bracketing each async call with AddIsBusy and
 * RemoveIsBusy.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountMaintenance.ViewModel;
using EvraTo.Contracts.Custom.Accounts;



using System.Threading.Tasks;
using System.Linq.Expressions;
using System.Linq;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class CommitmentsListingDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields
        /// <summary>
        /// Created by InitialiseLookup on each Refresh, so outside design mode it is null until the
        /// dialog is refreshed; its selection callback is what fills AccountingCompanyId.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookupControl;
        private DateTime? _commitmentDate;
        /// <summary>
        /// Null when no vessel, or a vessel without a company id, is selected; the validation rule
        /// reports that as a missing vessel name.
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// Chooses between the account-sequence templates and the plain listing templates in
        /// PrintAsync; Refresh sets it to true.
        /// </summary>
        private bool _isAccountSeq;
        private bool _isIncludePONotYetReceived;
        private bool _isIncludePONotYetReceivedVisible;
        /// <summary>
        /// The three format flags are read as a set. PrintAsync chooses the template by checking
        /// Excel first, then PDF or Word, but sets the export format by checking PDF first, then
        /// Excel, else Word, so the two agree only when exactly one flag is on. With none on, no
        /// template is fetched and the user sees No details found.
        /// </summary>
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        private RelayCommand _printCommand;
        #endregion

        #region Properties
        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public DateTime? CommitmentDate
        {
            get { return _commitmentDate; }
            set { Set(() => CommitmentDate, ref _commitmentDate, value); }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public bool IsAccountSeq
        {
            get { return _isAccountSeq; }
            set { Set(() => IsAccountSeq, ref _isAccountSeq, value); }
        }

        public bool IsIncludePONotYetReceived
        {
            get { return _isIncludePONotYetReceived; }
            set { Set(() => IsIncludePONotYetReceived, ref _isIncludePONotYetReceived, value); }
        }

        public bool IsIncludePONotYetReceivedVisible
        {
            get { return _isIncludePONotYetReceivedVisible; }
            set
            {
                // Set returns true only when the value differs, so any real change in visibility
                // also clears the option, and a hidden option cannot still be sent as 1 in the
                // @iPOReceivedOnly parameter.
                if (Set(() => IsIncludePONotYetReceivedVisible, ref _isIncludePONotYetReceivedVisible, value))
                {
                    //If Is IncludePONotYetReceived Visibilty is changed
                    IsIncludePONotYetReceived = false;
                }
            }
        }

        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }

        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        public bool IsWord
        {
            get { return _isWord; }
            set { Set(() => IsWord, ref _isWord, value); }
        }

        public RelayCommand PrintCommand
        {
            get
            {
                // Created lazily on first read; Cleanup nulls the field, so a later read would
                // build a fresh command.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        #endregion

        #region Private Properties
        /// <summary>
        /// Holds the id returned by the last InitiateReportRequest call; a null or whitespace value
        /// is treated as a failed request.
        /// </summary>
        private string ReportRequestId { get; set; }
        #endregion

        #region Constructors
        public CommitmentsListingDialogViewModel()
            : base("Commitments Listing", "Commitments Listing")
        {
            // In the designer, a sample vessel, date and flags are set directly so the view
            // renders without a navigation context or any service call.
            if (IsInDesignMode)
            {
                VesselLookupControl = new VesselLookupControlViewModel(Framework.Common.Services.Default.NavigationContext.DesignContext(), null) { SelectedItem = new BaseScrollItem<Framework.Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper>() { Entity = new Framework.Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper(new EvraTo.DataServices.Shared.Contracts.Common.ManagementVesselDetail() { VesselId = "Glas001", VesselName = "Lady Astrid", AccountingCompanyId = "1001" }) } };
                CommitmentDate = DateTime.Now;
                IsAccountSeq = true;
                IsPDF = true;
            }
        }
        #endregion Constructor

        #region Overriden Methods
        /// <summary>
        /// Default Method called while opening Dialog
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
            // The lookup and its validation rules are rebuilt on every Refresh, replacing the
            // previous lookup instance.
            InitialiseLookup();

            IsAccountSeq = true;
            IsPDF = true;
            // The default as-at date is the last day of the previous month: the first of the
            // current month minus one day, so a run on any day in January yields the 31st of
            // December of the year before.
            DateTime today = DateTime.Today;
            DateTime firstOfThisMonth = new DateTime(today.Year, today.Month, 1);
            CommitmentDate = firstOfThisMonth.AddDays(-1);
            base.Refresh(parameter);
        }
        #endregion Overriden Methods

        #region Private Methods

        /// <summary>
        /// Initialises the lookup.
        /// </summary>
        private void InitialiseLookup()
        {
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControlSelectedItemChanged);
            AddValidationRules();
        }

        /// <summary>
        /// Adds the validation rules.
        /// </summary>
        private void AddValidationRules()
        {
            // Both rules are checked by Validate in Print; the company id is filled only from the
            // vessel selection, so a null or whitespace id fails with the vessel message.
            AddPropertyValidation<string>(() => AccountingCompanyId, () =>
            {
                return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null;
            });

            AddPropertyValidation<DateTime?>(() => CommitmentDate, () =>
            {
                return CommitmentDate.HasValue && CommitmentDate.HasValue ? null : "As at date is missing.";
            });
        }

        /// <summary>
        /// Handles the SelectedItemChanged event of Vessel lookup control.
        /// </summary>
        /// <param name="selectedVessel">The selected vessel.</param>
        private void VesselLookupControlSelectedItemChanged(BaseScrollItem<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper> selectedVessel)
        {
            // Any missing link (no item, no entity, blank company id) gives null, which makes the
            // lookup call below do nothing and leaves the PO option's visibility as it was.
            AccountingCompanyId = (selectedVessel == null || selectedVessel.Entity == null || string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId)) ? null : selectedVessel.Entity.AccountingCompanyId;
            //Get Account company Additional Info Async
            GetAccountCompanyAdditionalInfo(AccountingCompanyId);
        }

        /// <summary>
        /// Called to Get the account company Additional Info
        /// </summary>
        /// <param name="coyId"></param>
        private async void GetAccountCompanyAdditionalInfo(string coyId)
        {
            // info stays null on a blank id or a cancelled call, and in both cases the visibility
            // flag is not touched.
            AccountingCompanyDetail info = null;
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                // Busy is raised before the call and lowered in finally, so the indicator is
                // cleared even when the call is cancelled.
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                try
                {
                    info = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, GetCurrentCancellationToken());
                }
                catch (System.OperationCanceledException)
                {
                    //Do Nothing about it.
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (info != null)
                {
                    // Shows the PO option only when the company reports POReceivedOnly; through
                    // the visibility setter, a change here also resets the option to false.
                    IsIncludePONotYetReceivedVisible = info.POReceivedOnly;
                }
            }
        }

        /// <summary>
        /// Print Report
        /// </summary>
        public void Print()
        {
            if (Validate())
            {
                // The task is not awaited, so Print returns at once, and the busy indicator,
                // alerts and messenger carry the outcome.
                Task printTask = PrintAsync();
            }
        }

        /// <summary>
        /// Print Report Method to call Async
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task PrintAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // One token covers both the template lookup and the request submission below.
            var token = CreateCurrentCancelationToken();

            try
            {
                reportRequest = null;
                if (IsAccountSeq)
                {
                    if (IsExcel)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.CommitmentAcctSeqListingExcel.GetKeyValue(), token);
                    }
                    else if (IsPDF || IsWord)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.CommitmentAcctSeqListingPDF.GetKeyValue(), token);
                    }
                    // FriendlyFileName is set only on a template that was found; a null result
                    // falls through to the No details found alert.
                    if (reportRequest != null)
                    {
                        reportRequest.FriendlyFileName = "Commitment Account Sequence Report";
                    }
                }
                else
                {
                    if (IsExcel)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.CommitmentListingExcel.GetKeyValue(), token);
                    }
                    else if (IsPDF || IsWord)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.CommitmentListingPDF.GetKeyValue(), token);
                    }
                    if (reportRequest != null)
                    {
                        reportRequest.FriendlyFileName = "Commitment Listing Report";
                    }
                }
            }
            catch (System.OperationCanceledException)
            {
                //Do Nothing about it.
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled template lookup also leaves reportRequest null and ends in the error
            // alert.
            if (reportRequest != null)
            {
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : (IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word);
                // Parameters are matched by a substring of their name, so every parameter whose
                // name contains a marker gets that value, and parameters that match none keep what
                // the template returned. Unposted items are fixed to 0, the fleet id to an empty
                // string and the PO option to 1 or 0; for example, a checked option sends 1.
                foreach (Contracts.DtoClasses.ReportLightTypes.ReportParameter p in reportRequest.ReportParameters)
                {
                    if (p.ParameterName.Contains("@sCompany"))
                    {
                        p.ValueToSet = new List<object>() { AccountingCompanyId };
                    }
                    if (p.ParameterName.Contains("@sShortDate"))
                    {
                        p.ValueToSet = new List<object>() { CommitmentDate };
                    }
                    if (p.ParameterName.Contains("@iIncludeUnPosted"))
                    {
                        p.ValueToSet = new List<object>() { 0 };
                    }
                    if (p.ParameterName.Contains("@FLEET_ID"))
                    {
                        p.ValueToSet = new List<object>() { string.Empty };
                    }
                    if (p.ParameterName.Contains("@iPOReceivedOnly"))
                    {
                        p.ValueToSet = new List<object>() { (IsIncludePONotYetReceived ? 1 : 0) };
                    }
                }
                // The submission gets its own busy bracket because the first one was already
                // released in the finally above.
                AddIsBusy();
                try
                {
                    ReportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (System.OperationCanceledException)
                {
                    //Do nothing about it
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(ReportRequestId))
                {
                    // Only a non-blank id is announced as queued and passed on, so listeners of
                    // the message always receive an id to track.
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    SendRequestMessenger(ReportRequestId);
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

        /// <summary>
        /// Send Request msg to core module
        /// </summary>
        /// <param name="reportRequestId"></param>
        private void SendRequestMessenger(string reportRequestId)
        {
            // The request asks the receiver to open the downloaded file and show the success text.
            // The message is tagged with this dialog's NavigationContext.ID and goes out on the
            // default messenger to whoever is registered for it.
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";
            EntityChangedMessage<CustomQueueRequest> msg = new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.ListingContentChanged, NavigationContext.ID);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(msg);
        }
        #endregion

        /// <summary>
        /// Cleans up.
        /// </summary>
        public override void Cleanup()
        {
            #region Remove Children

            // The child lookup is cleaned up and released before base.Cleanup. The field is used
            // directly, so no change notification is raised during teardown.
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            #endregion Remove Children

            //Remove Command Object Referneces
            _printCommand = null;

            //Base Clean up
            base.Cleanup();
        }
    }
}
