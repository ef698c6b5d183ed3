/*
 * Loads and shows the details of one crew invoice on a "DETAILS" tab. Refresh passes the selected
 * header to GetData, which cancels any earlier request and clears InvoiceHeader. It then fetches
 * the full header with its detail lines by company id and voucher number, and derives the crew
 * name, payrun visibility and the parameter's header id. Back in Refresh, the amount properties
 * are re-announced and each detail line is wrapped for display. The download command is
 * re-evaluated last, so it is enabled only when the loaded header has a document id. Cleanup
 * releases the wrappers and drops the header and command.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    public class CrewInvoiceDetailTabViewModel : TabItemViewModel<CrewInvoiceHeader>
    {
        #region Fields

        CrewInvoiceHeader _invoiceHeader;
        SpecialisedObservableCollection<InvoiceDetailWrapper> _invoiceDetails;
        bool _isPayrunVisible;
        string _crewFullName;
        RelayCommand _downloadDocumentCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Computed from InvoiceHeader and 0 when no header is loaded or Amount is null; it has no
        /// setter, so bindings update only when RaisePropertyChanged is called for it, as Refresh
        /// and the design constructor do.
        /// </summary>
        public decimal InvoiceAmount { get => InvoiceHeader != null && InvoiceHeader.Amount.HasValue ? InvoiceHeader.Amount.Value : 0.00m; }

        public decimal InvoiceAmountFunctional { get => InvoiceHeader != null && InvoiceHeader.FunctionalAmount.HasValue ? InvoiceHeader.FunctionalAmount.Value : 0.00m; }

        /// <summary>
        /// Gets or sets information about selected invoice.
        /// </summary>
        public CrewInvoiceHeader InvoiceHeader
        {
            get
            {
                return _invoiceHeader;
            }

            set
            {
                Set(() => InvoiceHeader, ref _invoiceHeader, value);
            }
        }

        /// <summary>
        /// Gets or sets invoice details.
        /// </summary>
        public SpecialisedObservableCollection<InvoiceDetailWrapper> InvoiceDetails
        {
            get
            {
                return _invoiceDetails;
            }

            set
            {
                Set(() => InvoiceDetails, ref _invoiceDetails, value);
            }
        }

        public bool IsPayrunVisible
        {
            get { return _isPayrunVisible; }
            set { Set(() => IsPayrunVisible, ref _isPayrunVisible, value); }
        }
        

        public string CrewFullName
        {
            get
            {
                return _crewFullName;
            }

            set
            {
                Set(() => CrewFullName, ref _crewFullName, value);
            }
        }

        public RelayCommand DownloadDocumentCommand
        {
            get
            {
                // Created lazily on first read; RaiseCommandChanges skips notification while it is
                // still null, and reading it after Cleanup builds a fresh command.
                return _downloadDocumentCommand ?? (_downloadDocumentCommand = new RelayCommand(this.DownloadDocument, this.CanDownloadDocument));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Design-time constructor: outside design mode it leaves everything empty; in the designer
        /// it shows a sample header with two detail lines whose amounts cancel out.
        /// </summary>
        public CrewInvoiceDetailTabViewModel()
            : base(NavigationContext.DesignContext(), "DETAILS", false)
        {
            if (this.IsInDesignMode)
            {
                InvoiceHeader = new CrewInvoiceHeader
                {
                    AccountingCompanyID = "TQAH",
                    AccountingCompanyName = "Tqah company",
                    Amount = -89.767m,
                    FunctionalAmount = -767.787m,
                    FunctionalCurrency = "USD",
                    CreatedByUserName = "Alex Sample",
                    Currency = "GBP",
                    InvoiceDate = new DateTime(2016, 6, 17),
                    InvoiceDueDate = new DateTime(2016, 6, 27),
                    PaidActualDate = new DateTime(2016, 6, 25),
                    PaidDate = new DateTime(2016, 6, 24),
                    PostedActualDate = new DateTime(2016, 6, 28),
                    PostedDate = new DateTime(2016, 6, 29),
                    RecordedActualDate = new DateTime(2016, 6, 30),
                    RecordedDate = new DateTime(2016, 7, 4),
                    InvoiceNumber = "7887979",
                    VoucherNumber = "7686868686",
                    VoucherOrigin = "Test",
                    Status = "Pending",
                    VoucherType = "RTYU",
                    Details = new List<InvDetail>
                        {
                        new InvDetail {AccountId = "686868686", Amount = 8987.7879m, AmountBase = 687.87697m, AuxiliaryCount = 4, Currency = "AED", Reference = "reference test", Text="Test approval" },
                        new InvDetail {AccountId = "532578909", Amount = -8987.7879m, AmountBase = -687.87697m, AuxiliaryCount = 2, Currency = "AED", Reference = "reference test", Text="Test approval" }
                    }
                };

                // Design data always uses the description of JournalType.S, whereas Refresh takes
                // the description from the loaded header.
                InvoiceDetails = new SpecialisedObservableCollection<InvoiceDetailWrapper>(InvoiceHeader.Details.Select(invdet => new InvoiceDetailWrapper(invdet, this.NavigationContext, EnumsHelper.GetDescription(JournalType.S))));
                RaisePropertyChanged(() => this.InvoiceAmount);
                RaisePropertyChanged(() => this.InvoiceAmountFunctional);
            }
        }

        public CrewInvoiceDetailTabViewModel(INavigationContext context) : base(context, "DETAILS", false)
        {

        }

        #endregion


        #region Methods

        /// <summary>
        /// Being async void, Refresh returns to its caller before the fetch finishes, so callers
        /// cannot wait for the tab to be filled. A null parameter only re-evaluates the command. If
        /// the fetch is cancelled or returns null, InvoiceHeader stays null and InvoiceDetails is
        /// not replaced.
        /// </summary>
        public override async void Refresh(CrewInvoiceHeader parameter)
        {
            if (parameter != null)
            {
                await GetData(parameter);

                if (InvoiceHeader != null)
                {
                    RaisePropertyChanged(() => InvoiceAmount);
                    RaisePropertyChanged(() => InvoiceAmountFunctional);
                    if (InvoiceHeader.Details != null)
                    {
                        InvoiceDetails = new SpecialisedObservableCollection<InvoiceDetailWrapper>(
                                InvoiceHeader.Details.Select(
                                invdet => new InvoiceDetailWrapper(invdet, this.NavigationContext, InvoiceHeader.JournalTypeDescription)
                                ));
                    }
                }

            }

            // Runs after the load, or straight away for a null parameter, so the download button's
            // enabled state follows whatever header is now loaded.
            RaiseCommandChanges();
        }

        private async Task GetData(CrewInvoiceHeader invoiceHeader)
        {
            this.AddIsBusy();
            // GetInvoiceDocument uses the same release-and-create pair, so starting a load and
            // starting a download each release the token currently held by the other.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            // Cleared before the await so bindings and CanDownloadDocument see no header while
            // loading, and it remains null if the request is cancelled.
            InvoiceHeader = null;
            try
            {
                InvoiceHeader = await this.VMService.DataService.AccountsServiceCoreAPI.GetCrewInvoiceHeaderWithDetails(new GetCrewInvoiceHeaderWithDetailsRequest
                {
                    AccountingCompanyId = invoiceHeader.AccountingCompanyID,
                    VoucherNumber = invoiceHeader.VoucherNumber
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // In finally so every AddIsBusy is matched, whether the call succeeds, is
                // cancelled or throws.
                this.RemoveIsBusy();
            }
            
            if (this.InvoiceHeader != null)
            {
                // Surname first, then middle name, then forename, each skipped when blank. For
                // example, "Smith", " " and "John" give "Smith John"; a blank forename leaves a
                // trailing space, as in "Smith ".
                CrewFullName = (!String.IsNullOrWhiteSpace(this.InvoiceHeader.CrewSurname) ? this.InvoiceHeader.CrewSurname + " " : string.Empty)
                                + (!String.IsNullOrWhiteSpace(this.InvoiceHeader.CrewMiddleName) ? this.InvoiceHeader.CrewMiddleName + " " : string.Empty)
                                + (!String.IsNullOrWhiteSpace(this.InvoiceHeader.CrewForeName) ? this.InvoiceHeader.CrewForeName : string.Empty);

                // StatusCode is turned into text, mapped by EnumsHelper to an InvoiceStatus item
                // name, and parsed; Enum.Parse throws if the mapped text is not a member name.
                var status = (InvoiceStatus)Enum.Parse(typeof(InvoiceStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(InvoiceStatus), this.InvoiceHeader.StatusCode.ToString()));

                // The payrun section is visible only for Reconciled or Sent invoices and hidden
                // for every other status.
                this.IsPayrunVisible = status == InvoiceStatus.Reconciled || status == InvoiceStatus.Sent ? true : false;

                // Copies the loaded header id into the tab's parameter only when it is missing, so
                // an id the caller supplied is never overwritten.
                if (this.Parameter.InvoiceHeaderId == null)
                {
                    this.Parameter.InvoiceHeaderId = InvoiceHeader.InvoiceHeaderId;
                }
            }
        }

        private void RaiseCommandChanges()
        {
            if (_downloadDocumentCommand != null)
            {
                this._downloadDocumentCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanDownloadDocument()
        {
            // True only once a header is loaded and it carries a non-empty InvoiceDocumentId.
            return this.InvoiceHeader != null && !String.IsNullOrEmpty(this.InvoiceHeader.InvoiceDocumentId);
        }

        private void DownloadDocument()
        {
            // The returned task is not awaited, so the command returns at once while the download
            // runs in the background.
            var task = this.GetInvoiceDocument(InvoiceHeader);
        }

        private async Task GetInvoiceDocument(CrewInvoiceHeader invoice)
        {
            if (invoice != null)
            {
                this.AddIsBusy();
                try
                {
                    this.ReleaseCurrentCancelationToken();
                    var cancelToken = this.CreateCurrentCancelationToken();
                    ProgressIndicator progress = new ProgressIndicator();
                    var path = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new Framework.Common.Model.DocumentAPI.DownloadInvoiceDocumentRequest
                    {
                        CoyId = invoice.AccountingCompanyID,
                        InhVoucher = invoice.VoucherNumber
                    }, null, cancelToken);
                    if (!String.IsNullOrWhiteSpace(path))
                    {
                        // Hands the downloaded file path to the operating system, which opens it
                        // with the default program for its type; a blank path opens nothing.
                        System.Diagnostics.Process.Start(path);
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }
        
        /// <summary>
        /// The wrapped items are cleaned up before the collection itself, then all fields are
        /// nulled so the tab holds no invoice data.
        /// </summary>
        public override void Cleanup()
        {
            if (_invoiceDetails != null)
            {
                _invoiceDetails.CleanupItems();
                _invoiceDetails.Cleanup();
                _invoiceDetails = null;
            }

            _invoiceHeader = null;
            _downloadDocumentCommand = null;
        }

        #endregion

    }
}
