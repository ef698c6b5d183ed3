/*
 * A tab view model that lists the documents currently linked to one vetting title of a company,
 * loaded on Refresh through the maintainer data service by title id. Rows can be previewed by
 * navigation, deleted after a confirmation (first the maintainer record, then the cloud document
 * whose id that call returns), or unlinked from the title after a confirmation. After a successful
 * delete or unlink it invokes the two refresh callbacks the owner passed in, the second with the
 * title id. Initialise must create the collection before Refresh runs, since Refresh clears it
 * without a null check. Cleanup drops the collection, commands and callbacks.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    public class CompanyMaintainerActiveAttachmentTabViewModel: TabItemViewModel<string>
    {
        #region EventAction

        /// <summary>
        /// Owner callback; OnSelected passes false to it when this tab is selected while it holds
        /// at least one document.
        /// </summary>
        private Action<bool> _canProvideLink = null;
        /// <summary>
        /// Invoked with no argument after a successful delete or unlink, before _refreshTitleList.
        /// </summary>
        private Action _refreshAfterActionPerformed = null;
        /// <summary>
        /// Invoked with _titleId after a successful delete or unlink, so the owner knows which
        /// title changed.
        /// </summary>
        private Action<string> _refreshTitleList = null;

        #endregion

        #region Property

        /// <summary>
        /// Fixed at construction; Refresh combines it with each row's CanUnlinkToSelfSupplied to
        /// set IsShowDeleteButton.
        /// </summary>
        private bool _isMyResponsibility;

        private string _titleId;
        private string _companyId = null;
        /// <summary>
        /// Bound list that also carries its own busy marks and SelectedItem; null after Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails> _activeAttachmentList = null;
        public SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails> ActiveAttachmentList
        {
            get
            {
                return _activeAttachmentList;
            }
            set
            {
                Set(() => ActiveAttachmentList, ref _activeAttachmentList, value);
            }
        }

        #endregion

        #region Command
        private RelayCommand<string> _viewDocumentCommand = null;
        public RelayCommand<string> ViewDocumentCommand
        {
            get
            {
                // Created on first access and cached until Cleanup clears the field, after which
                // the next access builds a new one.
                return _viewDocumentCommand
                    ?? (_viewDocumentCommand = new RelayCommand<string>(ViewDocument, CanViewDocument));
            }
        }

        private RelayCommand _viewSelectedDocumentCommand = null;
        public RelayCommand ViewSelectedDocumentCommand
        {
            get
            {
                return _viewSelectedDocumentCommand
                    ?? (_viewSelectedDocumentCommand = new RelayCommand(ViewSelectedDocument));
            }
        }

        private RelayCommand<string> _deleteDocumentCommand = null;
        public RelayCommand<string> DeleteDocumentCommand
        {
            get
            {
                return _deleteDocumentCommand
                    ?? (_deleteDocumentCommand = new RelayCommand<string>(DeleteDocument));
            }
        }

        private RelayCommand<string> _unlinkDocumentCommand = null;
        public RelayCommand<string> UnlinkDocumentCommand
        {
            get
            {
                return _unlinkDocumentCommand
                ?? (_unlinkDocumentCommand = new RelayCommand<string>(UnlinkDocument));
            }
        }

        #endregion


        #region Constructor

        /// <summary>
        /// Stores ids and callbacks only; no data is loaded until Refresh.
        /// </summary>
        public CompanyMaintainerActiveAttachmentTabViewModel(INavigationContext context,
            string titleId,
            string companyId,
            bool isMyResponsibility,
            Action<bool> canProvideLink,
             Action refreshList,
            Action<string> refreshTitleList
            ) : base(context, "VETTING", true, true)
        {
            this._titleId = titleId;
            this._companyId = companyId;
            this._canProvideLink = canProvideLink;
            this._refreshAfterActionPerformed = refreshList;
            _isMyResponsibility = isMyResponsibility;
            _refreshTitleList = refreshTitleList;
        }
        #endregion

        #region Private Method
        private void ViewSelectedDocument()
        {
            // Does nothing when the collection was released by Cleanup or no row is selected.
            if (ActiveAttachmentList != null && ActiveAttachmentList.SelectedItem != null)
            {
                this.ViewDocument(this.ActiveAttachmentList.SelectedItem.DocumentMetadataId);
            }
        }
        /// <summary>
        /// Always true, so the command never disables itself; blank ids are ignored inside
        /// ViewDocument instead.
        /// </summary>
        private bool CanViewDocument(string documentId)
        {
            return true;
        }

        private void ViewDocument(string documentMetadataId)
        {
            // Null, empty or whitespace ids do nothing.
            if (!string.IsNullOrWhiteSpace(documentMetadataId))
            {
                // The status id sent is fixed and does not depend on the document.
                string documentStatusId = 1.ToString();
                Dictionary<string, object> parameterDictionary = new Dictionary<string, object>()
                {
                    { "CompanyId",_companyId},
                    { "DocumentMetadataId", documentMetadataId},
                    { "DocumentStatusId", documentStatusId}
                };
                // The preview receives the company id, the document metadata id and the fixed
                // status id.
                VMService.ModuleNavigationService.Common.NavigatePreviewDocument(NavigationContext, parameterDictionary);
            }
        }

        private void DeleteDocument(string documentMetadataId)
        {
            DialogParameters parameters = new DialogParameters
            {
                Content = "Are you sure that you want to delete the document?",
                CancelButtonContent = "Cancel",
                OkButtonContent = "Ok",
                Closed = (value) =>
                {
                    // object.Equals with a boxed true matches only a boolean true result, so
                    // Cancel, a closed dialog or a null value leaves the document untouched.
                    if (object.Equals(value, true))
                    {
                        this.DeleteActiveDocument(documentMetadataId);
                    }
                }
            };
            this.VMService.DialogService.Confirm(parameters);
        }

        private async void DeleteActiveDocument(string documentMetadataId)
        {
            // Releases the previous token before creating a new one; the token is passed only to
            // the cloud delete call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Busy mark added here is removed in finally on every exit path.
            ActiveAttachmentList.AddIsBusy();
            try
            {
                // Deletion has two steps: the maintainer record goes first, and its response
                // supplies Ett_Id for the cloud document.
                var response = await VMService.DataService.ShipsureMaintainerService.DeleteCompanyDocumentsV2(documentMetadataId);
                if (response != null && response.IsOperationSuccess)
                {
                    bool cloudeDelete = await VMService.DataService.SolmeLixDocumentServiceAPI.DeleteDocument(response.Ett_Id, token);
                    // The success alert and the refreshes run only when the first call reports
                    // IsOperationSuccess.
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Document deleted successfully");
                    //Refresh List
                    _refreshAfterActionPerformed?.Invoke();
                    _refreshTitleList?.Invoke(_titleId);
                }
                else
                {
                    // Reached when the response is null or IsOperationSuccess is false.
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Unable to delete document");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                ActiveAttachmentList.RemoveIsBusy();
            }
        }

        private void UnlinkDocument(string documentId)
        {
            DialogParameters parameters = new DialogParameters
            {
                Content = "Are you sure that you want to unlink document?",
                CancelButtonContent = "Cancel",
                OkButtonContent = "Ok",
                Closed = (value) =>
                {
                    if (object.Equals(value, true))
                    {
                        this.UnlinkActiveDocument(documentId);
                    }
                }
            };
            this.VMService.DialogService.Confirm(parameters);
        }

        /// <summary>
        /// Unlike delete, no cancellation token is created here.
        /// </summary>
        private async void UnlinkActiveDocument(string documentId)
        {
            ActiveAttachmentList.AddIsBusy();

            // Starts false, so a cancelled call falls through to the error alert.
            bool result = false;
            // The link request type carries the unlink too, with the single document id wrapped in
            // a one-item list.
            LinkDocumentToTitleRequest request = new LinkDocumentToTitleRequest
            {
                CompanyVettingTitleId = _titleId,
                DocumentMetadataId = new List<string>() { documentId }
            };
            try
            {
                result = await VMService.DataService.ShipsureMaintainerService.UnLinkDocumentToTitle(request);
            }
            catch (OperationCanceledException) { }
            finally
            {
                ActiveAttachmentList.RemoveIsBusy();
            }

            // Alert and refreshes run after the busy mark is removed.
            if (result)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Document unlinked successfully, it will now be displayed back in the self supplied tab.");

                //Refresh List
                _refreshAfterActionPerformed?.Invoke();
                _refreshTitleList?.Invoke(_titleId);
            }
            else
            {
                // Shown for a false result and also after a cancellation.
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Unable to unlink document.");
            }
        }

        #endregion

        #region Override Method

        public override void Initialise()
        {
            // Must run before Refresh or OnSelected touch the collection.
            this.ActiveAttachmentList = new SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails>();
        }

        public async override void Refresh(string parameter)
        {
            // Cleared before the fetch, so the list stays empty while loading.
            ActiveAttachmentList.Clear();
            // Starts as an empty list, so a cancelled fetch adds nothing.
            var documents = new List<CompanyVettingTitleDocumentDetails>();

            ActiveAttachmentList.AddIsBusy();
            try
            {
                documents = await VMService.DataService.ShipsureMaintainerService.GetActiveVettingDocuments(this._titleId);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // The collection may have been set to null by Cleanup while the fetch was awaited.
                if (ActiveAttachmentList != null)
                {
                    ActiveAttachmentList.RemoveIsBusy();
                }
            }

            if (ActiveAttachmentList != null && documents != null && documents.Any())
            {
                documents.ForEach(x =>
                {
                    // Delete shows only for rows that cannot be unlinked back to self-supplied and
                    // only for the responsible user; for example CanUnlinkToSelfSupplied false
                    // with _isMyResponsibility true gives true, while CanUnlinkToSelfSupplied true
                    // gives false either way.
                    x.IsShowDeleteButton = (!x.CanUnlinkToSelfSupplied) && _isMyResponsibility;
                });
                ActiveAttachmentList.AddRange(documents);
            }
        }

        protected async override void OnSelected()
        {
            // An empty or released list leaves the callback uncalled.
            if (_canProvideLink != null && ActiveAttachmentList != null && ActiveAttachmentList.Any())
            {
                _canProvideLink(false);
            }
            base.OnSelected();
        }

        public override void Cleanup()
        {
            if (ActiveAttachmentList != null)
            {
                // Cleans up the collection before dropping the reference, so nothing bound keeps a
                // live list.
                ActiveAttachmentList.Cleanup();
                ActiveAttachmentList = null;
            }
            _viewDocumentCommand = null;
            _viewSelectedDocumentCommand = null;
            _deleteDocumentCommand = null;
            _unlinkDocumentCommand = null;
            _refreshTitleList = null;
            _refreshAfterActionPerformed = null;
            _canProvideLink = null;
            base.Cleanup();
        }
        #endregion
    }

}
