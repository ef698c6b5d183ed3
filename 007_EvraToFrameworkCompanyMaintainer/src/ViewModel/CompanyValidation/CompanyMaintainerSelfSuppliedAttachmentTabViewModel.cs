/*
 * Lists the self-supplied documents of one vetting title, leaving out any whose DocumentId is also
 * among the title's active vetting documents, and lets the user open one in a preview. The title
 * and company identifiers are fixed by the constructor, so Refresh ignores its string argument. A
 * callback from the owner is told whether a link can be provided: true when the list has items and
 * some are selected, false otherwise. This is re-evaluated on each selection change and, for the
 * true case only, when the tab is selected.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation
{
    public class CompanyMaintainerSelfSuppliedAttachmentTabViewModel : TabItemViewModel<string>
    {
        /// <summary>
        /// May be null; every call site checks it before invoking.
        /// </summary>
        private Action<bool> _canProvideLink;
        /// <summary>
        /// Identifies which title's documents Refresh fetches in both service calls.
        /// </summary>
        private string _titleId;
        private string _companyId;
        private SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails> _selftSuppliedAttachmentList;
        public SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails> SelfSuppliedAttachmentList
        {
            get
            {
                return _selftSuppliedAttachmentList;
            }
            set
            {
                this.Set(() => SelfSuppliedAttachmentList, ref _selftSuppliedAttachmentList, value);
            }
        }

        private bool _isMyResponsibility;
        public bool IsMyResponsibility
        {
            get
            {
                return _isMyResponsibility;
            }
            set
            {
                this.Set(() => IsMyResponsibility, ref _isMyResponsibility, value);
            }
        }

        private RelayCommand<string> _viewDocumentCommand;
        public RelayCommand<string> ViewDocumentCommand
        {
            get
            {
                return _viewDocumentCommand
                       ?? (_viewDocumentCommand = new RelayCommand<string>(this.ViewDocument, this.CanViewDocument));
            }
        }

        private RelayCommand _viewSelectedDocumentCommand;
        public RelayCommand ViewSelectedDocumentCommand
        {
            get
            {
                return _viewSelectedDocumentCommand
                       ?? (_viewSelectedDocumentCommand = new RelayCommand(this.ViewSelectedDocument));
            }
        }
        public CompanyMaintainerSelfSuppliedAttachmentTabViewModel(INavigationContext context, string titleId, string companyId, bool isMyResponsibility, Action<bool> canProvideLink)
            : base(context, "SELF SUPPLIED", true, true)
        {
            _titleId = titleId;
            _companyId = companyId;
            _canProvideLink = canProvideLink;
            this.IsMyResponsibility = isMyResponsibility;
        }

        /// <summary>
        /// Always true, so ViewDocumentCommand is never disabled; blank ids are filtered inside
        /// ViewDocument instead.
        /// </summary>
        private bool CanViewDocument(string documentId)
        {
            return true;
        }

        private void ViewDocument(string documentMetadataId)
        {
            if (!string.IsNullOrWhiteSpace(documentMetadataId))
            {
                // The status value is the same for every preview opened from this tab and travels
                // with the company and document ids in the navigation dictionary.
                var statusId = "1";
                Dictionary<string, object> parameter = new Dictionary<string, object>()
                {
                    { "CompanyId", _companyId},
                    { "DocumentMetadataId", documentMetadataId},
                    { "DocumentStatusId", statusId }
                };
                this.VMService.ModuleNavigationService.Common.NavigatePreviewDocument(this.NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Does nothing when there is no list or no selected item.
        /// </summary>
        private void ViewSelectedDocument()
        {
            if (this.SelfSuppliedAttachmentList != null && this.SelfSuppliedAttachmentList.SelectedItem != null)
            {
                this.ViewDocument(this.SelfSuppliedAttachmentList.SelectedItem.DocumentMetadataId);
            }
        }

        /// <summary>
        /// Runs on each selection change of the list and reports the current state to the owner's
        /// callback.
        /// </summary>
        private void SelfSuppliedItemsSelected()
        {
            if (this._canProvideLink != null && this.SelfSuppliedAttachmentList != null && this.SelfSuppliedAttachmentList.Any() && _selftSuppliedAttachmentList.SelectedItems != null && _selftSuppliedAttachmentList.SelectedItems.Any())
            {
                this._canProvideLink(true);
            }
            else if (this._canProvideLink != null)
            {
                this._canProvideLink(false);
            }
        }

        public override void Initialise()
        {
            this.SelfSuppliedAttachmentList = new SpecialisedObservableCollection<CompanyVettingTitleDocumentDetails>();
            // Subscribed here and removed in Cleanup; Initialise must run before Refresh, which
            // uses the list directly.
            this.SelfSuppliedAttachmentList.OnSelectedItemsChanged += SelfSuppliedItemsSelected;
        }

        public async override void Refresh(string parameter)
        {
            List<CompanyVettingTitleDocumentDetails> documents=new List<CompanyVettingTitleDocumentDetails>();
            List<CompanyVettingTitleDocumentDetails> activeDocuments = new List<CompanyVettingTitleDocumentDetails>();
            // Cleared before loading, so the list is empty while both fetches run.
            this.SelfSuppliedAttachmentList.Clear();
            this.SelfSuppliedAttachmentList.AddIsBusy();
            try
            {
               // The two service calls run one after another; on cancellation the lists keep what
               // was fetched before that point, so a cancelled active-document fetch leaves the
               // self-supplied documents unfiltered.
               documents=await  VMService.DataService.ShipsureMaintainerService.GetSelfSuppliedDocuments(_titleId);
                var activeDocumentsTask = await VMService.DataService.ShipsureMaintainerService.GetActiveVettingDocuments(_titleId);
                activeDocuments = activeDocumentsTask;
            }
            catch (OperationCanceledException) { }
            finally
            {
                // The list may be null here if Cleanup ran while the fetches were pending.
                if (this._selftSuppliedAttachmentList != null)
                {
                    this._selftSuppliedAttachmentList.RemoveIsBusy();
                }
            }
            if(activeDocuments!=null && activeDocuments.Any() && documents!=null && documents.Any())
            {
                // Example: self-supplied documents D1, D2, D3 with active document D2 leave D1 and
                // D3.
                documents.RemoveAll(x => activeDocuments.Select(y => y.DocumentId).ToList().Contains(x.DocumentId));
            }
            
            if (this.SelfSuppliedAttachmentList != null && documents != null && documents.Any())
            {
                this.SelfSuppliedAttachmentList.AddRange(documents);
            }
        }

        /// <summary>
        /// Sends true again only when an earlier selection is still present; it never sends false,
        /// so otherwise the owner keeps the last value it received.
        /// </summary>
        protected async override void OnSelected()
        {
            if(this._canProvideLink!=null && this.SelfSuppliedAttachmentList!=null 
                && this.SelfSuppliedAttachmentList.Any() && _selftSuppliedAttachmentList.SelectedItems!=null && _selftSuppliedAttachmentList.SelectedItems.Any())
            {
                this._canProvideLink(true);
            }
            base.OnSelected();
        }

        public override void Cleanup()
        {
            // The selection handler is removed before the list is dropped so the callback no
            // longer fires.
            if (SelfSuppliedAttachmentList != null)
            {
                this.SelfSuppliedAttachmentList.OnSelectedItemsChanged -= SelfSuppliedItemsSelected;
                SelfSuppliedAttachmentList.Cleanup();
                SelfSuppliedAttachmentList = null;
            }
            _viewDocumentCommand = null;
            _viewSelectedDocumentCommand = null;
            base.Cleanup();
        }
    }
}
