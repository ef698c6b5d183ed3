/*
 * Lists a crew member's debriefing previews and sends the view, edit, add and service-history
 * actions to the add/edit debriefing screen through the module navigation service. The constructor
 * stores the crew, set and promotion-header ids. It subscribes to entity-changed messages for
 * debriefing details and builds a DetailsView attachment panel that calls back
 * RefreshSelectedDebriefing. Refresh reloads the whole list from the crewing data service, while
 * OnDebriefingChangedAsync patches a single row after an add, edit, cancel or delete.
 * NavigationContext tags and filters the messages that both paths use, and Cleanup unregisters the
 * subscription and releases the cached commands and rows.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Framework.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class CrewDebriefingPreviewCollectionViewModel : BaseEntityCollection<CrewDebriefingPreviewViewModel>
    {
        #region Members and Properties

        /// <summary>
        /// Invoked after navigating to the add/edit debriefing view from the view, edit and
        /// service-history actions, but not from ExecuteAdd.
        /// </summary>
        public Action OnAddEditDebriefingFormOpen;

        /// <summary>
        /// Set through SetData; when present, Refresh reselects the row whose CdbId matches its
        /// SelectedRecordId.
        /// </summary>
        private CrewWorkingListViewModel _linkData;
        private string _crewId;
        private string _setId;
        /// <summary>
        /// Written by the SelectedActiveItem setter whenever a non-null row is accepted.
        /// </summary>
        private string _crewDocumentId;
        /// <summary>
        /// Scratch buffer used to re-sort the rows by ContactedOn when OnDebriefingChangedAsync
        /// appends a new item; Cleanup calls Cleanup on whatever rows it still holds.
        /// </summary>
        private List<CrewDebriefingPreviewViewModel> _CrewDebriefingPreviewList;
        /// <summary>
        /// Passed as PromotionHeaderId in every DebriefingParameter built in this class.
        /// </summary>
        private string _promotionHeaderId;

        /// <summary>
        /// the cdbId that we want to display - for menu operations
        /// </summary>
        public string CdbId { get; set; }

        private CrewDebriefingPreviewViewModel _selectedActiveItem;
        public CrewDebriefingPreviewViewModel SelectedActiveItem
        {
            get
            {
                return _selectedActiveItem;
            }
            set
            {


                // While the navigation context has unsaved changes, the new value is dropped and
                // the user is prompted instead, so the selection stays on the current record and
                // no property change is raised.
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    ShowSaveOrCancelMessage();
                }
                else
                {
                    Set(() => SelectedActiveItem, ref _selectedActiveItem, value);

                    if (value != null)
                    {
                        // A null value leaves the previously stored document id in place.
                        _crewDocumentId = value.CdbId;
                    }
                }
            }
        }

        private DebriefingAttachmentViewModel _detailsView;
        public DebriefingAttachmentViewModel DetailsView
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

        private RelayCommand _viewDebriefingCommand;
        public RelayCommand ViewDeBebriefingCommand
        {
            get
            {
                // Created lazily on first access; its CanExecute depends on SelectedItem, so
                // RaiseCommandChanges re-evaluates it whenever the selection changes.
                return _viewDebriefingCommand ?? (_viewDebriefingCommand = new RelayCommand(ViewDeBebriefing,CanViewDeBebriefing));
            }
        }

        private RelayCommand _viewAttachmentCommand;
        public RelayCommand ViewAttachmentCommand
        {
            get
            {
                // Returns the command of the first details-menu entry of DetailsView on every read
                // rather than a cached instance, so DetailsView and its menu must exist before the
                // context menu or RaiseCommandChanges reads this.
                return DetailsView.ShowDetailsMenu.FirstOrDefault().Command;
            }

        }

        private RelayCommand<string> _viewDebriefingServiceHistoryCommand;
        public RelayCommand<string> ViewDebriefingServiceHistoryCommand
        {
            get
            {
                // Takes the debriefing id as its parameter and, unlike the view and edit commands,
                // has no CanExecute check.
                return _viewDebriefingServiceHistoryCommand ?? (_viewDebriefingServiceHistoryCommand = new RelayCommand<string>(ViewDebriefingServiceHistory));
            }
        }

        #endregion

        #region Constructor and Public Methods
        /// <summary>
        /// setId and promotionHeaderId are optional; setId filters the list loaded by Refresh and
        /// is passed as ServiceId by the service-history command.
        /// </summary>
        public CrewDebriefingPreviewCollectionViewModel(INavigationContext context, string crewId, string setId = null, string promotionHeaderId = null)
            : base(context)
        {
            _crewId = crewId;
            _setId = setId;
            _promotionHeaderId = promotionHeaderId;
            // The subscription stays active until Cleanup unregisters it; EntityDebriefingUpdated
            // ignores messages from other navigation contexts.
            Messenger.Default.Register<EntityChangedMessage<CrewDebriefingDetailViewModel>>(this,
                    EntityDebriefingUpdated);
            if (DetailsView == null)
            {
                // The attachment panel receives RefreshSelectedDebriefing so that attachment
                // changes reload the selected row.
                DetailsView = new DebriefingAttachmentViewModel(NavigationContext, crewId, RefreshSelectedDebriefing)
                {
                    IsEnabled = true
                };

            }
            _CrewDebriefingPreviewList = new List<CrewDebriefingPreviewViewModel>();
        }
        /// <summary>
        /// Design-time constructor that fills the list with two sample rows and sets up no
        /// messenger subscription, DetailsView or scratch list.
        /// </summary>
        public CrewDebriefingPreviewCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            LoadDummyData();
        }

        /// <summary>
        /// Must be called before Refresh for the linked-record reselection to take effect.
        /// </summary>
        public void SetData(CrewWorkingListViewModel entity)
        {
            _linkData = entity;
        }
        #endregion

        #region Methods
        private bool CanViewDeBebriefing()
        {
           return SelectedItem != null;
        }

        /// <summary>
        /// Opens the selected debriefing in view mode; CdbId and ServiceId fall back to null when
        /// nothing is selected.
        /// </summary>
        private void ViewDeBebriefing()
        {
                if (NavigationContext != null)
                {
                    var debriefingParameter = new DebriefingParameter
                    {
                        CrewId = _crewId,
                        CdbId = SelectedItem != null ? SelectedItem.CdbId : null,
                        ServiceId = SelectedItem != null ? SelectedItem.SetId : null,
                        IsViewMode = true,
                        PromotionHeaderId = _promotionHeaderId
                    };
                    VMService.ModuleNavigationService.Crew.NavigateToAddEditDeBriefingView(debriefingParameter, NavigationContext);

                    if (OnAddEditDebriefingFormOpen != null)
                    {
                        OnAddEditDebriefingFormOpen();
                    }
                }
        
        }

        private bool CanViewAttachment()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// This is loaded only in the design time
        /// </summary>
        private void LoadDummyData()
        {
            // Dates are relative to the current time, so the sample rows always show near-term
            // dates in the designer.
            Add(new CrewDebriefingPreviewViewModel(new EvraTo.Contracts.Custom.Crew.CrewDebriefingPreview
            {
                AvailabilityDate = DateTime.Now.AddDays(-45),
                CdbId = "DB0000001",
                EndDate = DateTime.Now.AddMonths(6),
                RankDescription = "Master",
                StartDate = DateTime.Now.AddMonths(2),
                StatusDescription = "Draft",
                StatusId = 2,
                VesselName = "Artainia",


            }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
            Add(new CrewDebriefingPreviewViewModel(new EvraTo.Contracts.Custom.Crew.CrewDebriefingPreview
            {
                AvailabilityDate = DateTime.Now.AddDays(-46),
                CdbId = "DB0000002",
                EndDate = DateTime.Now.AddMonths(6),
                RankDescription = "Chief Engineer",
                StartDate = DateTime.Now.AddMonths(2),
                StatusDescription = "Draft",
                StatusId = 2,
                VesselName = "Artainia",

            }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
        }

        /// <summary>
        ///  This event either refreshes the data collection on a new record added or deleted
        ///  this creates a new instance of CrewDebriefingPreview with the cdbId passed.
        /// </summary>
        public async Task OnDebriefingChangedAsync(string cdbId, bool isDeleted)
        {
            #region When Cancel happens
            // An empty or whitespace id, as sent when an entity-changed message carries no entity,
            // triggers a full reload instead of a single-row update.
            if (string.IsNullOrWhiteSpace(cdbId))
            {
                await Refresh(GetCurrentCancellationToken());
            }
            #endregion
            #region When new data added or edited.
            else if (!string.IsNullOrWhiteSpace(cdbId) && !isDeleted)
            {
                // Stays null if the request is cancelled, in which case the collection is left
                // unchanged.
                List<CrewDebriefingPreview> data = null;

                AddIsBusy();
                try
                {

                    // SetId is null here, so the lookup uses only the crew and debriefing ids,
                    // independent of the set filter that Refresh applies.
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewDebriefingDetails(new GetCrewDebriefingDetailsRequest
                    {
                        CrewId = _crewId,
                        CdbId = cdbId,
                        SetId = null
                    }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                RemoveIsBusy();

                if (data != null && data.Any())
                {

                    // find if the data already exists in the collection, if so, find the index, omit that instance
                    var oldItem = this.FirstOrDefault(x => x.CdbId == cdbId);
                    // A value of -1 means the id is not yet in the collection.
                    var index = -1;
                    if (oldItem != null)
                    {
                        index = IndexOf(oldItem);
                    }

                    //Add the new or updated item and then select it
                    var newItem = new CrewDebriefingPreviewViewModel(data.First(), NavigationContext);


                    // An existing row is replaced at the same position without re-sorting; for
                    // example, an edited row at index 2 stays at index 2.
                    if (index != -1)
                    {
                        Remove(oldItem);
                        Insert(index, newItem);
                    }
                    else
                    {
                        // A new row is appended; the whole collection is then copied into the
                        // scratch list, cleared and re-added in descending ContactedOn order, so
                        // the most recent contact comes first.
                        Add(newItem);

                        if (_CrewDebriefingPreviewList != null)
                        {
                            _CrewDebriefingPreviewList.Clear();
                            _CrewDebriefingPreviewList.AddRange(Items);

                            Items.Clear();

                            this.AddRange(_CrewDebriefingPreviewList.OrderByDescending(x => x.ContactedOn));

                        }
                    }

                    // Selecting the new row triggers OnSelectedItemChanged, which re-evaluates the
                    // command states.
                    SelectedItem = newItem;

                }
            }
            #endregion
            #region When records were deleted.
            else if (!string.IsNullOrWhiteSpace(cdbId) & isDeleted)
            {
                // This branch only removes the local row; it makes no data service call.
                var oldItem = this.FirstOrDefault(x => x.CdbId == cdbId);
                if (oldItem != null)
                {
                    Remove(oldItem);
                }
            }
            #endregion
        }

        private void EntityDebriefingUpdated(EntityChangedMessage<CrewDebriefingDetailViewModel> message)
        {
            // Handles only messages sent for this view's navigation context, so other open crew
            // views do not react.
            if (message != null && NavigationContext != null && message.ContextId.Equals(NavigationContext.ID))
            {
               var debriefingId = message.Entity != null ?message.Entity.CdbId:null;
                // The returned task is not awaited; a message without an entity passes a null id,
                // which leads to a full reload.
                var task = OnDebriefingChangedAsync(debriefingId, false);
            }
        }

        /// <summary>
        /// Opens the add/edit debriefing view for the given id, using the constructor's setId as
        /// ServiceId rather than the selected row's SetId, and without view mode.
        /// </summary>
        private void ViewDebriefingServiceHistory(string cdbId)
        {
            if (NavigationContext != null)
            {
                var debriefinParameter = new DebriefingParameter
                {
                    CrewId = _crewId,
                    ServiceId = _setId,
                    CdbId = cdbId,
                    PromotionHeaderId = _promotionHeaderId
                };
                VMService.ModuleNavigationService.Crew.NavigateToAddEditDeBriefingView(debriefinParameter, NavigationContext);

                if (OnAddEditDebriefingFormOpen != null)
                {
                    OnAddEditDebriefingFormOpen();
                }
            }

        }

        /// <summary>
        /// Calls the data service delete with a fresh cancellation token, then shows a success
        /// alert and reloads the list, or shows an error alert; a cancelled request leaves result
        /// false and so shows the error.
        /// </summary>
        private async Task DeleteCrewDebriefingDetail(string cdbId, bool deleteDebriefingContact)
        {
            var result = false;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.DeleteCrewDebriefingDetail(cdbId, deleteDebriefingContact, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Debriefing delete successfully.");
                Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Debriefing delete fails.");
            }
        }

        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Prompt,
                                         "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        /// <summary>
        /// Callback handed to DetailsView and its attachment model; it reloads the currently
        /// selected row through OnDebriefingChangedAsync, so a row is expected to be selected when
        /// it fires.
        /// </summary>
        private void RefreshSelectedDebriefing()
        {
            var task = OnDebriefingChangedAsync(SelectedItem.CdbId, false);
        }
        #endregion

        #region Region Overridden Methods
        /// <summary>
        /// Add and Initialise View, Show Attachment Menus to the exisiting list
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            // Appends the View and Show Attachment entries to the base menu; building it reads
            // ViewAttachmentCommand, so DetailsView must already exist at this point.
            var contextMenu = base.InitialiseContextMenu();
            contextMenu.Add(new MenuItem { Label = "View", Command = ViewDeBebriefingCommand, Icon = new ResourceIcon("ViewGeometry") });
            contextMenu.Add(new MenuItem { Label = "Show Attachment", Command = ViewAttachmentCommand, Icon = new ResourceIcon("ViewGeometry") });
            return contextMenu;
        }

        /// <summary>
        ///  Execute Add Crew Debrief
        /// </summary>
        protected override void ExecuteAdd()
        {
            // Add opens an empty form with only the crew and promotion header set and, unlike edit
            // and view, does not invoke OnAddEditDebriefingFormOpen.
            DebriefingParameter debriefingParameter = new DebriefingParameter { CrewId = _crewId, PromotionHeaderId = _promotionHeaderId };
            VMService.ModuleNavigationService.Crew.NavigateToAddEditDeBriefingView(debriefingParameter, NavigationContext);
        }

        /// <summary>
        /// Execute Edit of Selected Crew Debriefing
        /// </summary>
        protected override bool CanEdit()
        {
            return SelectedItem != null;
        }
        protected override void ExecuteEdit(CrewDebriefingPreviewViewModel item)
        {
                // The parameter is built from SelectedItem; the item argument is not used.
                if (NavigationContext != null)
                {
                    var debriefingParameter = new DebriefingParameter
                    {
                        CrewId = _crewId,
                        CdbId = SelectedItem != null ? SelectedItem.CdbId : null,
                        ServiceId = SelectedItem != null ? SelectedItem.SetId : null,
                        PromotionHeaderId = _promotionHeaderId
                    };
                    VMService.ModuleNavigationService.Crew.NavigateToAddEditDeBriefingView(debriefingParameter, NavigationContext);

                    if (OnAddEditDebriefingFormOpen != null)
                    {
                        OnAddEditDebriefingFormOpen();
                    }
                }
        }

        /// <summary>
        /// Execute Delete Selected Crew Debriefing
        /// </summary>
        protected override bool CanDelete()
        {
            return SelectedItem != null;
        }
        protected override Task ExecuteDelete(CrewDebriefingPreviewViewModel item)
        {
            if (item != null)
            {
                // The delete runs only when the dialog closes with the value true; any other
                // result leaves the row in place.
                var dialogParameters = new DialogParameters
                {
                    Content = "Do you want to delete the selected debriefing?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = returnValue =>
                    {
                        if (object.Equals(returnValue, true))
                        {
                            var task = DeleteCrewDebriefingDetail(item.CdbId, false);
                        }
                    }
                };
                VMService.DialogService.Confirm(dialogParameters);
            }

            // Returns an already completed task at once; the actual delete happens later in the
            // dialog callback.
            return Task.FromResult<CrewDebriefingPreviewViewModel>(null);
        }

        /// <summary>
        /// View Crew Debriefing to the Collection View Model
        /// </summary>
        protected override async Task Refresh(System.Threading.CancellationToken token)
        {
            // Existing rows are cleared before loading, so a cancelled or empty response leaves
            // the list empty.
            this.Reset();
            List<EvraTo.Contracts.Custom.Crew.CrewDebriefingPreview> response = null;
            AddIsBusy();

            try
            {
                // A non-null CdbId narrows the request to a single debriefing, and _setId
                // restricts it to one service.
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewDebriefingDetails(new GetCrewDebriefingDetailsRequest
                {
                    CrewId = _crewId,
                    CdbId = CdbId,
                    SetId = _setId
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                this.AddRange(response.Select(x => new CrewDebriefingPreviewViewModel(x, NavigationContext)));
            }
            else
            {
                // When nothing is returned, a selection message carrying the current SelectedItem
                // and this context's id is broadcast; DebriefingAttachmentViewModel clears its
                // attachments when that item is null.
                Messenger.Default.Send(new SelectionMessage<CrewDebriefingPreviewViewModel>(SelectedItem,
                    NavigationContext != null ? NavigationContext.ID : string.Empty));
            }

            if (_linkData != null)
            {
                // Reselects the row linked from the working list; if no row matches, SelectedItem
                // becomes null.
                SelectedItem = this.FirstOrDefault(item => string.Equals(item.CdbId, _linkData.SelectedRecordId));
            }
        }

        protected override void OnSelectedItemChanged()
        {
            // Command states are refreshed before the base handler runs.
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }



        protected override void RaiseCommandChanges()
        {
            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
            // The attachment command is read from DetailsView each time, so this check targets its
            // current menu command.
            if (ViewAttachmentCommand != null)
            {
                ViewAttachmentCommand.RaiseCanExecuteChanged();
            }
            if (ViewDeBebriefingCommand != null)
            {
                ViewDeBebriefingCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        public override void Cleanup()
        {
            // The messenger handler is unregistered first, so no entity update arrives while state
            // is being released.
            Messenger.Default.Unregister<EntityChangedMessage<CrewDebriefingDetailViewModel>>(this,
                    EntityDebriefingUpdated);
            _linkData = null;
            _viewDebriefingCommand = null;
            _viewAttachmentCommand = null;
            _viewDebriefingServiceHistoryCommand = null;
            _selectedActiveItem = null;
            if (_CrewDebriefingPreviewList != null)
            {
                _CrewDebriefingPreviewList.ForEach(item => item.Cleanup());
                _CrewDebriefingPreviewList.Clear();
                _CrewDebriefingPreviewList = null;
            }
            
            base.Cleanup();
        }
        #endregion
    }
}
