/*
 * Drives the selection and regeneration of sales invoice documents in a two-level list: a company
 * row owns child rows, one per invoice, built from the list passed to its constructor. Ticking an
 * invoice calls back to its company, which recomputes IsSelectAllInv; deselecting a company, or
 * applying select-all, pushes the value down to every invoice without triggering those callbacks.
 * The regenerate command is enabled only while at least one invoice is ticked. After a Yes
 * confirmation it sends the company's CoyId with the ticked invoice ids and the subset that
 * excludes supporting documents. A non-blank service result raises a success alert and is passed
 * to the refresh callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Plain entity for one invoice; the view model below wraps it both for the company row and for
    /// each invoice row.
    /// </summary>
    public class SalesInvToRegenerateDocResponse
    {
        public string CoyId { get; set; }

        public string InvoiceId { get; set; }

        public decimal? Amount { get; set; }

        public string CurrencyId { get; set; }

        public DateTime? InvoiceDate { get; set; }
    }

    /// <summary>
    /// One class plays both roles: a company row is built with a non-empty invoice list and holds
    /// RegenerateDocList and the refresh callback, while an invoice row is built with a null list
    /// and is used for its IsSelectInv and IsExcludeSupportingDocuments flags.
    /// </summary>
    public class SalesInvToRegenerateDocResponseViewModel :
     EvraTo.Framework.Common.ViewModel.BaseEntityWrapper<SalesInvToRegenerateDocResponse>
    {
        #region Properties

        public delegate void RefreshAfterDocGenerated(string requestId);

        public delegate void SetAllInvSelectChanged();

        /// <summary>
        /// A public delegate field rather than an event; the company row attaches its handler with
        /// += and the IsSelectInv setter invokes it on each change.
        /// </summary>
        public  SetAllInvSelectChanged SetAllInvoiceSelected;

        /// <summary>
        /// Receives the non-blank string returned by the regenerate call; the constructor attaches
        /// the caller's messenger only when a non-empty invoice list is given, so invoice rows
        /// leave it null.
        /// </summary>
        public RefreshAfterDocGenerated RefreshAfterDocIsGenerated;

        private bool _isSelected;
        /// <summary>
        ///     Gets or sets whether the company is selected.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // Runs only when Set returns true. Deselecting a company that has invoices first
                // sets IsSelectAllInv to false, so the CheckRegenerateDocInv pass clears every
                // invoice; selecting a company leaves its invoices unchanged.
                if (Set(() => this.IsSelected, ref _isSelected, value))
                {
                    if (!value && RegenerateDocList != null && RegenerateDocList.Any())
                    {
                        IsSelectAllInv = false;
                        CheckRegenerateDocInv(this);
                    }
                    RaiseCommandChanges();
                }
            }
        }

        private bool _isSelectAllInv;
        public bool IsSelectAllInv
        {
            get
            {
                return _isSelectAllInv;
            }
            set
            {
                if (Set(() => this.IsSelectAllInv, ref _isSelectAllInv, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private bool _isSelectInv;
        public bool IsSelectInv
        {
            get
            {
                return _isSelectInv;
            }
            set
            {
                // Each change notifies the parent company so it can recompute IsSelectAllInv; bulk
                // updates go through SetInvoiceSelected to skip this callback.
                if (Set(() => this.IsSelectInv, ref _isSelectInv, value))
                {
                    if (SetAllInvoiceSelected != null)
                    {
                        SetAllInvoiceSelected();
                    }
                }
            }
        }

        private int _reqInvCount;
        public int ReqInvCount
        {
            get
            {
                return _reqInvCount;
            }
            set
            {
                Set(() => this.ReqInvCount, ref _reqInvCount, value);
            }
        }

        private SpecialisedObservableCollection<SalesInvToRegenerateDocResponseViewModel> _regenerateDocList;
        /// <summary>
        /// Null on invoice rows and on a company built with a null or empty list, which is why the
        /// code below checks for null before each use.
        /// </summary>
        public SpecialisedObservableCollection<SalesInvToRegenerateDocResponseViewModel> RegenerateDocList
        {
            get { return _regenerateDocList; }
            set { Set(() => this.RegenerateDocList, ref _regenerateDocList, value); }
        }

        /// <summary>
        /// Per-invoice flag that reaches the request only for invoices whose IsSelectInv is also
        /// true.
        /// </summary>
        private bool _isExcludeSupportingDocuments;
        public bool IsExcludeSupportingDocuments
        {
            get
            {
                return _isExcludeSupportingDocuments;
            }
            set
            {
                Set(() => this.IsExcludeSupportingDocuments, ref _isExcludeSupportingDocuments, value);
            }
        }
        #endregion Properties

        #region Commands

        private RelayCommand<SalesInvToRegenerateDocResponseViewModel> _showCoyRegenerateDocReqListCommand;
        /// <summary>
        /// Set to enable the IsSelected = true in coy command
        /// </summary>
        public RelayCommand<SalesInvToRegenerateDocResponseViewModel> ShowCoyRegenerateDocReqListCommand
        {
            get { return _showCoyRegenerateDocReqListCommand ?? (_showCoyRegenerateDocReqListCommand = new RelayCommand<SalesInvToRegenerateDocResponseViewModel>(ShowCoyRegenerateDocReqList)); }
        }

        private RelayCommand<SalesInvToRegenerateDocResponseViewModel> _hideCoyRegenerateDocReqListCommand;
        /// <summary>
        /// Set to enable the IsSelected = false in coy command
        /// </summary>
        public RelayCommand<SalesInvToRegenerateDocResponseViewModel> HideCoyRegenerateDocReqListCommand
        {
            get { return _hideCoyRegenerateDocReqListCommand ?? (_hideCoyRegenerateDocReqListCommand = new RelayCommand<SalesInvToRegenerateDocResponseViewModel>(HideCoyRegenerateDocReqList)); }
        }

        private RelayCommand<SalesInvToRegenerateDocResponseViewModel> _checkRegenerateDocInvCommand;
        /// <summary>
        /// Selects or deselects all invoices of the company.
        /// </summary>
        public RelayCommand<SalesInvToRegenerateDocResponseViewModel> CheckRegenerateDocInvCommand
        {
            get { return _checkRegenerateDocInvCommand ?? (_checkRegenerateDocInvCommand = new RelayCommand<SalesInvToRegenerateDocResponseViewModel>(CheckRegenerateDocInv)); }
        }

        private RelayCommand<SalesInvToRegenerateDocResponseViewModel> _regenerateDocCommand;
        public RelayCommand<SalesInvToRegenerateDocResponseViewModel> RegenerateDocCommand
        {
            get
            {
                // CanRegenerateDocuments is re-evaluated whenever RaiseCommandChanges raises
                // CanExecuteChanged on this command.
                return _regenerateDocCommand ?? (_regenerateDocCommand =
               new RelayCommand<SalesInvToRegenerateDocResponseViewModel>(RegenerateDocuments, CanRegenerateDocuments));
            }
        }

        #endregion Commands

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the SalesInvToRegenerateDocResponseViewModel class.
        /// </summary>
        /// <param name="entity">The entity type.</param>
        /// <param name="context">The navigation context.</param>
        /// <param name="regenerateDocList">The invoices of the company.</param>
        /// <param name="sendRequestMessenger">Called after a regenerate request was sent.</param>
        /// <param name="isStartMarkingDirty">Determines if marking the instance as dirty should be started.</param>
        public SalesInvToRegenerateDocResponseViewModel(SalesInvToRegenerateDocResponse entity, INavigationContext context, List<SalesInvToRegenerateDocResponse> regenerateDocList,
            RefreshAfterDocGenerated sendRequestMessenger, bool isStartMarkingDirty) :
          base(entity, context, false, isStartMarkingDirty, true)
        {
            // Only a non-empty list builds invoice rows; each is wrapped with no list and no
            // messenger, and the company subscribes to each one's selection callback. With a null
            // or empty list, neither the rows nor the messenger are attached.
            if (regenerateDocList != null && regenerateDocList.Any())
            {
                RegenerateDocList = new SpecialisedObservableCollection<SalesInvToRegenerateDocResponseViewModel>(regenerateDocList.Select(y => new SalesInvToRegenerateDocResponseViewModel(y, this.NavigationContext, null, null, false)));
                if (RegenerateDocList != null)
                {
                    foreach (var _inv in RegenerateDocList)
                    {
                        _inv.SetAllInvoiceSelected += SetAllInvoiceSelectedOnSingleInvoiceSelection;
                    }
                }
                this.RefreshAfterDocIsGenerated += sendRequestMessenger;
            }
        }

        #endregion Constructors

        #region Methods

        public void RaiseRegenerateCommandChanges()
        {
            RaiseCommandChanges();
        }

        private bool CanRegenerateDocuments(SalesInvToRegenerateDocResponseViewModel salesInvDoc)
        {
            // Needs at least one ticked invoice: a company with three invoices and none ticked
            // cannot execute, and ticking one enables it.
            return salesInvDoc != null && salesInvDoc.Entity != null && salesInvDoc.RegenerateDocList != null && salesInvDoc.RegenerateDocList.Any(x => x.IsSelectInv);
        }


        private void RegenerateDocuments(SalesInvToRegenerateDocResponseViewModel salesInvDoc)
        {
            var parameters = new DialogParameters
            {
                Content = "Are you sure you want to regenerate document for selected invoice(s)/credit note(s)?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async (returnValue) =>
                {
                    // Only a result equal to boxed true starts the regeneration, and any other
                    // result, including null, does nothing. RegenerateDocumentsAsync is async void
                    // and is not awaited here.
                    if (Equals(returnValue, true))
                    {
                        RegenerateDocumentsAsync(salesInvDoc);
                    }
                }
            };
            VMService.DialogService.Confirm(parameters);
        }

        private async void RegenerateDocumentsAsync(SalesInvToRegenerateDocResponseViewModel salesInvDoc)
        {
            // The can-execute rule is checked again here, after confirmation, before anything is
            // sent.
            if (CanRegenerateDocuments(salesInvDoc))
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                // Example: A ticked with exclude set, B ticked, C unticked with exclude set gives
                // InvoiceIds [A, B] and InvoiceIdsForExcludeSupportingDocs [A].
                RegenerateSalesInvoiceDocumentRequest regenerateRequest = new RegenerateSalesInvoiceDocumentRequest()
                {
                    AccountingCompanyId = salesInvDoc.Entity.CoyId,
                    InvoiceIds = salesInvDoc.RegenerateDocList.Where(y => y.IsSelectInv).Select(x => x.Entity.InvoiceId).ToList(),
                    InvoiceIdsForExcludeSupportingDocs = salesInvDoc.RegenerateDocList.Where(y => y.IsSelectInv && y.IsExcludeSupportingDocuments).Select(x => x.Entity.InvoiceId).ToList()
                };

                AddIsBusy();
                string regenerateresult = null;
                // A cancelled call is swallowed and leaves regenerateresult null, so the failure
                // alert below is shown; the finally block makes RemoveIsBusy balance AddIsBusy on
                // every path.
                try
                {
                    regenerateresult =
                   await VMService.DataService.AccountsServiceCoreAPI.RegenerateEntSalesDocument(
                           regenerateRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (!String.IsNullOrWhiteSpace(regenerateresult))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Sales invoice regenerate document request successfully sent for processing.");
                    // Invokes this instance's delegate, not salesInvDoc's, passing the string the
                    // service returned.
                    if (RefreshAfterDocIsGenerated != null)
                    {
                        RefreshAfterDocIsGenerated(regenerateresult);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Sales invoice regenerate document request failed.");
                }
            }
        }

        /// <summary>
        /// The company attaches this handler to each invoice row. All() returns true on an empty
        /// sequence, so the Any() guard keeps a null or empty list at false. Example: with three
        /// invoices, two ticked leaves IsSelectAllInv false; ticking the third sets it true.
        /// </summary>
        private void SetAllInvoiceSelectedOnSingleInvoiceSelection()
        {
            if (RegenerateDocList != null && RegenerateDocList.Any())
            {
                if (RegenerateDocList.All(x => x.IsSelectInv))
                {
                    IsSelectAllInv = true;
                }
                else
                {
                    IsSelectAllInv = false;
                }
            }
            else
            {
                IsSelectAllInv = false;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Handler to enable the IsSelected = true in coy command
        /// </summary>
        private void ShowCoyRegenerateDocReqList(SalesInvToRegenerateDocResponseViewModel selectedCoy)
        {
            if (selectedCoy != null)
            {
                selectedCoy.IsSelected = true;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Handler to enable the IsSelected = false in coy command
        /// </summary>
        private void HideCoyRegenerateDocReqList(SalesInvToRegenerateDocResponseViewModel selectedCoy)
        {
            if (selectedCoy != null)
            {
                // On a company with invoices, setting false also deselects all of them through the
                // IsSelected setter.
                selectedCoy.IsSelected = false;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        ///     Selects or deselects all child items based on the specified company.
        /// </summary>
        /// <param name="selectedCoy">The selected company.</param>
        private void CheckRegenerateDocInv(SalesInvToRegenerateDocResponseViewModel selectedCoy)
        {
            // IsSelectAllInv is read on every pass of the loop, so it must not change while the
            // loop runs.
            if (selectedCoy != null && selectedCoy.RegenerateDocList != null && selectedCoy.RegenerateDocList.Any())
            {
                foreach (var _item in selectedCoy.RegenerateDocList)
                {
                    // This bypasses the IsSelectInv setter so no invoice calls back mid-loop;
                    // through the setter, selecting the first of three invoices would recompute
                    // IsSelectAllInv as false, and the remaining two would then be deselected.
                    _item.SetInvoiceSelected(selectedCoy.IsSelectAllInv);
                }

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Writes the backing field and raises the change notification by hand, so the parent
        /// callback is skipped; the notification fires even when the value is unchanged.
        /// </summary>
        private void SetInvoiceSelected(bool setInvoiceSelectValue)
        {
            _isSelectInv = setInvoiceSelectValue;
            RaisePropertyChanged(() => this.IsSelectInv);
            RaiseCommandChanges();
        }

        /// <summary>
        /// The regenerate command is created lazily, so it is notified only once it exists; the
        /// other commands have no can-execute check.
        /// </summary>
        protected override void RaiseCommandChanges()
        {

            if (_regenerateDocCommand != null)
                _regenerateDocCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Detaches both delegates, cleans up and drops the invoice rows, and clears the cached
        /// commands before the base cleanup; a later command access would build a new command.
        /// </summary>
        public override void Cleanup()
        {
            SetAllInvoiceSelected = null;
            RefreshAfterDocIsGenerated = null;
            if (RegenerateDocList != null)
            {
                RegenerateDocList.Cleanup();
                RegenerateDocList = null;
            }

            _showCoyRegenerateDocReqListCommand = null;
            _hideCoyRegenerateDocReqListCommand = null;
            _checkRegenerateDocInvCommand = null;
            _regenerateDocCommand = null;
            base.Cleanup();
        }

        #endregion Methods
    }
}
