/*
 * Hosts the documents tab of a crew record. It switches between an active-documents list and an
 * archived-documents list that share a single DocumentDetailsViewModel side panel. Refresh takes
 * the selected crew item and records it for the page URL. It then loads the document-name lookup
 * cache, unless a message handler asked to skip that step, and refreshes whichever list is current
 * under a fresh cancellation token. Messenger subscriptions for document, archive, attachment and
 * vaccine updates feed back into Refresh or into the active list; the constructor registers them
 * and Cleanup removes them. Switching lists or group view is refused while the navigation context
 * has unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using GalaSoft.MvvmLight.Messaging;

using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using CrewDocumentEntityResponse = EvraTo.Framework.Common.Model.Crew.CrewDocumentEntityResponse;
using CrewArchiveDocumentDetailsResponse = EvraTo.Framework.Common.Model.Crew.CrewArchiveDocumentDetailsResponse;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    public class DocumentsViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Fields

        /// <summary>
        /// Last crew item that reached Refresh with a non-null entity. OnSelected reuses it to
        /// restore the page URL, and Cleanup releases it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;

        /// <summary>
        /// Document to preselect, stored by SetDocumentId. It is handed to the active list on the
        /// next active-branch Refresh and then cleared, so it applies once.
        /// </summary>
        private string _documentId;
        private string _documentDesc;
        private bool _isValidPrimary;

        /// <summary>
        /// Set by the entity-change handlers so that the next Refresh skips reloading the lookup
        /// cache. Refresh resets it to false, so it affects exactly one call.
        /// </summary>
        private bool _skipInvalideCache;
        /// <summary>
        /// Owner callback run when a changed active document is a seaman book or a medical licence.
        /// It can be null, as in the design-time constructor.
        /// </summary>
        private Action _onSeamanRegistrationNumberChanged;

        private ActiveDocumentsViewModel _activeDocumentsViewModel;
        private ArchivedDocumentsViewModel _archivedDocumentsViewModel;

        private DocumentDetailsViewModel _detailsView;

        /// <summary>
        /// Holds whichever of the two lists is on screen, or null until one has been created.
        /// </summary>
        private BaseViewModel _currentViewModel;

        private bool _isArchivedSelected;
        private bool _isViewByGroupsSelected;

        #endregion

        #region Properties

        public DocumentDetailsViewModel DetailsView
        {
            get
            {
                return _detailsView;
            }
            set
            {
                Set(() => DetailsView, ref _detailsView, value);
            }
        }

        public BaseViewModel CurrentViewModel
        {
            get
            {
                return _currentViewModel;
            }
            set
            {
                Set(() => CurrentViewModel, ref _currentViewModel, value);
            }
        }

        public bool IsArchivedSelected
        {
            get
            {
                return _isArchivedSelected;
            }
            // When the context is dirty, a warning appears and the new value is dropped, so a
            // bound toggle keeps its old state. ArchivedSelectionChanged runs only when Set
            // reports a real change.
            set
            {
                //Check for any dirty record
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    ShowSaveOrCancelMessage();
                }
                else
                {
                    if ( Set(() => IsArchivedSelected, ref _isArchivedSelected, value))
                    {
                        ArchivedSelectionChanged();
                    }
                }
            }
        }

        public bool IsViewByGroupsSelected
        {
            get
            {
                return _isViewByGroupsSelected;
            }
            // Same dirty guard as above. The value is only stored here; the lists pick it up on
            // the next switch or Refresh.
            set
            {
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    ShowSaveOrCancelMessage();
                }
                else
                {
                    Set(() => IsViewByGroupsSelected, ref _isViewByGroupsSelected, value);
                }
            }
        }


        #endregion

        /// <summary>
        /// DetailsView starts with IsArchivedSelected still false. The final
        /// ArchivedSelectionChanged call sets up the active side. If Parameter is still null at
        /// that point, no list is created and CurrentViewModel stays null until Initialise.
        /// </summary>
        public DocumentsViewModel(INavigationContext navigationContext, Action onSeamanRegistrationNumberChanged)
            : base(navigationContext, "DOCUMENTS & CERTIFICATES")
        {
            _onSeamanRegistrationNumberChanged = onSeamanRegistrationNumberChanged;

            DetailsView = new DocumentDetailsViewModel(navigationContext, IsArchivedSelected, RefreshSelectedDocument);

            Messenger.Default.Register<EntityChangedMessage<CrewDocumentEntityResponse>>(this, EntityUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewArchiveDocumentDetailsResponse>>(this, EntityUpdated);
            Messenger.Default.Register<EntityChangedMessage<AttachmentWrapper>>(this, EntityUpdated);

            Messenger.Default.Register<Dictionary<string, object>>(this, "CovidVaccineDetailsUpdatedToken", OnVaccineDetailsUpdated);

            ArchivedSelectionChanged();
        }

        /// <summary>
        /// Design-time path: it chains to the main constructor with a design context and no
        /// callback. In design mode it then hides the side panel and shows an empty active list.
        /// </summary>
        public DocumentsViewModel()
            : this(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null)
        {
            if (IsInDesignMode)
            {
                DetailsView.IsVisible = false;

                _activeDocumentsViewModel = new ActiveDocumentsViewModel();

                CurrentViewModel = _activeDocumentsViewModel;
            }
        }

        #region Methods


        /// <summary>
        /// Clears the current selection in the active list when that list is on screen. The stored
        /// values take effect only in the next Refresh.
        /// </summary>
        public void SetDocumentId(string documentId, string documentDesc, bool isValidPrimary)
        {
            if (Equals(CurrentViewModel, _activeDocumentsViewModel) && _activeDocumentsViewModel != null &&
                _activeDocumentsViewModel.ActiveDocumentList != null && _activeDocumentsViewModel.ActiveDocumentList.SelectedActiveItem != null)
            {
                _activeDocumentsViewModel.ActiveDocumentList.SelectedActiveItem = null;
            }
            this._documentId = documentId;
            this._documentDesc = documentDesc;
            this._isValidPrimary = isValidPrimary;
        }

        #region Private Methods
        /// <summary>
        /// Releases the previous token before taking a new one. An OperationCanceledException from
        /// the awaited list refresh is swallowed, so a load that is superseded by a later switch
        /// ends quietly. The archived list is created once and kept. After the archived list loads,
        /// the active list receives NavigatedFrom but is kept for switching back.
        /// </summary>
        private async void ArchivedSelectionChanged()
        {
            ReleaseCurrentCancelationToken();

            CancellationToken token = GetCurrentCancellationToken();

            if (DetailsView != null)
            {
                // Keeps the side panel's mode in step, so its next Refresh uses the matching
                // attachment category.
                DetailsView.IsArchivedSelected = IsArchivedSelected;
            }

            if (IsArchivedSelected)
            {
                if (_archivedDocumentsViewModel == null)
                {
                    _archivedDocumentsViewModel = new ArchivedDocumentsViewModel(NavigationContext, Parameter.Entity);
                }
                
                if (_activeDocumentsViewModel != null)
                {
                    _activeDocumentsViewModel.IsActive = !IsArchivedSelected;
                }

                if (_archivedDocumentsViewModel != null)
                {
                    _archivedDocumentsViewModel.IsActive = IsArchivedSelected;
                }

                // Not null here, because the archived list is created just above when it is
                // missing.
                _archivedDocumentsViewModel.ArchivedDocumentList.IsViewByGroupSelected = IsViewByGroupsSelected;
                
                CurrentViewModel = _archivedDocumentsViewModel;

                if (Parameter != null)
                {
                    AddIsBusy();

                    try
                    {
                        await _archivedDocumentsViewModel.Refresh(Parameter, token);
                    }
                    catch(OperationCanceledException ) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }

                if (_activeDocumentsViewModel != null)
                {
                    _activeDocumentsViewModel.NavigatedFrom();
                }
            }
            else //Active Documents selected
            {
                // The active list needs Parameter.Entity, so it is only created once a crew item
                // is known.
                if (_activeDocumentsViewModel == null && Parameter != null)
                {
                    _activeDocumentsViewModel = new ActiveDocumentsViewModel(NavigationContext, Parameter.Entity, OnOpenAddNewDocument);
                }

                if (_activeDocumentsViewModel != null)
                {
                    _activeDocumentsViewModel.IsActive = !IsArchivedSelected;
                }

                if (_archivedDocumentsViewModel != null)
                {
                    _archivedDocumentsViewModel.IsActive = IsArchivedSelected;
                }

                if (_activeDocumentsViewModel != null)
                {
                    _activeDocumentsViewModel.ActiveDocumentList.IsViewByGroupSelected = IsViewByGroupsSelected;
                }

                CurrentViewModel = _activeDocumentsViewModel;

                if (Parameter != null)
                {
                    AddIsBusy();

                    try
                    {
                        // Safe to dereference: whenever Parameter is non-null, the active list is
                        // created above if it was missing.
                        await _activeDocumentsViewModel.Refresh(Parameter, token);
                    }
                    catch(OperationCanceledException) { } 
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
            }
        }

        /// <summary>
        /// Acts only for this context and only while the active list exists. It passes the document
        /// id, whether the change is a deletion, and the archived-expired flag (null counts as
        /// false). A seaman book or medical licence change also triggers the owner callback.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<CrewDocumentEntityResponse> message)
        { 
            if (NavigationContext != null && message != null && message.Entity != null && message.ContextId.Equals(NavigationContext.ID))
            {
                if (_activeDocumentsViewModel != null && _activeDocumentsViewModel.ActiveDocumentList != null)
                {
                    //For Active Documents
                    _activeDocumentsViewModel.ActiveDocumentList.OnAttachmentChangedAsync(message.Entity.CrdId, 
                        message.ChangeType == ChangeTypes.IsBeingDeleted, message.Entity.ArchievedExpiredDocument ?? false);

                    if (_onSeamanRegistrationNumberChanged != null && 
                       (message.Entity.DocId == EnumsHelper.GetKeyValue(CrewDocumentType.SeamanBook) || 
                        message.Entity.DocId == EnumsHelper.GetKeyValue(CrewDocumentType.MedLicence)))
                    {
                        _onSeamanRegistrationNumberChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Reacts to every attachment change message without checking the context. It reloads the
        /// current list while skipping the lookup cache load.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<AttachmentWrapper> entity)
        {
            if (Parameter != null)
            {
                _skipInvalideCache = true;
                Refresh(Parameter);
            }
        }

        /// <summary>
        /// If Parameter is null, Refresh only clears the skip flag and returns at its parameter
        /// check.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<CrewArchiveDocumentDetailsResponse> message)
        {
            if (NavigationContext != null && message.ContextId.Equals(NavigationContext.ID))
            {
                _skipInvalideCache = true;
                Refresh(Parameter);
            }
        }

        /// <summary>
        /// Passed to DetailsView as its refresh callback. It reloads the selected document details
        /// on whichever list is currently shown.
        /// </summary>
        private void RefreshSelectedDocument()
        {
            if (IsArchivedSelected && _archivedDocumentsViewModel != null && _archivedDocumentsViewModel.ArchivedDocumentList != null)
            {
                _archivedDocumentsViewModel.ArchivedDocumentList.RefreshSelectedDocumentDetails();
            }
            else if(!IsArchivedSelected && _activeDocumentsViewModel != null && _activeDocumentsViewModel.ActiveDocumentList != null)
            {
                _activeDocumentsViewModel.ActiveDocumentList.RefreshSelectedDocumentDetails();
            }
        }

        /// <summary>
        /// The crew id comes from the "CrewId" entry when that entry is a string. A missing key
        /// leaves id null, which matches only a crew whose CrewId is null.
        /// </summary>
        private void OnVaccineDetailsUpdated(Dictionary<string, object> obj)
        {
            string id = null;

            if (obj.ContainsKey("CrewId"))
            {
                id = obj["CrewId"] as String;
            }

            if (Parameter != null && Parameter.Entity != null && id == Parameter.Entity.CrewId)
            {
                _activeDocumentsViewModel.ActiveDocumentList.Refresh();
            }
        }

        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        /// <summary>
        /// Used by the active list to show or hide the side panel, keeping the enabled and visible
        /// states identical.
        /// </summary>
        private void OnOpenAddNewDocument(bool canShowSideDetails)
        {
            if (_detailsView != null)
            {
                _detailsView.IsEnabled = canShowSideDetails;
                _detailsView.IsVisible = canShowSideDetails;
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Builds navigation parameters that lead back to the Crew module's BioDataNavItem view
        /// with the documents tab selected. The crew id and names come from the item.
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                Dictionary<string, object> param = new Dictionary<string, object> {
                       {"CrewId", parameter.Entity.CrewId},
                       {"CrewForeName", parameter.Entity.CrewForeName},
                       {"CrewLastName", parameter.Entity.CrewSurName},
                       {"NavigateSelectedTab", "SelectDocumentsTab"}
                       };

                PageSourceParameters pageSource = new PageSourceParameters()
                {
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = param
                    }
                };

                SetURL(pageSource);
            }
        }

        /// <summary>
        /// The previous token is released first, so a refresh still in flight is superseded by this
        /// one. A null parameter keeps the last stored item for the URL.
        /// </summary>
        public override async void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;

                SetUrlInternally(_refreshParameter);
            }

            // For example, an attachment change sets the skip flag, so this call skips the cache
            // load and resets the flag. The next ordinary Refresh loads the cache again. If the
            // cache load is cancelled, the method returns without touching either list.
            if (!_skipInvalideCache)
            {
                AddIsBusy();

                try
                {
                    await DocumentNameLookupControlViewModel.LoadPersitentCacheAsync(token);
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            else
            {
                _skipInvalideCache = false;
            }

            // A null parameter still goes through the cache step, but no list is refreshed.
            if (parameter == null)
                return;

            AddIsBusy();

            try
            {
                if (_activeDocumentsViewModel != null)
                {
                    _activeDocumentsViewModel.IsActive = !IsArchivedSelected;
                }

                if (_archivedDocumentsViewModel != null)
                {
                    _archivedDocumentsViewModel.IsActive = IsArchivedSelected;
                }

                // The archived list exists here only if ArchivedSelectionChanged has run with
                // archived selected, because nothing else in this class creates it.
                if (_isArchivedSelected)
                {
                    _archivedDocumentsViewModel.ArchivedDocumentList.IsViewByGroupSelected = IsViewByGroupsSelected;
                    await _archivedDocumentsViewModel.Refresh(Parameter, token);
                }
                else
                {
                    _activeDocumentsViewModel.ActiveDocumentList.IsViewByGroupSelected = IsViewByGroupsSelected;

                    // The pending preselection is handed over before the load and cleared
                    // afterwards, so it is used for a single refresh.
                    _activeDocumentsViewModel.ActiveDocumentList.SetDocumentId(_documentId, _documentDesc, _isValidPrimary);

                    await _activeDocumentsViewModel.Refresh(Parameter, token);

                    _documentId = null;
                    _documentDesc = null;
                    _isValidPrimary = false;
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Creates the active list when nothing is shown yet. It reads Parameter.Entity, so
        /// Parameter must already be set.
        /// </summary>
        public override void Initialise()
        {
            if (CurrentViewModel == null)
            {
                _activeDocumentsViewModel = new ActiveDocumentsViewModel(NavigationContext, Parameter.Entity, OnOpenAddNewDocument);

                CurrentViewModel = _activeDocumentsViewModel;
            }  
        }

        /// <summary>
        /// Restores the page URL from the last refreshed crew item each time the tab is selected,
        /// before the base handling runs.
        /// </summary>
        protected override void OnSelected()
        {
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }

            base.OnSelected();
        }
        #endregion

        #endregion

        /// <summary>
        /// The handlers are removed before the child view models are released. This stops a late
        /// message from reaching a list that has already been cleaned up. The static persistent
        /// cache of the active document details is cleared as well.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewDocumentEntityResponse>>(this, EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewArchiveDocumentDetailsResponse>>(this, EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<AttachmentWrapper>>(this, EntityUpdated);

            Messenger.Default.Unregister<Dictionary<string, object>>(this, "CovidVaccineDetailsUpdatedToken", OnVaccineDetailsUpdated);

            ActiveDocumentDetailsViewModel.CleanupPersitentCache();

            if (_activeDocumentsViewModel != null)
            {
                _activeDocumentsViewModel.Cleanup();
                _activeDocumentsViewModel = null;
            }

            if (_archivedDocumentsViewModel != null)
            {
                _archivedDocumentsViewModel.Cleanup();
                _archivedDocumentsViewModel = null;
            }

            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }
            if (_currentViewModel != null)
            {
                _currentViewModel.Cleanup();
                _currentViewModel = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            base.Cleanup();
        } 
    }
}
