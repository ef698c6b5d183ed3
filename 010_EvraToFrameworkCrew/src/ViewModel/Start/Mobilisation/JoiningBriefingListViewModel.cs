/*
 * Shows a crew member's joining briefings as a selectable tab list, with a count of linked cloud
 * documents on each row and add, edit and delete actions. Refresh takes a scroll item carrying the
 * crew entity, remembers it, publishes a page URL and awaits SetJoiningBriefingDetailsAsync. That
 * method reuses or creates the collection, fetches the rows, stamps each with the crew id, then
 * calls UpdateAttachmentCount to group document responses by briefing id. Selection changes
 * broadcast a SelectionMessage on the navigation context's ID and re-evaluate the edit and delete
 * commands. A string message registered under this instance's ID is forwarded and triggers a
 * reload, and Cleanup reverses that registration and the selection subscription.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Crew.ViewModel.Start.Service;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    /// <summary>
    /// Tab view model typed on a scroll item of CrewWorkingList; the base class supplies Parameter,
    /// ID, NavigationContext, busy tracking and the cancellation token helpers used throughout.
    /// </summary>
    public class JoiningBriefingListViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Private Fields

        /// <summary>
        /// Last parameter with a non-null entity passed to Refresh; OnSelected reuses it to
        /// republish the URL, and Cleanup disposes it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        /// <summary>
        /// Set by SetData; after a load, the row whose OnshoreBriefingId equals its
        /// SelectedRecordId is preselected.
        /// </summary>
        private CrewWorkingListViewModel _linkData;
        private string _reportRequestId;
        /// <summary>
        /// Captured on each Refresh and passed to the add and edit dialogs.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Created on the first load, then reset and reused by later loads so the selection handler
        /// stays attached.
        /// </summary>
        private SpecialisedObservableCollection<CrewJoiningBriefingPreviewViewModel> _joiningBriefings;
        private List<MenuItem> _contextMenu;
        private BriefingAttachmentViewModel _detailsView;

        #endregion Private Fields

        #region Properties
        public SpecialisedObservableCollection<CrewJoiningBriefingPreviewViewModel> JoiningBriefings
        {
            get { return _joiningBriefings; }
            set { this.Set(() => JoiningBriefings, ref this._joiningBriefings, value); }
        }

        public List<MenuItem> ContextMenu
        {
            // Built once on first access, so the permission checks run only once per instance.
            get { return _contextMenu ?? (_contextMenu = InitialiseContextMenu()); }
        }

        public BriefingAttachmentViewModel DetailsView
        {
            get { return _detailsView; }
            set { this.Set(() => DetailsView, ref this._detailsView, value); }
        }
        #endregion Properties

        #region Commands

        private RelayCommand _printJoiningBriefingCommand;

        public RelayCommand PrintJoiningBriefingCommand
        {
            // Commands are created lazily; RaiseCommandChanges only notifies the ones that already
            // exist.
            get { return _printJoiningBriefingCommand ?? (_printJoiningBriefingCommand = new RelayCommand(PrintJoiningBriefing, CanPrintJoiningBriefing)); }
        }

        private RelayCommand _addJoiningBriefingCommand;

        public RelayCommand AddJoiningBriefingCommand
        {
            get { return _addJoiningBriefingCommand ?? (_addJoiningBriefingCommand = new RelayCommand(AddJoiningBriefing)); }
        }

        private RelayCommand _editJoiningBriefingCommand;

        public RelayCommand EditJoiningBriefingCommand
        {
            get { return _editJoiningBriefingCommand ?? (_editJoiningBriefingCommand = new RelayCommand(EditJoiningBriefing, CanEditJoiningBriefing)); }
        }

        private RelayCommand _deleteJoiningBriefingCommand;

        public RelayCommand DeleteJoiningBriefingCommand
        {
            get { return _deleteJoiningBriefingCommand ?? (_deleteJoiningBriefingCommand = new RelayCommand(DeleteJoiningBriefing, CanDeleteJoiningBriefing)); }
        }

        #endregion Commands

        #region Constructors

        public JoiningBriefingListViewModel(INavigationContext context)
            : base(context, "BRIEFINGS")
        {
            // Keyed by this view model's ID; Cleanup unregisters the same handler with the same
            // token.
            Messenger.Default.Register<string>(this, ID, OnJoiningBriefingItemChanged);
        }

        /// <summary>
        /// Design-time constructor: it registers no messenger handler and fills JoiningBriefings
        /// only in design mode.
        /// </summary>
        public JoiningBriefingListViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "BRIEFINGS")
        {
            if (IsInDesignMode)
            {
                JoiningBriefings = new SpecialisedObservableCollection<CrewJoiningBriefingPreviewViewModel>(NavigationContext);
            }
        }

        #endregion Constructors

        #region Methods
        private bool CanPrintJoiningBriefing()
        {
            return true;
        }

        private void PrintJoiningBriefing()
        {
        }

        /// <summary>
        /// Loads the joining briefings for the specified crew member.
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        private async Task SetJoiningBriefingDetailsAsync(string crewId, CancellationToken token)
        {
            // Resetting instead of replacing keeps the bound instance and its selection handler;
            // the handler is attached only when the collection is first created, so it is never
            // subscribed twice.
            if (JoiningBriefings != null)
            {
                this.JoiningBriefings.Reset();
            }

            if (JoiningBriefings == null)
            {
                JoiningBriefings = new SpecialisedObservableCollection<CrewJoiningBriefingPreviewViewModel>(NavigationContext);
                JoiningBriefings.OnSelectedItemChanged += CrewJoiningBriefingsSelectedItemsChanged;
            }

            List<CrewJoiningBriefingPreview> result = null;
            // The busy count is released in finally, so it is cleared on success, on cancellation
            // and when another exception propagates.
            AddIsBusy();

            try
            {
                // A cancelled call is swallowed, leaving result null and the list empty after the
                // reset.
                result = await VMService.DataService.CrewingDataserviceAPI.GetJoiningBriefingListByCrewId(new CrewJoiningBriefingPreviewResult { CrewId = crewId }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            //Collect and Populate
            if (JoiningBriefings != null && result != null && result.Any())
            {
                // Each preview is wrapped in a row view model; the crew id is then stamped on
                // every row, not only the new ones.
                JoiningBriefings.AddRange(result.Select(x => new CrewJoiningBriefingPreviewViewModel(x, NavigationContext)));
                foreach (var row in JoiningBriefings)
                {
                    row.CrewId = crewId;
                }
                // Attachment counts are fetched only once rows exist, because
                // UpdateAttachmentCount reads the briefing ids from them.
                await UpdateAttachmentCount();
                //Select row if navigated here via Linklist
                if (_linkData != null && JoiningBriefings.Any())
                {
                    // When no row matches, FirstOrDefault yields null and the selection is
                    // cleared.
                    JoiningBriefings.SelectedItem = JoiningBriefings.FirstOrDefault(item => item.OnshoreBriefingId == _linkData.SelectedRecordId);
                }
            }
        }

        /// <summary>
        /// Sends one request that covers all the briefing ids; a null or empty input returns an
        /// empty list without calling the service, and a null response also becomes an empty list
        /// so callers can enumerate safely.
        /// </summary>
        private async Task<List<CloudDocumentCountResponse>> GetNewSystemAttachmentsAsync(List<CrewJoiningBriefingPreview> items, CancellationToken token)
        {
            var cjbIds = items?.Select(x => x.OnshoreBriefingId).ToList();
            if (cjbIds == null || !cjbIds.Any())
            {
                return new List<CloudDocumentCountResponse>(); // Early return if there are no IDs
            }

            var requests = new List<CloudDocumentCountRequest>
                {
                    new CloudDocumentCountRequest { FkMatchedIds = cjbIds, EtxId= "GLAS00000237" },//Briefing ETL
                };

            var responses = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentSearch(requests, token);

            return responses ?? new List<CloudDocumentCountResponse>();
        }

        /// <summary>
        /// Stores only the entity; null data clears the link. It must run before Refresh for the
        /// preselection to apply.
        /// </summary>
        public void SetData(BaseScrollItem<CrewWorkingListViewModel> data)
        {
            _linkData = data?.Entity;
        }

        /// <summary>
        /// Each entry is added only when the module security key grants permission, so the menu may
        /// be empty.
        /// </summary>
        protected List<MenuItem> InitialiseContextMenu()
        {
            var menuList = new List<MenuItem>();

            // Check Edit permission
            if (VMService.ModuleService.GetSecurityKey("Crew", "F013F64F-2658-4106-8F14-B416874E67FA").Permission)
                menuList.Add(new MenuItem { Label = "Edit", Command = EditJoiningBriefingCommand, Icon = new ResourceIcon("EditGeometry") });

            // Check Delete permission
            if (VMService.ModuleService.GetSecurityKey("Crew", "F013F64F-2658-4106-8F14-B416874E67FA").Permission)
                menuList.Add(new MenuItem { Label = "Delete", Command = DeleteJoiningBriefingCommand, Icon = new ResourceIcon("DeleteGeometry") });

            return menuList;
        }

        private void CrewJoiningBriefingsSelectedItemsChanged(CrewJoiningBriefingPreviewViewModel selectedItem)
        {
            // When nothing is selected or the selection has a blank OnshoreBriefingId, an empty
            // placeholder row is sent instead, so receivers always get a non-null item.
            if (NavigationContext != null)
                Messenger.Default.Send(new SelectionMessage<CrewJoiningBriefingPreviewViewModel>((selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.OnshoreBriefingId)) ? selectedItem : new CrewJoiningBriefingPreviewViewModel(new CrewJoiningBriefingPreview(), NavigationContext), NavigationContext.ID));

            // Selection drives CanEdit and CanDelete, so their enabled state must be re-queried
            // here.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises change command.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_editJoiningBriefingCommand != null)
                _editJoiningBriefingCommand.RaiseCanExecuteChanged();

            if (_deleteJoiningBriefingCommand != null)
                _deleteJoiningBriefingCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Edit needs only a selection, while delete also needs an OnshoreBriefingId; a row with
        /// only an onboard id can be edited but not deleted.
        /// </summary>
        private bool CanEditJoiningBriefing()
        {
            return JoiningBriefings != null && JoiningBriefings.SelectedItem != null;
        }

        private void EditJoiningBriefing()
        {
            // CrewBriefingId prefers the onshore id and falls back to the onboard id; ParentId
            // carries this view model's ID, the same token its messenger registration listens on.
            VMService.ModuleNavigationService.Crew.NavigateTAddEditJoiningBriefingDialog(NavigationContext, new CrewOnboardCrewingStartParameter
            {
                SetId = JoiningBriefings.SelectedItem.ServiceId,
                CrewId = _crewId,
                VesselId = JoiningBriefings.SelectedItem.VesselId,
                VesselName = JoiningBriefings.SelectedItem.VesselName,
                SasId = JoiningBriefings.SelectedItem.ServiceActiveStatusId,
                SelectableStartDate = JoiningBriefings.SelectedItem.SignOnDate,
                SelectableEndDate = JoiningBriefings.SelectedItem.SignOffDate,
                ServiceRankShortCode = JoiningBriefings.SelectedItem.ServiceRankShortCode,
                PlanningStatusId = JoiningBriefings.SelectedItem.PlanningStatusId,
                ParentId = ID,
                CrewBriefingId = JoiningBriefings.SelectedItem.OnshoreBriefingId ?? JoiningBriefings.SelectedItem.OnboardBriefingId,
                ServiceUpdatedOn = JoiningBriefings.SelectedItem.ServiceUpdatedOn
            });
        }

        private void AddJoiningBriefing()
        {
            // Add passes only the crew and parent ids, so the dialog opens with no briefing
            // selected.
            VMService.ModuleNavigationService.Crew.NavigateTAddEditJoiningBriefingDialog(NavigationContext, new CrewOnboardCrewingStartParameter
            {
                CrewId = _crewId,
                ParentId = ID
            });
        }

        private bool CanDeleteJoiningBriefing()
        {
            return JoiningBriefings != null && JoiningBriefings.SelectedItem != null && !string.IsNullOrWhiteSpace(JoiningBriefings.SelectedItem.OnshoreBriefingId);
        }

        private void DeleteJoiningBriefing()
        {
            // The id is captured before the confirmation dialog, so a later selection change does
            // not alter which briefing is deleted.
            var briefingId = CanDeleteJoiningBriefing() ? JoiningBriefings.SelectedItem.OnshoreBriefingId : null;

            if (!string.IsNullOrWhiteSpace(briefingId))
            {
                VMService.DialogService.Confirm(new DialogParameters
                {
                    Content = "Are you sure you want to delete the selected Briefing details?",
                    Closed = (isConfirm) =>
                    {
                        if (isConfirm == true)
                        {
                            // Releases the current token and creates a fresh one for the delete;
                            // the returned task is not awaited, so the Closed callback returns at
                            // once.
                            ReleaseCurrentCancelationToken();

                            var token = CreateCurrentCancelationToken();
                            var t = DeleteJoiningBriefingAsync(briefingId, token);
                        }
                    }
                });
            }
        }

        private async Task DeleteJoiningBriefingAsync(string briefingId, CancellationToken token)
        {
            bool isSuccessful = false;

            AddIsBusy();

            try
            {
                // The service takes a list, so the single id is wrapped; on cancellation
                // isSuccessful stays false and the error alert is shown.
                isSuccessful = await VMService.DataService.CrewingDataserviceAPI.DeleteJoiningBriefingDetails(new List<string> { briefingId }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (isSuccessful)
            {
                // The document ids come from the selected row's EttIds, which
                // UpdateAttachmentCount filled; the list is then reloaded through Refresh.
                await DeleteCrewScannedDocument(JoiningBriefings.SelectedItem.EttIds, token);
                VMService.DialogService.AlertOnUI(MessageType.Alert, "Briefing details deleted successfully.");
                this.Refresh(Parameter);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Alert, "Error occured while deleting briefing deltails.");
            }
        }

        /// <summary>
        /// The service result is discarded, and a null or empty id list skips the call entirely.
        /// </summary>
        private async Task DeleteCrewScannedDocument(List<string> newDocumentId, CancellationToken token)
        {
            if (newDocumentId != null && newDocumentId.Any())
            {
                AddIsBusy();

                try
                {
                    var result = await VMService.DataService.CrewingDataserviceAPI.DeleteCrewDocumentScanned(new DeleteCrewDocumentScannedRequest
                    {
                        NewSystemDocumentId = newDocumentId
                    }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Forwards the id under a key built from "JoiningBriefing" and the context ID (ID "X"
        /// gives key "JoiningBriefingX"), then reloads with the current Parameter.
        /// </summary>
        private void OnJoiningBriefingItemChanged(string setId)
        {
            if (NavigationContext != null)
                Messenger.Default.Send<string>(setId, "JoiningBriefing" + NavigationContext.ID);

            Refresh(Parameter);
        }

        /// <summary>
        /// Sets internal URL.
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            // Builds navigation details for the Crew BioDataNavItem view with the crew id, both
            // names and a NavigateSelectedTab value naming the briefings tab.
            if (parameter != null && parameter.Entity != null)
            {
                var param = new Dictionary<string, object>
                {
                    { "CrewId", parameter.Entity.CrewId },
                    { "CrewForeName", parameter.Entity.CrewForeName },
                    { "CrewLastName", parameter.Entity.CrewSurName },
                    { "NavigateSelectedTab", "SelectBriefingsTab" }
                };

                var pageSource = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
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
        /// An async void adapter, so the awaitable count update can be handed to the details view
        /// as its callback in Initialise.
        /// </summary>
        private async void UpdateAttachmentCountAsync()
        {
            await UpdateAttachmentCount();
        }

        private async Task UpdateAttachmentCount()
        {
            if (JoiningBriefings == null || !JoiningBriefings.Any())
            {
                return;
            }

            // Reads the base class's current cancellation token rather than taking one as a
            // parameter.
            var combinedList = await GetNewSystemAttachmentsAsync(JoiningBriefings.Select(x => x.Entity).ToList(), GetCurrentCancellationToken());

            if (combinedList.Any() && combinedList.Any())
            {
                // Groups responses by FkMatchedId; for example, responses (A,e1),(A,e2),(B,e3)
                // give A:[e1,e2] and B:[e3], so row A gets AttachmentCount 2.
                var attachmentResult = combinedList
                    .GroupBy(item => item.FkMatchedId)
                    .Select(group => new
                    {
                        OnshoreBriefingId = group.Key,
                        EttIds = group.Select(item => item.EttId).ToList()
                    })
                    .ToList();

                foreach (var row in JoiningBriefings)
                {
                    var matchingResult = attachmentResult.FirstOrDefault(r => r.OnshoreBriefingId == row.OnshoreBriefingId);

                    // Rows with no matching group keep their previous count and EttIds.
                    if (matchingResult != null && row.Entity != null)
                    {
                        row.AttachmentCount = matchingResult.EttIds.Count;
                        row.EttIds = matchingResult.EttIds;
                    }
                }
            }
        }

        #endregion Methods

        #region Base overrides

        public override void Initialise()
        {
            // The details view gets UpdateAttachmentCountAsync as a callback, so it can trigger a
            // recount of the list.
            DetailsView = new BriefingAttachmentViewModel(NavigationContext, false, UpdateAttachmentCountAsync);
        }

        /// <summary>
        /// Proceeds only when an entity is present; a blank crew id still updates the URL and
        /// _crewId but skips the load.
        /// </summary>
        public override async void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                this._refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);

                _crewId = parameter.Entity.CrewId;
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    // Releases the current token before the load obtains one from
                    // GetCurrentCancellationToken, which is also the token UpdateAttachmentCount
                    // reads.
                    ReleaseCurrentCancelationToken();
                    await SetJoiningBriefingDetailsAsync(_crewId, GetCurrentCancellationToken());
                }
            }
        }

        /// <summary>
        /// Republishes the URL whenever the tab is reselected, using the last accepted refresh
        /// parameter.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            if (this._refreshParameter != null && this._refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        public override void Cleanup()
        {
            // The handler is detached before the collection is cleaned and nulled, and the command
            // fields are nulled so any later access through the lazy getters builds new commands.
            Messenger.Default.Unregister<string>(this, ID, OnJoiningBriefingItemChanged);
            if (JoiningBriefings != null)
            {
                JoiningBriefings.OnSelectedItemChanged -= CrewJoiningBriefingsSelectedItemsChanged;
                JoiningBriefings.Cleanup();
                JoiningBriefings = null;
            }
            if (this._refreshParameter != null)
            {
                this._refreshParameter.Cleanup();
                this._refreshParameter = null;
            }

            this._linkData = null;

            this._editJoiningBriefingCommand = null;
            this._addJoiningBriefingCommand = null;
            this._printJoiningBriefingCommand = null;
            this._deleteJoiningBriefingCommand = null;

            base.Cleanup();
        }

        #endregion Base overrides
    }
}
