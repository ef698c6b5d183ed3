/*
 * Lets the user pick a vessel, then collects every Material Declaration and SDoc document for that
 * vessel's accounting company through paged requests, and queues them for background download into
 * a folder the user chooses. The vessel lookup's selection callback stores the company and vessel
 * ids and re-evaluates the fetch command, which can run only once a company id is present.
 * FetchDocuments starts StartDownloadProcess without awaiting it. That method awaits
 * FetchMDDocumentsList, stops if the result is null, and otherwise opens a folder browser and
 * hands the list to a download helper. Cleanup releases the lookup and the lazily created command.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    public class DownloadMDDocumentsDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Built in Initialise with the selection callback, so at runtime it replaces the sample
        /// that the constructor creates in design mode.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookupControl;
        /// <summary>
        /// Written only by the selection callback. It is null when no vessel is selected or the
        /// value is blank, and it alone decides whether the fetch command is enabled.
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// Also set by the selection callback. It may be null while the command is still enabled,
        /// in which case null is sent as the vessel filter.
        /// </summary>
        private string _vesselId;
        private RelayCommand _fetchDocumentsCommand;
        #endregion

        #region Public Properties
        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Created on first access. Its can-execute check is CanFetchDocuments, which is requeried
        /// through RaiseCommandChanges.
        /// </summary>
        public RelayCommand FetchDocumentsCommand => _fetchDocumentsCommand ?? (_fetchDocumentsCommand = new RelayCommand(FetchDocuments, CanFetchDocuments));
        #endregion

        #region Constructor
        public DownloadMDDocumentsDialogViewModel() : base("Download SDoc & MD Documents", "Download Supplier Document Of Complaince & Material Declaration Documents", null)
        {
            // A sample vessel is supplied only in design mode so the designer shows a filled
            // lookup. At runtime Initialise builds the real lookup.
            if (IsInDesignMode)
            {
                VesselLookupControl = new VesselLookupControlViewModel(NavigationContext.DesignContext(), null, false)
                {
                    SelectedItem = new BaseScrollItem<VesselLookupWrapper>()
                    {
                        Entity = new VesselLookupWrapper(new ManagementVesselDetail()
                        {
                            VesselId = "Glas001",
                            VesselName = "Adaferra",
                            AccountingCompanyId = "2363"
                        })
                    }
                };
            }
        }
        #endregion

        #region Initialisation
        protected override void Initialise()
        {
            // The callback passed here runs on every selection change, which keeps the stored ids
            // and the command state in step with the lookup.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
            base.Initialise();
        }
        #endregion
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // Blank or whitespace ids are turned into null so CanFetchDocuments sees only real
            // values. For example, a company id of "  " becomes null and the command is disabled.
            _accountingCompanyId = selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId) ? selectedVessel.Entity.AccountingCompanyId : null;
            _vesselId = selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.VesselId) ? selectedVessel.Entity.VesselId : null;
            // The ids have just changed, so the command's can-execute must be re-evaluated for the
            // button to enable or disable.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Pages through the document list until every page is read, the server returns nothing, or
        /// the dialog's token is cancelled; a failed or cancelled fetch returns null rather than a
        /// partial list.
        /// </summary>
        private async Task<List<TechnicalDocument>> FetchMDDocumentsList()
        {
            // If this token is cancelled, the loop stops and the method returns null instead of
            // the documents gathered so far.
            var token = CreateCurrentCancelationToken();
            var mdDocuments = new List<TechnicalDocument>();
            // totalPages stays null until a page is read, so the loop always runs at least once.
            int? totalPages = null;
            var pageRequest = new PagedRequest()
            {
                PageNumber = 1,
                PageSize = 5000
            };
            AddIsBusy();
            try
            {
                // Example: page 1 reports TotalPages 3, so pages 1, 2 and 3 are requested. After
                // page 3, PageNumber becomes 4, which exceeds 3, and the loop ends.
                while ((totalPages == null || pageRequest.PageNumber <= totalPages) && !token.IsCancellationRequested)
                {
                    // Each page is filtered by company, vessel and the two document categories,
                    // and asks for up to 5000 records.
                    var corePagedRequest = new CorePagedRequest<EvraTo.Contracts.Custom.Purchasing.TechnicalDocumentRequest>(pageRequest, new EvraTo.Contracts.Custom.Purchasing.TechnicalDocumentRequest()
                    {
                        CoyID = _accountingCompanyId,
                        VesselId = _vesselId,
                        DocTypes = new List<DataServices.Shared.Enumerations.Common.DocumentCategoryType>()
                            {
                               DataServices.Shared.Enumerations.Common.DocumentCategoryType.MaterialDeclaration,
                               DataServices.Shared.Enumerations.Common.DocumentCategoryType.SDoc 
                            }
                    });

                    var result = await VMService.DataService.PurchasingDataserviceAPI.GetTechDocumentListByCoy(corePagedRequest, token);
                    if (result != null && result.Result != null)
                    {
                        mdDocuments.AddRange(result.Result);
                        // Only the first page's totals are used. Later pages never change the loop
                        // bound.
                        if (totalPages == null)
                        {
                            totalPages = result.TotalPages;
                            pageRequest.TotalRecords = result.TotalRecords;
                        }
                    }
                    else
                    {
                        // A null response or null result sets the bound to 0, so after the
                        // increment the loop ends and the pages already collected are kept. For
                        // example, if page 2 comes back null, the page 1 documents are returned.
                        totalPages = 0;
                    }
                    pageRequest.PageNumber++;
                }

                // Cancellation during paging discards the partial list.
                return token.IsCancellationRequested ? null : mdDocuments;
            }
            catch (System.Exception)
            {
                // The alert is skipped when the exception came from a cancellation, so the user
                // sees an error only for real failures.
                if (!token.IsCancellationRequested)
                {
                    VMService.DialogService.Alert("Unable to retrieve the MD and SDoc document list.");
                }
            }
            finally
            {
                // Runs on every path, so each AddIsBusy is balanced even when an exception occurs.
                RemoveIsBusy();
            }
            // Reached only when the catch handles an exception; no partial list is returned.
            return null;
        }

        private void FetchDocuments()
        {
            // The guard is repeated because this method can be reached without the command's
            // can-execute check.
            if (CanFetchDocuments())
            {
                // The task is not awaited. Fetch failures are alerted inside FetchMDDocumentsList,
                // and a null result simply ends the process.
                var task = StartDownloadProcess();
            }
        }

        private async Task StartDownloadProcess()
        {
            var mdDocuments = await FetchMDDocumentsList();
            // A failed or cancelled fetch returns null and has already been handled.
            if (mdDocuments == null)
            {
                return;
            }
            // An empty list takes the else branch and shows an alert instead of opening the folder
            // browser.
            if (mdDocuments != null && mdDocuments.Any())
            {
                var dialog = new FolderBrowserDialog();
                var downloadInBackgroundHelper = new DownloadMultipleDocumentInBackgroundHelper();
                // Cancelling the folder browser ends the process without queuing anything.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The whole list and the chosen folder go to the helper in one call. The queue
                    // request asks it not to open the files and to hide them on the UI.
                    downloadInBackgroundHelper.DownloadDocumentsFromCloud(new DocumentDownloadParameters()
                    {
                        Parameters = mdDocuments,
                        QueueRequest = new CustomQueueRequest()
                        {
                            HideDownloadedDocumentOnUI = true,
                            OpenDownloadedFile = false
                        },
                        SelectedPath = dialog.SelectedPath,
                        DownloadStartMessage = "Documents download have been queued for processing.",
                        ServiceMethod = DocumentDownloadServiceMethod.DownloadExternalVesselsMaterialDeclarationAndSdocDocumentsFromCloud,
                        DownloadFinishSuccessMessage = "Documents downloaded successfully at selected location.",
                        CountMessageHeader = "Material Declaration & SDoc"
                    });
                }
            }
            else
            {
                // The message names only the company id, even when a vessel filter was also
                // applied.
                VMService.DialogService.Alert(string.Format("No MD or Sdoc documents found for {0}.", _accountingCompanyId));
            }

        }

        private bool CanFetchDocuments()
        {
            // Only the company id is required, so a vessel without a vessel id can still be
            // fetched.
            return !string.IsNullOrWhiteSpace(_accountingCompanyId);
        }

        /// <summary>
        /// Refreshes the fetch command's state before the base refreshes its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (FetchDocumentsCommand != null)
            {
                FetchDocumentsCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        public override void Cleanup()
        {
            // The lookup is cleaned up before its reference is dropped. Reading
            // FetchDocumentsCommand after Cleanup would create a new command.
            _vesselLookupControl?.Cleanup();
            _vesselLookupControl = null;
            _fetchDocumentsCommand = null;
            base.Cleanup();
        }
    }
}
