/*
 * Holds one crew member's documents for the onboard crewing screens. Refresh loads them from the
 * vessel onboard crew service when a crew id is set. Add, edit and view open the add-document view
 * with the item as SharedObject and this collection's ID as ParentId. Messages of the document
 * view-model type sent with that ID as token reach AddEditDocument, which either appends the
 * document or copies its fields onto the selected item. Selection changes, incoming documents and
 * confirmed deletions all invoke the ExternalChanges callback, which Cleanup clears.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class CrewDocumentsCollectionViewModel : BaseEntityCollection<UnsyncCrewDocumentDetailViewModel>
    {
        #region Fields
        /// <summary>
        /// Single callback the owner sets to hear about changes here; it is invoked through
        /// RaiseExternalChanges.
        /// </summary>
        public Action ExternalChanges;
        private string _crewId;
        private string _crewIdTp;
        private string _vesId;
        private List<UnsyncCrewDocumentDetail> _documentList;
        private RelayCommand _viewCommand;
        
        #region Commands

        /// <summary>
        /// Command that fires up the view of a document 
        /// </summary>
        public RelayCommand ViewCommand
        {
            get
            {
                // Created on first access; it can run only while an item is selected (CanView).
                return _viewCommand ?? (_viewCommand = new RelayCommand(ViewDoc, CanView));
            }
        }
        #endregion
        #endregion
        #region Constructor
        public CrewDocumentsCollectionViewModel(INavigationContext navigationContext, List<UnsyncCrewDocumentDetailViewModel> documentList, string crewId, string crewIdTp, string vesId) :
            base(navigationContext)
        {
            // Using ID as the token limits delivery to messages sent for this instance, the same
            // ID every navigation below passes as ParentId.
            Messenger.Default.Register<UnsyncCrewDocumentDetailViewModel>(this, ID, AddEditDocument);
            _crewId = crewId;
            _crewIdTp = crewIdTp;
            _vesId = vesId;
            // A null or empty list leaves the collection empty.
            if (documentList != null && documentList.Any())
            {
                AddRange(documentList);
            }
        }
        #endregion
        protected override async Task Refresh(CancellationToken token)
        {
            // Stays null when the crew id is blank or the call is cancelled, so nothing is added
            // below.
            List<OBCrewDocumentDetails> result = null;
            AddIsBusy();
            try
            {
                // Whitespace-only ids count as blank and skip the service call.
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    result = await VMService.DataService.VesselOnboardCrewService.GetOnboardCrewDocumentDetails(
                    _crewId, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Task was cancelled 
                // do nothing
            }
            finally
            {
                // In finally so the busy count taken above is released on success, cancellation or
                // any other exception; only cancellation is swallowed, other exceptions propagate
                // after this.
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Maps CrdId to DocumentId and DocumentName to DocumentType; unlike ExecuteAdd,
                // CrwIdTp is not filled in.
                AddRange(result.Select(x => new UnsyncCrewDocumentDetailViewModel(new UnsyncCrewDocumentDetail()
                {
                    CrwId = _crewId,
                    VesId = _vesId,
                    DocumentId = x.CrdId,
                    DocumentType = x.DocumentName,
                    DocumentNumber = x.DocumentNumber,
                    IssuedDate = x.IssueDate,
                    ExpiryDate = x.ExpiryDate,
                    IsPrimaryDocument = x.IsPrimary
                }, NavigationContext)).ToList());

                if (Items != null && Items.Any())
                {
                    // Picks the first item of the whole collection, which may be one that existed
                    // before this load.
                    SelectedItem = Items.FirstOrDefault();

                }
            }
        }

        protected override void OnSelectedItemChanged()
        {
            // The owner is notified before the base class handles the selection change.
            RaiseExternalChanges();
            base.OnSelectedItemChanged();
        }
        #region Methods

        protected override void ExecuteAdd()
        {
            // The new document carries the crew, crew type and vessel ids; IsFromAdd makes
            // AddEditDocument append it when it comes back.
            var doc = new UnsyncCrewDocumentDetailViewModel(new UnsyncCrewDocumentDetail()
            {
                CrwId = _crewId,
                CrwIdTp = _crewIdTp,
                VesId = _vesId
            }, NavigationContext, false)
            {
                IsFromAdd = true,
                IsNewDoc = true
            };
            
            VMService.ModuleNavigationService.OnboardCrewing.NavigateAddCrewDocumentView(NavigationContext, new OnboardCrewingStartParameter()
            {
                IsInEditMode = true,
                SharedObject = doc,
                ParentId = ID
            }); 
        }

        protected override void ExecuteEdit(UnsyncCrewDocumentDetailViewModel doc)
        {
            // Clearing IsFromAdd makes the returned message update SelectedItem instead of adding
            // a new entry.
            doc.IsFromAdd = false;
            VMService.ModuleNavigationService.OnboardCrewing.NavigateAddCrewDocumentView(NavigationContext, new OnboardCrewingStartParameter()
            {
                IsInEditMode = true,
                SharedObject = doc,
                ParentId=ID
            }); 
        }

        /// <summary>
        /// Only documents flagged IsNewDoc, as ExecuteAdd sets, can be edited.
        /// </summary>
        protected override bool CanEdit()
        {
            return SelectedItem != null && SelectedItem.IsNewDoc;
        }

        protected override Task ExecuteDelete(UnsyncCrewDocumentDetailViewModel item)
        {
            // Deletion is soft: the item keeps its place and is only flagged IsDeleted, and the
            // context is marked dirty once if it is not already.
            VMService.DialogService.Confirm("Do you want to delete the objective?", result =>
            {
                if (result.HasValue && result.Value)
                {
                    item.IsDeleted = true;

                    if (NavigationContext != null && !NavigationContext.IsDirty)
                    {
                        AddIsDirty();
                    }

                    RaiseExternalChanges();
                }
            });
            // Returns an already completed task, so callers do not wait for the user's answer.
            return Task.FromResult<UnsyncCrewDocumentDetailViewModel>(null);
        }
        private bool CanView()
        {
            return SelectedItem != null;
        }

        private void ViewDoc()
        {
            VMService.ModuleNavigationService.OnboardCrewing.NavigateAddCrewDocumentView(NavigationContext, new OnboardCrewingStartParameter()
            {
                IsInEditMode = false,
                SharedObject = SelectedItem,
                ParentId=ID
            }); 
        }

        /// <summary>
        /// Add document to the collection from receiving
        /// an "event subscription"
        /// </summary>
        /// <param name="document"></param>
        private void AddEditDocument(UnsyncCrewDocumentDetailViewModel document)
        {
           // A null document falls to the else branch, changes nothing, yet still raises
           // ExternalChanges.
           if(document!=null && document.IsFromAdd)
           {
                Add(document);
           }
           else
           {
                // Assumes the edited document is the current selection; IsPrimaryDocument and the
                // ids set at creation are not copied.
                if(SelectedItem != null && document != null)
                {
                    SelectedItem.OblIdDocumentType = document.OblIdDocumentType;
                    SelectedItem.DocumentType = document.DocumentType;
                    SelectedItem.DocumentNumber = document.DocumentNumber;
                    SelectedItem.IssuedDate = document.IssuedDate;
                    SelectedItem.ExpiryDate = document.ExpiryDate;
                    SelectedItem.CntId = document.CntId;
                    SelectedItem.CountryName = document.CountryName;
                    SelectedItem.DocumentId = document.DocumentId;
                }
           }
                RaiseExternalChanges();
        }
        /// <summary>
        /// Source that caused this collection to change
        /// would know about the change by subribing to events passed by external changes
        /// </summary>
        private void RaiseExternalChanges()
        {
            // Null once Cleanup has run or if no owner has set the callback.
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
        #endregion

        public override void Cleanup()
        {
            // Drops the owner's callback before the base cleanup.
            ExternalChanges = null;
            base.Cleanup();
        }
    }
}
