/*
 * A read-only tab view model listing the archived documents of one vetting title, fetched by title
 * id on Refresh and previewed through navigation. It mirrors the active-attachment tab's view path
 * but has no delete, unlink or responsibility flag, and it never sets per-row flags. Initialise
 * must create the collection before Refresh runs, and Cleanup releases the collection and both
 * commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    public class CompanyMaintainerArchievedAttachmentTabViewModel : TabItemViewModel<string>
    {
        #region EventAction

        /// <summary>
        /// Owner callback; OnSelected passes false to it when the archived list holds at least one
        /// document.
        /// </summary>
        private Action<bool> _canProvideLink = null;

        #endregion

        #region Property

        private string _titleId;
        private string _companyId = null;
        /// <summary>
        /// Bound list with its own busy marks and SelectedItem; null after Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails> _archivedAttachmentList = null;
        public SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails> ArchivedAttachmentList
        {
            get
            {
                return _archivedAttachmentList;
            }
            set
            {
                Set(() => ArchivedAttachmentList, ref _archivedAttachmentList, value);
            }
        }

        #endregion

        #region Command

        private RelayCommand<string> _viewDocumentCommand = null;
        public RelayCommand<string> ViewDocumentCommand
        {
            get
            {
                // Created on first access and cached until Cleanup clears the field.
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
        #endregion

        #region Constructor

        /// <summary>
        /// Stores ids and the callback only; nothing is fetched until Refresh.
        /// </summary>
        public CompanyMaintainerArchievedAttachmentTabViewModel(INavigationContext context,
            string titleId,
            string companyId,
            Action<bool> canProvideLink) : base(context, "ARCHIVED", true, true)
        {
            this._titleId = titleId;
            this._companyId = companyId;
            this._canProvideLink = canProvideLink;
        }
        #endregion

        #region Private Method

        private bool CanViewDocument(string documentId)
        {
            // Always true, so the command never disables; blank ids are dropped inside
            // ViewDocument.
            return true;
        }

        private void ViewDocument(string documentMetadataId)
        {
            // Null, empty or whitespace ids do nothing.
            if (!string.IsNullOrWhiteSpace(documentMetadataId))
            {
                // The status id sent is the same fixed value used by the active tab, not read from
                // the archived row.
                string documentStatusId = 1.ToString();
                Dictionary<string, object> parameterDictionary = new Dictionary<string, object>()
                {
                    { "CompanyId",_companyId},
                    { "DocumentMetadataId", documentMetadataId},
                    { "DocumentStatusId", documentStatusId}
                };
                VMService.ModuleNavigationService.Common.NavigatePreviewDocument(NavigationContext, parameterDictionary);
            }
        }

        private void ViewSelectedDocument()
        {
            // Does nothing after Cleanup or when no row is selected.
            if (ArchivedAttachmentList != null && ArchivedAttachmentList.SelectedItem != null)
            {
                this.ViewDocument(this.ArchivedAttachmentList.SelectedItem.DocumentMetadataId);
            }
        }

        #endregion

        #region Override Method

        public override void Initialise()
        {
            // Must run before Refresh, which clears the collection without a null check.
            this.ArchivedAttachmentList = new SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails>();
        }
        public async override void Refresh(string parameter)
        {
            // Cleared first so old rows are not shown while the fetch runs.
            ArchivedAttachmentList.Clear();
            // Starts empty, so a cancelled fetch adds no rows.
            var documents = new List<CompanyVettingTitleDocumentDetails>();

            ArchivedAttachmentList.AddIsBusy();
            try
            {
                documents = await VMService.DataService.ShipsureMaintainerService.GetArchivedDocuments(this._titleId);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // The collection may have been released by Cleanup while the fetch was awaited.
                if (ArchivedAttachmentList != null)
                {
                    ArchivedAttachmentList.RemoveIsBusy();
                }
            }

            // Rows are added exactly as returned, with no per-row flags set.
            if (ArchivedAttachmentList != null && documents != null && documents.Any())
            {
                ArchivedAttachmentList.AddRange(documents);
            }
        }

        protected async override void OnSelected()
        {
            // An empty or released list leaves the callback uncalled.
            if (_canProvideLink != null && ArchivedAttachmentList != null && ArchivedAttachmentList.Any())
            {
                _canProvideLink(false);
            }
            base.OnSelected();
        }

        public override void Cleanup()
        {
            if (ArchivedAttachmentList != null)
            {
                // Cleans up the collection before dropping the reference; the callback field is
                // not cleared here.
                ArchivedAttachmentList.Cleanup();
                ArchivedAttachmentList = null;
            }
            _viewDocumentCommand = null;
            _viewSelectedDocumentCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
