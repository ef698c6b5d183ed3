/*
 * Wraps a pay scale header detail for display: it tracks a selection flag that calls back to its
 * owner, loads the header's wage groups on demand, reports whether the header has expired, and
 * opens its CBA document. The CBA path runs from ViewCBA through GetFileFromCloud to
 * GetDownloadRequest. GetDownloadRequest searches cloud storage for uploaded CBA documents
 * matching PCMId. GetFileFromCloud downloads the results one at a time, and ViewCBA opens the file
 * only when exactly one path comes back. Cleanup drops the callback, the wage group list and both
 * cached commands before calling the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using System.Threading;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.IO;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Implements IDragData through DragTitle, which gives the header code as the drag caption.
    /// </summary>
    public class PayScaleHeaderViewModel : PayscaleHeaderDetailViewModel, IDragData
    {
        #region Properties

        /// <summary>
        /// Owner-supplied callback, run after IsPayScaleHeaderSelected really changes; Cleanup sets
        /// it to null so the owner is no longer called.
        /// </summary>
        private Action _selectedChangedAction;
        private bool _isPayScaleHeaderSelected;

        private bool _hasNationality;
        private List<string> _wageGroupList;

        private RelayCommand<string> _wageGroupCommand;

        public bool IsPayScaleHeaderSelected
        {
            get { return _isPayScaleHeaderSelected; }
            set
            {
                // Set returns true only when the new value differs from the stored one, so
                // assigning the current value again does not run the callback.
                if (Set(() => IsPayScaleHeaderSelected, ref _isPayScaleHeaderSelected, value) == true)
                {
                    if (_selectedChangedAction != null)
                    {
                        _selectedChangedAction();
                    }
                }
            }
        }

        public bool HasNationality
        {
            get { return _hasNationality; }
            set { Set(() => HasNationality, ref _hasNationality, value); }
        }

        public List<string> WageGroupList
        {
            get { return _wageGroupList; }
            set { Set(() => WageGroupList, ref _wageGroupList, value); }
        }

        /// <summary>
        /// Compares calendar dates only, so an EndDate of today is not expired and one of yesterday
        /// is; a null EndDate never counts as expired.
        /// </summary>
        public bool IsPayScaleExpired
        {
            get
            {
                return EndDate.HasValue && EndDate.Value.Date < System.DateTime.Now.Date;
            }
        }

        public RelayCommand<string> WageGroupCommand
        {
            get
            {
                // Created on first access and then cached, so bindings always get the same command
                // instance until Cleanup clears it.
                return _wageGroupCommand ?? (_wageGroupCommand = new RelayCommand<string>(GetWageGroupByPha));
            }
        }
        #endregion

        #region Consructor
        public PayScaleHeaderViewModel(PayscaleHeaderDetail entity, INavigationContext navigationContext, Action selectedChangedAction) : base(entity, navigationContext)
        {
            SetHasNationality();
            _selectedChangedAction = selectedChangedAction;
        }

        /// <summary>
        /// HasNationality is false only when the entity exists, its Nationalities list exists and
        /// the list is empty; a null entity or a null list gives true.
        /// </summary>
        private void SetHasNationality()
        {
            HasNationality = (this.Entity != null
                && this.Entity.Nationalities != null
                && this.Entity.Nationalities.Count == 0) ? false : true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Starts the load without awaiting it, so the command returns at once and WageGroupList is
        /// replaced, with change notification, when the service call finishes.
        /// </summary>
        private void GetWageGroupByPha(string payscaleHeaderId)
        {
            Task task = GetWageGroupByPayScaleHeadId(payscaleHeaderId);
        }

        private async Task GetWageGroupByPayScaleHeadId(string payscaleHeaderId)
        {
            try
            {
                // If the call is cancelled through GetCurrentCancellationToken, the exception is
                // swallowed and WageGroupList keeps its previous value.
                this.WageGroupList = await this.VMService.DataService.CrewingDataserviceAPI.GetWageGroupByPhaId(
                    payscaleHeaderId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
        }

        #endregion

        #region CBA - View CBA

        #region Prop

        private RelayCommand _viewCBACommand;

        #endregion

        #region Command

        public RelayCommand ViewCBACommand
        {
            get
            {
                return _viewCBACommand ?? (_viewCBACommand = new RelayCommand(ViewCBA, CanViewCBA));
            }
        }

        #endregion

        #region Command Methods

        /// <summary>
        /// async void because it is the command handler; it waits for all downloads and then acts
        /// only on a single result.
        /// </summary>
        private async void ViewCBA()
        {
            List<string> filepaths = await GetFileFromCloud(CreateCurrentCancelationToken());

            // Zero paths (no document found or all downloads cancelled) or more than one path
            // opens nothing.
            if (filepaths != null && filepaths.Count == 1)
            {
                string filepath = filepaths.FirstOrDefault();

                if (File.Exists(filepath))
                {
                    // Process.Start with a file path opens it in the application associated with
                    // its file type.
                    System.Diagnostics.Process.Start(filepath);
                }
            }
        }

        private bool CanViewCBA()
        {
            return this.IsCBAAvailable;
        }

        /// <summary>
        /// Downloads run one after another with the same token, and only non-blank returned paths
        /// are collected, so the list can be shorter than the number of search results.
        /// </summary>
        private async Task<List<string>> GetFileFromCloud(CancellationToken token)
        {
            List<CloudDocumentDownloadRequest> downloadRequestList = await GetDownloadRequest(token);

            string documentPath = null;

            List<string> documentPaths = new List<string>();

            if (downloadRequestList != null && downloadRequestList.Any())
            {
                foreach (var downloadRequest in downloadRequestList)
                {
                    // Reset on each pass so a cancelled download cannot re-add the previous
                    // document's path.
                    documentPath = null;

                    var customQueue = new CustomQueueRequest()
                    {
                        HideDownloadedDocumentOnUI = false,
                        ShowFileDownloadedMessage = true,
                        ShortFileName = downloadRequest.FileName
                    };

                    // The busy count goes up for each download and comes down in finally, so it
                    // stays balanced even when the download throws.
                    this.AddIsBusy();

                    try
                    {
                        documentPath = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(
                           new DownloadDocumentRequest()
                           {
                               EttId = downloadRequest.Identifier,
                               EtxId = "GLAS00000177"
                           }, customQueue, token);
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        this.RemoveIsBusy();
                    }

                    if (!string.IsNullOrWhiteSpace(documentPath))
                    {
                        documentPaths.Add(documentPath);
                    }
                }
            }

            return documentPaths;
        }

        /// <summary>
        /// The search asks for uploaded documents in the PayScaleHeaderCBA category whose
        /// identifier and CompanyAgreement field both equal PCMId. Each non-null result becomes a
        /// download request that carries only its cloud identifier.
        /// </summary>
        private async Task<List<CloudDocumentDownloadRequest>> GetDownloadRequest(CancellationToken token)
        {
            CloudDocumentSearchRequest request = new CloudDocumentSearchRequest();

            request.MatchedIdentifiers = new List<string>() { base.PCMId };
            request.DocumentCategories = new List<DocumentCategory>() { DocumentCategory.PayScaleHeaderCBA };
            request.Status = CloudUploadStatus.Uploaded;
            request.FieldValue = base.PCMId;
            request.FieldInfo = new DataServices.Shared.Contracts.Common.FieldInfo(CloudDocumentFieldIndex.CompanyAgreement);

            var documents = new List<CloudDocumentSearchResponse>();
            var downloadRequests = new List<CloudDocumentDownloadRequest>();

            // On cancellation, documents keeps its initial empty list, so an empty request list is
            // returned instead of null.
            try
            {
                documents = await this.VMService.DataService.SolmeLixDocumentServiceAPI.CloudDocumentSearch(request, token);
            }
            catch (OperationCanceledException) { }


            if (documents != null && documents.Any())
            {
                foreach (CloudDocumentSearchResponse searchResponse in documents)
                {
                    if (searchResponse != null)
                    {
                        downloadRequests.Add(new CloudDocumentDownloadRequest()
                        {
                            Identifier = searchResponse.CloudDocumentIdentifier
                        });
                    }
                }
            }

            return downloadRequests;
        }
        #endregion

        #endregion

        public string DragTitle
        {
            get { return Entity.PayScaleHeaderCode; }
        }

        /// <summary>
        /// The wage group list is emptied in place before its reference is dropped, and the
        /// callback is set to null so the owner is no longer called back.
        /// </summary>
        public override void Cleanup()
        {
            _selectedChangedAction = null;

            if (this._wageGroupList != null)
            {
                this._wageGroupList.Clear();
                this._wageGroupList = null;
            }

            if (this._viewCBACommand != null)
            {
                this._viewCBACommand = null;
            }

            if (this._wageGroupCommand != null)
            {
                this._wageGroupCommand = null;
            }
            base.Cleanup();
        }
    }
}
