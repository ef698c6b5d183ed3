/*
 * Represents one purchase order row and gives it access to that order's SDoc and MD documents. The
 * constructor creates two document collections, one per category, keyed by the order's CoyID, the
 * vessel id passed in and OrderNo, and the two show commands refresh them.
 * DownloadAllDocumentsCommand works only when ShowAllDownloadIcon is set. It loads both categories
 * into a third, lazily built collection; when that refresh completes, it asks for a folder and
 * queues a background download of every document found, or shows an alert if there are none.
 * Cleanup tears down all three collections, detaching the refresh handler first.
 */
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    public class PurchaseOrderDetailWrapperViewModel : PurchaseOrderDetailResponseViewModel
    {
        #region Private Variables

        private OrderDocumentsScrollCollectionViewModel _sDocDetailCollection;
        private OrderDocumentsScrollCollectionViewModel _mdDetailCollection;

        /// <summary>
        /// Vessel id taken from the list that created this row; it is reused when the combined
        /// download collection is built later.
        /// </summary>
        private string _vesselId;

        #endregion

        #region Constructor

        /// <summary>
        /// The parameterless constructor leaves both document collections null, which is why the
        /// show methods use null-conditional calls.
        /// </summary>
        public PurchaseOrderDetailWrapperViewModel() { }
        public PurchaseOrderDetailWrapperViewModel(INavigationContext context, PurchaseOrderDetailResponse entity, string vesselId)
            : base(entity,context)
        {
            _vesselId = vesselId;
            // CoyID and OrderNo come from the base view model built from the entity, so the base
            // constructor has already set them when these collections are created.
            SDocDetailCollection = new OrderDocumentsScrollCollectionViewModel(base.NavigationContext, new List<DocumentCategoryType>() { DocumentCategoryType.Sdoc }, CoyID, _vesselId, OrderNo);
            MdDetailCollection = new OrderDocumentsScrollCollectionViewModel(base.NavigationContext, new List<DocumentCategoryType>() { DocumentCategoryType.MD }, CoyID, _vesselId, OrderNo);
        }

        #endregion

        #region Props

        /// <summary>
        /// Gets or sets the SDocDetailCollection.
        /// </summary>
        public OrderDocumentsScrollCollectionViewModel SDocDetailCollection
        {
            get
            {
                return _sDocDetailCollection;
            }
            set
            {
                Set(() => SDocDetailCollection, ref _sDocDetailCollection, value);
            }
        }

        /// <summary>
        /// Gets or sets the MdDetailCollection.
        /// </summary>
        public OrderDocumentsScrollCollectionViewModel MdDetailCollection
        {
            get
            {
                return _mdDetailCollection;
            }
            set
            {
                Set(() => MdDetailCollection, ref _mdDetailCollection, value);
            }
        }

        private RelayCommand _showMDDocumentsCommand;

        public RelayCommand ShowMDDocumentsCommand
        {
            get
            {
                return _showMDDocumentsCommand ?? (_showMDDocumentsCommand = new RelayCommand(ShowMDDocuments));
            }
        }
        private RelayCommand _showSdocDocumentsCommand;

        public RelayCommand ShowSdocDocumentsCommand
        {
            get
            {
                return _showSdocDocumentsCommand ?? (_showSdocDocumentsCommand = new RelayCommand(ShowSdocDocuments));
            }
        }
        private RelayCommand _downloadAllDocumentsCommand;

        public RelayCommand DownloadAllDocumentsCommand
        {
            get
            {
                return _downloadAllDocumentsCommand ?? (_downloadAllDocumentsCommand = new RelayCommand(DownloadAllDocuments));
            }
        }

        #endregion

        #region Command Methods

        private void ShowSdocDocuments()
        {
            SDocDetailCollection?.Refresh();
        }

        private void ShowMDDocuments()
        {
            MdDetailCollection?.Refresh();
        }

        /// <summary>
        /// Combined SDoc and MD collection. It is built on the first download request and reused
        /// for later ones.
        /// </summary>
        private OrderDocumentsScrollCollectionViewModel _documentCollection;

        /// <summary>
        /// Does nothing unless ShowAllDownloadIcon is true. The handler is attached before Refresh
        /// so that it is in place when the refresh completes.
        /// </summary>
        private void DownloadAllDocuments()
        {
            if(ShowAllDownloadIcon)
            {
                if(_documentCollection == null)
                {
                    _documentCollection = new OrderDocumentsScrollCollectionViewModel(base.NavigationContext, new List<DocumentCategoryType>() { DocumentCategoryType.Sdoc, DocumentCategoryType.MD }, CoyID, _vesselId, OrderNo);
                }

                _documentCollection.OnRefreshComplete += OnDocumentRefreshComplete;
                _documentCollection.Refresh();
            }
        }

        /// <summary>
        /// If the combined collection holds documents, a folder dialog opens. On OK, every document
        /// entity is queued for download to the chosen path, and the files are neither opened nor
        /// shown on the UI. On Cancel, nothing is downloaded. An empty or missing collection
        /// produces an alert naming CoyID-OrderNo.
        /// </summary>
        private void OnDocumentRefreshComplete()
        {
            if(_documentCollection != null && _documentCollection.Any())
            {
                FolderBrowserDialog browserDialog = new FolderBrowserDialog();
                DownloadMultipleDocumentInBackgroundHelper helper = new DownloadMultipleDocumentInBackgroundHelper();
                if (browserDialog.ShowDialog() == DialogResult.OK)
                {
                    helper.DownloadDocumentsFromCloud(new EvraTo.Framework.Common.DataServices.DocumentDownloadParameters()
                    {                        
                        Parameters = _documentCollection.Select(x => x.Entity).ToList(),
                        QueueRequest = new CustomQueueRequest()
                        {
                            HideDownloadedDocumentOnUI = true,
                            OpenDownloadedFile = false
                        },
                        SelectedPath = browserDialog.SelectedPath,
                        DownloadStartMessage = "Documents download have been queued for processing.",
                        ServiceMethod = DocumentDownloadServiceMethod.PurchasingOrder,
                        DownloadFinishSuccessMessage = "Documents downloaded successfully at selected location.",
                        CountMessageHeader = "Material Declaration & SDoc",
                    });
                }
            }
            else
            {
                VMService.DialogService.Alert($"No MD or Sdoc documents found for {CoyID}-{OrderNo}.");
            }

            // The handler detaches itself after each completion. Because every
            // DownloadAllDocuments call subscribes again, this keeps a single subscription per
            // request.
            _documentCollection.OnRefreshComplete -= OnDocumentRefreshComplete;
        }
        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Unsubscribe from events requred among View and ViewModel
            // Clear viewModel and Model references to reduce memory leaks

            if(_sDocDetailCollection != null)
            {
                _sDocDetailCollection.Cleanup();
                _sDocDetailCollection = null;
            }

            if(_mdDetailCollection != null)
            {
                _mdDetailCollection.Cleanup();
                _mdDetailCollection = null;
            }

            if(_documentCollection != null)
            {
                // Detached before cleanup, so this row stops receiving completion calls from the
                // collection being released.
                _documentCollection.OnRefreshComplete -= OnDocumentRefreshComplete;
                _documentCollection.Cleanup();
                _documentCollection = null;
            }

            // Commands are dropped so that any later access builds fresh ones.
            _showSdocDocumentsCommand = null;
            _showMDDocumentsCommand = null;
            _downloadAllDocumentsCommand = null;

            base.Cleanup();
        }

        #endregion
    }


}
