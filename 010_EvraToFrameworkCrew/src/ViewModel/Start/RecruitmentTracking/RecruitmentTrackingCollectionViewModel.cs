/*
 * Pages recruitment-tracking search results into a scrolling grid collection and offers commands
 * to add, edit and delete recruitment records, add memos, link a record to an RR, and add or edit
 * crew availability and crew attributes. The base collection calls GetItems once per page, and
 * GetItems reads and changes the shared SearchRequest, so SearchRequest has to be set before
 * paging starts. Every selection change runs through OnSelectedItemsChanged, which sets the
 * add/edit button visibility and then re-queries every command's can-execute state. Dialogs opened
 * by the commands call back into OnAddEditSaved, SaveMemoExecuted, OnCrewLinkedToRecruitment or
 * OnAddEditAttributes. Those callbacks reload the affected rows in place through
 * RefreshSelectedItem or GetAttributeCount. The messenger registration made in the
 * navigation-context constructor, the host callbacks and the cached commands are all released in
 * Cleanup.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using Telerik.Windows.Controls.GridView;
using RecruitmentTrackingSearchRequest = EvraTo.Framework.Common.Model.Crew.RecruitmentTrackingSearchRequest;
using RecruitmentTrackingSearchResponse = EvraTo.Framework.Common.Model.Crew.RecruitmentTrackingSearchResponse;


namespace EvraTo.Framework.Crew.ViewModel.Start.RecruitmentTracking
{
    /// <summary>
    /// Each row is a RecruitmentTrackingSearchResponseViewModel built from a search response DTO,
    /// and the base collection fetches pages through the GetItems override below.
    /// </summary>
    public class RecruitmentTrackingCollectionViewModel : EvraTo.Framework.Common.ViewModel.BaseScrollCollection<EvraTo.Framework.Crew.ViewModel.EntityWrapper.RecruitmentTrackingSearchResponseViewModel>
    {
        #region Events

        /// <summary>
        /// Host callback raised from OnSelectedItemsChanged with the single selected row, or with
        /// null when no row or several rows are selected.
        /// </summary>
        public Action<RecruitmentTrackingSearchResponseViewModel> OnRecruitmentTrackingSelectedItemChanged;
        /// <summary>
        /// Host callback raised when RefreshSelectedItem finishes and after a successful delete, so
        /// the host can recompute its summary for the changed rows.
        /// </summary>
        public Action UpdateRecruitmentTrackingSummaryDetails;

        #endregion Events

        #region Fields

        /// <summary>
        /// Filter shared by GetItems and RefreshSelectedItem; both methods overwrite its page
        /// fields, and RefreshSelectedItem also sets and later clears its RecruitmentTrackingId, so
        /// the same instance carries state between paging and refresh.
        /// </summary>
        private RecruitmentTrackingSearchRequest _searchRequest = null;
        private int _totalResultCount = 0;
        /// <summary>
        /// Filled by CreateRecruitmentTrackingActions with only the entries the user's permissions
        /// allow; cleared and nulled in Cleanup.
        /// </summary>
        private List<MenuItem> _recruitmentTrackingContextMenu;
        /// <summary>
        /// Details of the existing recruitment for the crew in SearchRequest.CrewId, loaded by
        /// GetRecruitmentTrackingDetails; an old instance is cleaned up before it is replaced.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModelBase.CrewRecruitmentTrackingDetailsViewModel _recruitmentTracking;
        /// <summary>
        /// Visibility flags for the availability and attribute buttons. After a single row is
        /// selected, at most one flag of each add/edit pair is true, and a true flag also needs the
        /// matching permission.
        /// </summary>
        private bool _isAddCrewAvailabilityCommandVisisble;
        private bool _isAddCrewAttributesCommandVisisble;
        private bool _isEditCrewAvailabilityCommandVisisble;
        private bool _isEditCrewAttributesCommandVisisble;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Setters use the MvvmLight Set helper, which raises PropertyChanged only when the value
        /// changes.
        /// </summary>
        public RecruitmentTrackingSearchRequest SearchRequest
        {
            get => _searchRequest;
            set => Set(() => this.SearchRequest, ref _searchRequest, value);
        }

        public int TotalResultCount
        {
            get => _totalResultCount;
            set => Set(() => this.TotalResultCount, ref _totalResultCount, value);
        }

        public List<MenuItem> RecruitmentTrackingContextMenu
        {
            get => _recruitmentTrackingContextMenu;
            set => Set(() => this.RecruitmentTrackingContextMenu, ref _recruitmentTrackingContextMenu, value);
        }

        public EvraTo.Framework.Common.Module.ViewModelBase.CrewRecruitmentTrackingDetailsViewModel RecruitmentTracking
        {
            get { return _recruitmentTracking; }
            set { Set(() => this.RecruitmentTracking, ref _recruitmentTracking, value); }
        }

        public bool IsAddCrewAvailabilityCommandVisisble
        {
            get { return _isAddCrewAvailabilityCommandVisisble; }
            set { Set(() => this.IsAddCrewAvailabilityCommandVisisble, ref _isAddCrewAvailabilityCommandVisisble, value); }
        }

        public bool IsAddCrewAttributesCommandVisisble
        {
            get { return _isAddCrewAttributesCommandVisisble; }
            set { Set(() => this.IsAddCrewAttributesCommandVisisble, ref _isAddCrewAttributesCommandVisisble, value); }
        }

        public bool IsEditCrewAvailabilityCommandVisisble
        {
            get { return _isEditCrewAvailabilityCommandVisisble; }
            set { Set(() => this.IsEditCrewAvailabilityCommandVisisble, ref _isEditCrewAvailabilityCommandVisisble, value); }
        }

        public bool IsEditCrewAttributesCommandVisisble
        {
            get { return _isEditCrewAttributesCommandVisisble; }
            set { Set(() => this.IsEditCrewAttributesCommandVisisble, ref _isEditCrewAttributesCommandVisisble, value); }
        }

        /// <summary>
        /// Commands are created on first access and cached; Cleanup nulls the backing fields, so a
        /// later access builds a fresh instance.
        /// </summary>
        RelayCommand _addRecruitmentCommand;
        public RelayCommand AddRecruitmentCommand
        {
            get { return _addRecruitmentCommand ?? (_addRecruitmentCommand = new RelayCommand(AddRecruitment, CanAddRecruitment)); }
        }

        RelayCommand _editRecruitmentCommand;
        public RelayCommand EditRecruitmentCommand
        {
            get { return _editRecruitmentCommand ?? (_editRecruitmentCommand = new RelayCommand(EditRecruitment, CanEditRecruitment)); }
        }

        RelayCommand _deleteRecruitmentCommand;
        public RelayCommand DeleteRecruitmentCommand
        {
            get { return _deleteRecruitmentCommand ?? (_deleteRecruitmentCommand = new RelayCommand(DeleteRecruitment, CanDeleteRecruitment)); }
        }

        RelayCommand _addMemoCommand;
        public RelayCommand AddMemoCommand
        {
            get { return _addMemoCommand ?? (_addMemoCommand = new RelayCommand(AddMemo, CanAddMemo)); }
        }

        RelayCommand _linkToRRCommand;
        public RelayCommand LinkToRRCommand
        {
            get { return _linkToRRCommand ?? (_linkToRRCommand = new RelayCommand(LinkToRR, CanLinkToRR)); }
        }

        /// <summary>
        /// Takes the row as its parameter so a memo button inside a grid row can open the memo
        /// dialog for that row even when it is not yet selected.
        /// </summary>
        RelayCommand<RecruitmentTrackingSearchResponseViewModel> _openMemoCommand;
        public RelayCommand<RecruitmentTrackingSearchResponseViewModel> OpenMemoCommand
        {
            get { return _openMemoCommand ?? (_openMemoCommand = new RelayCommand<RecruitmentTrackingSearchResponseViewModel>(OpenCommonMemo, CanOpenCommonMemo)); }
        }

        RelayCommand _addCrewAvailabilityCommand;
        public RelayCommand AddCrewAvailabilityCommand
        {
            get { return _addCrewAvailabilityCommand ?? (_addCrewAvailabilityCommand = new RelayCommand(AddCrewAvailability, CanAddCrewAvailability)); }
        }

        RelayCommand _editCrewAvailabilityCommand;
        public RelayCommand EditCrewAvailabilityCommand
        {
            get { return _editCrewAvailabilityCommand ?? (_editCrewAvailabilityCommand = new RelayCommand(EditCrewAvailability, CanEditCrewAvailability)); }
        }

        RelayCommand _addCrewAttributesCommand;
        public RelayCommand AddCrewAttributesCommand
        {
            get { return _addCrewAttributesCommand ?? (_addCrewAttributesCommand = new RelayCommand(AddCrewAttributes, CanAddCrewAttributes)); }
        }

        RelayCommand _editCrewAttributesCommand;
        public RelayCommand EditCrewAttributesCommand
        {
            get { return _editCrewAttributesCommand ?? (_editCrewAttributesCommand = new RelayCommand(EditCrewAttributes, CanEditCrewAttributes)); }
        }

        #endregion Properties

        #region ctor

        /// <summary>
        /// Does nothing beyond the base constructor: no messenger registration and no initial
        /// visibility flags, so availability save messages are not handled by instances built this
        /// way.
        /// </summary>
        public RecruitmentTrackingCollectionViewModel() : base(false)
        { }

        public RecruitmentTrackingCollectionViewModel(EvraTo.Framework.Common.Services.INavigationContext navigationContext)
            : base(navigationContext, false)
        {
            AutoPage = true;
            // Availability dialogs broadcast their saves on the default messenger;
            // OnSaveCrewAvailabilityDetails keeps only the ones from this screen. The matching
            // Unregister is in Cleanup.
            Messenger.Default.Register<EntityChangedMessage<CrewAvailabilityNotificationMain>>(this, OnSaveCrewAvailabilityDetails);
            // Before any selection, the add buttons depend only on permission;
            // OnSelectedItemsChanged narrows them once a row is selected.
            IsAddCrewAvailabilityCommandVisisble = VMService.ModuleService.GetSecurityKey("Crew", "A63548F5-9DA6-4A35-A86F-D6A8FFA80053").Permission;
            IsAddCrewAttributesCommandVisisble = VMService.ModuleService.GetSecurityKey("Crew", "CBD70AF7-30E5-483B-B1DB-A03B3B1305D9").Permission;
        }

        #endregion ctor

        #region commands

        /// <summary>
        /// Needs exactly one selected row that already has an availability id.
        /// CanAddCrewAvailability is the opposite test on the same row, so for any single row only
        /// one of the two commands can run.
        /// </summary>
        private bool CanEditCrewAvailability()
        {
            var selectedItem = GetSelectedItem();
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.AvailabilityId))
                return true;
            return false;
        }

        private void EditCrewAvailability()
        {
            // Prefills the dialog from the row's current availability values and passes its
            // AvailabilityId as CrewAvailabilityNotificationId, so the dialog edits the existing
            // notification instead of creating one.
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditCrewAvailabilityDialogView(this.NavigationContext, SelectedItem.CrewId,
                new CrewAvailabilityNotificationMainViewModel(new CrewAvailabilityNotificationMain
                {
                    FromDate = SelectedItem.AvailabilityFromDate,
                    ContractLength = SelectedItem.CrewAvailabilityContractLengthValue,
                    ContractLengthUnit = SelectedItem.CrewAvailabilityContractLengthType,
                    IsAvailable = SelectedItem.CrewAvailabilityIsAvailable,
                    PreferredOnBoardDate = SelectedItem.PreferredOnboardDate,
                    CrewId = SelectedItem.CrewId,
                    CrewAvailabilityNotificationId = SelectedItem.AvailabilityId,
                    CanIsEstimated = SelectedItem.IsEstimated
                }, this.NavigationContext));
        }

        private bool CanAddCrewAvailability()
        {
            var selectedItem = GetSelectedItem();
            if (selectedItem != null && string.IsNullOrWhiteSpace(selectedItem.AvailabilityId))
                return true;
            return false;
        }

        private void AddCrewAvailability()
        {
            // Passing null as the availability view model makes the dialog start a new record for
            // the crew.
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditCrewAvailabilityDialogView(this.NavigationContext, SelectedItem.CrewId, null);
        }

        /// <summary>
        /// Unlike most can-execute checks here, this one allows several rows. Every selected row
        /// needs a crew id, no selected row may already have attribute ids, and the add-attributes
        /// permission must be granted. Example: two rows selected, one with AttributeIDs {a}, gives
        /// false.
        /// </summary>
        private bool CanAddCrewAttributes()
        {
            return SelectedItems != null
                && SelectedItems.Any()
                && SelectedItems.All(x => x?.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.CrewId))
                && SelectedItems.All(x => x.Entity.AttributeIDs == null || x.Entity.AttributeIDs.Any() == false)
                && VMService.ModuleService.GetSecurityKey("Crew", "CBD70AF7-30E5-483B-B1DB-A03B3B1305D9").Permission;
        }

        private void AddCrewAttributes()
        {
            var selectedItem = GetSelectedItem();
            // With exactly one row selected, only that row's crew id is used. With several rows,
            // the distinct crew ids of all of them are used, so two rows for the same crew send
            // one id.
            var crewIds = selectedItem != null ? new List<string> { selectedItem.CrewId } : SelectedItems.Select(x => x.CrewId).Distinct().ToList();
            // OnAddEditAttributes runs after the dialog saves and reloads attribute data for the
            // selected rows.
            VMService.ModuleNavigationService.Crew.NavigateAddEditCrewAttributesDialogView(NavigationContext, crewIds, false, null, OnAddEditAttributes);
        }

        /// <summary>
        /// Needs exactly one selected row with a crew id and at least one attribute id, plus the
        /// edit-attributes permission; this is the mirror of the add check.
        /// </summary>
        private bool CanEditCrewAttributes()
        {
            return GetSelectedItem() != null
                && SelectedItem != null
                && SelectedItem.Entity != null
                && !string.IsNullOrWhiteSpace(SelectedItem.Entity.CrewId)
                && SelectedItem.Entity.AttributeIDs != null
                && SelectedItem.Entity.AttributeIDs.Any()
                && VMService.ModuleService.GetSecurityKey("Crew", "5ABB7CF6-FD7A-42D7-9DC6-ACE9CCC6741D").Permission;
        }

        private void EditCrewAttributes()
        {
            var selectedItem = GetSelectedItem();
            // The can-execute check already requires a single row, so the list normally holds that
            // row's crew id only.
            var crewIds = selectedItem != null ? new List<string> { selectedItem.CrewId } : null;
            VMService.ModuleNavigationService.Crew.NavigateAddEditCrewAttributesDialogView(NavigationContext, crewIds, false, null, OnAddEditAttributes);
        }

        /// <summary>
        /// Receives availability saves sent by any availability dialog through the default
        /// messenger.
        /// </summary>
        private void OnSaveCrewAvailabilityDetails(EntityChangedMessage<CrewAvailabilityNotificationMain> message)
        {
            // Acts only when the message came from a child dialog of this navigation context
            // (matched by ContextId) and concerns the selected row's crew. Saves from other
            // screens or for other crew are ignored.
            if (message != null && NavigationContext != null && NavigationContext.ChildDialogsNavigationContexts != null && NavigationContext.ChildDialogsNavigationContexts.Any(x => x.ID == message.ContextId) && SelectedItem != null && message.Entity != null && message.Entity.CrewId == SelectedItem.CrewId)
            {
                // The refresh is started without awaiting it. Edit mode reloads just this
                // recruitment record by id and leaves SearchRequest alone.
                _ = RefreshSelectedItem(this.SelectedItem.RecruitmentTrackingId, isInEditMode: true);
            }
        }

        /// <summary>
        /// Builds the context menu from the security keys: each entry is added only when its
        /// permission is granted. The availability and attribute entries use the same keys as the
        /// visibility flags.
        /// </summary>
        public void CreateRecruitmentTrackingActions()
        {
            List<MenuItem> recruitmentTrackingContextMenuItems = new List<MenuItem>();
            if ((VMService.ModuleService.GetSecurityKey("Crew", "8E7B9E00-5140-4E99-BDB4-9D0126F4B710").Permission) == true)
            {
                recruitmentTrackingContextMenuItems.Add(new MenuItem("Add", "Add", "PlusGeometry", AddRecruitmentCommand)
                { DisplaySize = DisplaySize.Standard });
            }
            if ((VMService.ModuleService.GetSecurityKey("Crew", "9F0A28A4-2149-44DD-A655-9DEA0A87E3D1").Permission) == true)
                recruitmentTrackingContextMenuItems.Add(new MenuItem("Edit", "Edit", "EditGeometry", EditRecruitmentCommand)
                { DisplaySize = DisplaySize.Standard });
            if ((VMService.ModuleService.GetSecurityKey("Crew", "B83858C1-05DC-45AD-930A-03E1362C9A2F").Permission) == true)
                recruitmentTrackingContextMenuItems.Add(new MenuItem("Delete", "Delete", "DeleteGeometry", DeleteRecruitmentCommand)
                { DisplaySize = DisplaySize.Standard });
            if ((VMService.ModuleService.GetSecurityKey("Crew", "3116AA1B-54F2-4CB4-9808-1F8C3AF0EC81").Permission))
                recruitmentTrackingContextMenuItems.Add(new MenuItem("Add Memo", "Add Memo", "PlusGeometry", AddMemoCommand)
                { DisplaySize = DisplaySize.Standard });
            if ((VMService.ModuleService.GetSecurityKey("Crew", "1AD4D976-EA80-4AC3-8BC1-73C005207FC8").Permission))
                recruitmentTrackingContextMenuItems.Add(new MenuItem("Link to RR", "Link to RR", "PlusGeometry", LinkToRRCommand)
                { DisplaySize = DisplaySize.Standard });
            if ((VMService.ModuleService.GetSecurityKey("Crew", "A63548F5-9DA6-4A35-A86F-D6A8FFA80053").Permission))
                recruitmentTrackingContextMenuItems.Add(new MenuItem("Add Availability", "Add Crew Availability", "PlusGeometry", AddCrewAvailabilityCommand)
                { DisplaySize = DisplaySize.Standard });
            if ((VMService.ModuleService.GetSecurityKey("Crew", "7E6508D2-8958-4A3D-A058-E686F27184FE").Permission))
                recruitmentTrackingContextMenuItems.Add(new MenuItem("Edit Availability", "Edit Crew Availability", "EditGeometry", EditCrewAvailabilityCommand)
                { DisplaySize = DisplaySize.Standard });
            if ((VMService.ModuleService.GetSecurityKey("Crew", "CBD70AF7-30E5-483B-B1DB-A03B3B1305D9").Permission))
                recruitmentTrackingContextMenuItems.Add(new MenuItem("Add Attributes", "Add Crew Attributes", "PlusGeometry", AddCrewAttributesCommand)
                { DisplaySize = DisplaySize.Standard });
            if ((VMService.ModuleService.GetSecurityKey("Crew", "5ABB7CF6-FD7A-42D7-9DC6-ACE9CCC6741D").Permission))
                recruitmentTrackingContextMenuItems.Add(new MenuItem("Edit Attributes", "Edit Crew Attributes", "EditGeometry", EditCrewAttributesCommand)
                { DisplaySize = DisplaySize.Standard });
            // The entry labelled "Add" is filtered out of the published menu, so the menu offers
            // the remaining actions only.
            RecruitmentTrackingContextMenu = recruitmentTrackingContextMenuItems.Where(x => x.Label != "Add").ToList();
        }

        #endregion commands

        #region Override Method

        /// <summary>
        /// Left empty on purpose: selection handling is in OnSelectedItemsChanged, which also sees
        /// multi-selection.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {

        }

        /// <summary>
        /// Runs on each selection change. It notifies the host, switches the availability add/edit
        /// visibility, then sets the attribute visibility, which ends by re-querying all commands.
        /// </summary>
        protected override void OnSelectedItemsChanged(IEnumerable<RecruitmentTrackingSearchResponseViewModel> items)
        {
            var selectedItem = GetSelectedItem();
            if (OnRecruitmentTrackingSelectedItemChanged != null)
            {
                OnRecruitmentTrackingSelectedItemChanged(selectedItem);
            }
            // When no single row is selected, neither branch runs and both availability flags keep
            // their previous values.
            if (selectedItem != null && string.IsNullOrWhiteSpace(selectedItem.AvailabilityId))
            {
                IsAddCrewAvailabilityCommandVisisble = VMService.ModuleService.GetSecurityKey("Crew", "A63548F5-9DA6-4A35-A86F-D6A8FFA80053").Permission;
                IsEditCrewAvailabilityCommandVisisble = false;
            }
            else if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.AvailabilityId))
            {
                IsAddCrewAvailabilityCommandVisisble = false;
                IsEditCrewAvailabilityCommandVisisble = VMService.ModuleService.GetSecurityKey("Crew", "7E6508D2-8958-4A3D-A058-E686F27184FE").Permission;
            }
            // SetAttributeButtonVisibility ends with RaiseCommand, so every command re-checks its
            // can-execute after each selection change.
            SetAttributeButtonVisibility(selectedItem);
        }

        /// <summary>
        /// Shows edit when the row already has attribute ids and add otherwise, each gated by its
        /// permission. A null selection takes the else branch, so add stays visible when permitted.
        /// </summary>
        private void SetAttributeButtonVisibility(RecruitmentTrackingSearchResponseViewModel selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && selectedItem.Entity.AttributeIDs != null && selectedItem.Entity.AttributeIDs.Any())
            {
                IsAddCrewAttributesCommandVisisble = false;
                IsEditCrewAttributesCommandVisisble = VMService.ModuleService.GetSecurityKey("Crew", "5ABB7CF6-FD7A-42D7-9DC6-ACE9CCC6741D").Permission;
            }
            else
            {
                IsAddCrewAttributesCommandVisisble = VMService.ModuleService.GetSecurityKey("Crew", "CBD70AF7-30E5-483B-B1DB-A03B3B1305D9").Permission;
                IsEditCrewAttributesCommandVisisble = false;
            }
            RaiseCommand();
        }
        /// <summary>
        /// Returns the row only when exactly one is selected. For example, three selected rows or
        /// none give null. Most can-execute checks use this to limit actions to a single selection.
        /// </summary>
        private RecruitmentTrackingSearchResponseViewModel GetSelectedItem()
        {
            if (SelectedItems != null && SelectedItems.Count() > 1)
                return null;
            return SelectedItems != null && SelectedItems.Count() == 1 ? SelectedItems.FirstOrDefault() : null;
        }
        /// <summary>
        /// Called by the base collection for each page. It copies the requested page number into
        /// SearchRequest, so SearchRequest must be non-null here.
        /// </summary>
        protected override async Task<ScrollResult<List<RecruitmentTrackingSearchResponseViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            // The page size is fixed at 1500 whatever size the base request carries.
            SearchRequest.PageSize = 1500;
            SearchRequest.PageNumber = request.PageNumber;
            EvraTo.DataServices.Shared.PagedResponse<List<RecruitmentTrackingSearchResponse>> result = null;
            // AddIsBusy is paired with RemoveIsBusy in finally, so the busy count is restored even
            // when the call throws.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSCrewingAPI.SearchCrewRecruitmentTrackingPaged(SearchRequest, token);
            }
            catch (OperationCanceledException ex)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Result != null && result.Result.Any())
            {
                // Wraps each DTO in a row view model and passes the response's paging figures
                // (pages, records, size, number) back to the base collection.
                return new ScrollResult<List<RecruitmentTrackingSearchResponseViewModel>>(result.Result.Select(x => new RecruitmentTrackingSearchResponseViewModel(x, NavigationContext)).ToList(), result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            else
            {
                return ScrollResult<List<RecruitmentTrackingSearchResponseViewModel>>.EmptyResult();
            }
        }

        /// <summary>
        /// Makes WPF re-query CanExecute for every command, so button state follows selection and
        /// data changes. Reading each property creates any command not built yet.
        /// </summary>
        public void RaiseCommand()
        {
            if (AddRecruitmentCommand != null)
            {
                AddRecruitmentCommand.RaiseCanExecuteChanged();
            }
            if (EditRecruitmentCommand != null)
            {
                EditRecruitmentCommand.RaiseCanExecuteChanged();
            }
            if (DeleteRecruitmentCommand != null)
            {
                DeleteRecruitmentCommand.RaiseCanExecuteChanged();
            }
            if (LinkToRRCommand != null)
            {
                LinkToRRCommand.RaiseCanExecuteChanged();
            }
            if (AddMemoCommand != null)
            {
                AddMemoCommand.RaiseCanExecuteChanged();
            }
            if (OpenMemoCommand != null)
            {
                OpenMemoCommand.RaiseCanExecuteChanged();
            }
            if (AddCrewAvailabilityCommand != null)
            {
                AddCrewAvailabilityCommand.RaiseCanExecuteChanged();
            }
            if (EditCrewAvailabilityCommand != null)
            {
                EditCrewAvailabilityCommand.RaiseCanExecuteChanged();
            }
            if (AddCrewAttributesCommand != null)
            {
                AddCrewAttributesCommand.RaiseCanExecuteChanged();
            }
            if (EditCrewAttributesCommand != null)
            {
                EditCrewAttributesCommand.RaiseCanExecuteChanged();
            }
            
        }

        /// <summary>
        /// When the screen is filtered to one crew (SearchRequest.CrewId set),
        /// NavigateFromRecruitmentTab first checks for an existing recruitment. Otherwise the add
        /// dialog opens with no crew preset, because selectedCrewId is still null.
        /// </summary>
        private void AddRecruitment()
        {
            string selectedCrewId = null;
            if (SearchRequest.CrewId != null)
            {
                selectedCrewId = SearchRequest.CrewId;
                _ = NavigateFromRecruitmentTab(selectedCrewId);
            }
            else
            {
                VMService.ModuleNavigationService.Crew.NavigateAddEditRecruitmentTrackingDialogView(this.NavigationContext, selectedCrewId, null, OnAddEditSaved);
            }
        }
        /// <summary>
        /// Add/edit dialog callback. isInEditMode decides whether only the saved record is reloaded
        /// or the filter is re-run narrowed to that id.
        /// </summary>
        private void OnAddEditSaved(string recruitmentTrackingId, bool isInEditMode)
        {
            _ = RefreshSelectedItem(recruitmentTrackingId, isInEditMode);
        }
        /// <summary>
        /// The dialog's payload is not used; attribute data is read again from the service.
        /// </summary>
        private void OnAddEditAttributes(object crewAttributeDetails)
        {
            _ = GetAttributeCount();
        }

        /// <summary>
        /// Fetches attribute details for the crew ids of all selected rows. It rewrites
        /// AttributeIDs and a newline-joined "description - value" text on each matching row, then
        /// updates the button visibility. A crew with two attributes gets two lines of text.
        /// </summary>
        public async Task GetAttributeCount()
        {
            List<CrewAttributeDetails> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSCrewingAPI.GetCrewAttributeDetails( new CrewAttributeExportDetailsRequest { CrewIds = this.SelectedItems.Select(x => x.CrewId).ToList() }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException ex)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // The crew ids are taken again after the await, so they reflect the selection at the
            // moment the data arrives.
            var crewIds = this.SelectedItems.Select(x => x.CrewId).ToList();
            if (this.Any() && crewIds != null && crewIds.Any())
            {
                // Every row whose crew id is among the selected ones is updated, including
                // unselected rows for the same crew, because the attributes belong to the crew and
                // not to the recruitment row.
                foreach (var item in this.Where(x => crewIds.Contains(x.CrewId)).ToList())
                {
                    item.Entity.AttributeIDs = result.Where(y => y.CrewId == item.CrewId).Select(x => x.AttributeId).ToList();
                    item.CrewAttributeDetails = string.Join(System.Environment.NewLine, result.Where(x => item.CrewId == x.CrewId).Select(x => x.AttributeDesc + " - " + x.AttributeValue).ToArray());
                    item.NotifyCrewAttributeCountChanged();
                }
            }
            // A row may have moved from having no attributes to having some, so add/edit attribute
            // visibility and command state are recomputed.
            var selecteditem = GetSelectedItem();
            SetAttributeButtonVisibility(selecteditem);
        }
        /// <summary>
        /// Reloads records after a save. In edit mode a one-off request holding only the id is sent
        /// and SearchRequest is not touched. Otherwise SearchRequest is reset to page 1 and
        /// narrowed to the id, and the id is cleared again at the end.
        /// </summary>
        public async Task RefreshSelectedItem(string recruitmentTrackingId, bool isInEditMode)
        {
            RecruitmentTrackingSearchRequest singleRefershRequest = null;
            if (isInEditMode)
                singleRefershRequest = new RecruitmentTrackingSearchRequest { RecruitmentTrackingId = recruitmentTrackingId };
            else if (SearchRequest != null)
            {
                SearchRequest.PageNumber = 1;
                SearchRequest.RecruitmentTrackingId = recruitmentTrackingId;
            }
            // A filled collection is merged in place; an empty one is fully reloaded and its first
            // row selected.
            if (this.Any())
            {
                var token = GetCurrentCancellationToken();
                var response = new EvraTo.DataServices.Shared.PagedResponse<List<RecruitmentTrackingSearchResponse>>();
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.SSCrewingAPI.SearchCrewRecruitmentTrackingPaged(isInEditMode == true ? singleRefershRequest : this.SearchRequest, token);
                }
                catch (OperationCanceledException ex)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Result != null && response.Result.Any())
                {
                    if (response.Result != null && response.Result.Any())
                    {
                        // After the merge, the last record in the response becomes the selected
                        // row.
                        string previouslySelecteditem = null;
                        previouslySelecteditem = response.Result.Last().RecruitmentTrackingId;
                        foreach (var data in response.Result)
                        {
                            // An existing row with the same id is replaced at the same index and
                            // keeps its serial number, so order and numbering do not change.
                            var item = this.Items.Where(x => x.RecruitmentTrackingId == data.RecruitmentTrackingId).FirstOrDefault();
                            if (item != null)
                            {
                                int oldIndex = this.Items.IndexOf(item);
                                this[oldIndex] = new RecruitmentTrackingSearchResponseViewModel(data, this.NavigationContext) { SerialNumber = item.SerialNumber };
                            }
                            else
                            {
                                // Records not yet shown are appended with a serial one above the
                                // current maximum. Serials 1 to 20 give a new row 21; an empty
                                // collection gives 1.
                                var totalRecordsCount = this.Items.Any() ? this.Items.Max(x => x.SerialNumber) : 0;
                                totalRecordsCount = totalRecordsCount + 1;
                                Add(new RecruitmentTrackingSearchResponseViewModel(data, this.NavigationContext, false) { SerialNumber = totalRecordsCount });
                            }
                        }
                        if (!string.IsNullOrWhiteSpace(previouslySelecteditem) && this.Any(x => string.Equals(x.RecruitmentTrackingId, previouslySelecteditem)))
                        {
                            SelectedItem = this.First(x => string.Equals(x.RecruitmentTrackingId, previouslySelecteditem));
                        }
                    }
                }
            }
            else
            {
                // RefreshAsync reloads through GetItems, which uses SearchRequest with the id set
                // above when not in edit mode.
                await RefreshAsync();
                SelectedItem = this.FirstOrDefault();
            }
            // Only non-edit mode set the id on SearchRequest, so only that mode clears it, and
            // later paging goes back to the normal filter.
            if (!isInEditMode && SearchRequest != null)
            {
                SearchRequest.RecruitmentTrackingId = null;
            }
            // Runs after both the merge path and the full-reload path.
            if (UpdateRecruitmentTrackingSummaryDetails != null)
            {
                UpdateRecruitmentTrackingSummaryDetails();
            }


        }

        /// <summary>
        /// Always executable; the permission for adding is checked only when the context menu is
        /// built.
        /// </summary>
        private bool CanAddRecruitment()
        {
            return true;
        }
        /// <summary>
        /// Opens the add/edit dialog for the selected row's crew and recruitment id; nothing
        /// happens when the row has no crew id.
        /// </summary>
        private void EditRecruitment()
        {
            if (SelectedItem.CrewId != null)
            {
                string selectedrecruitmentTrackingId = SelectedItem.RecruitmentTrackingId;
                string selectedCrewId = SelectedItem.CrewId;
                VMService.ModuleNavigationService.Crew.NavigateAddEditRecruitmentTrackingDialogView(this.NavigationContext, selectedCrewId, selectedrecruitmentTrackingId, OnAddEditSaved);
            }
        }

        /// <summary>
        /// Editing needs exactly one selected row.
        /// </summary>
        private bool CanEditRecruitment()
        {
            var selectedItem = GetSelectedItem();
            if (selectedItem != null)
                return true;
            return false;
        }

        /// <summary>
        /// Adjusts the confirmation text to the selection. Two or more rows give "selected
        /// recruitment records"; otherwise it reads "this recruitment record".
        /// </summary>
        private void DeleteRecruitment()
        {
            var content1 = (SelectedItems != null && SelectedItems.Count() > 1) ? "selected" : "this";
            var content2 = (SelectedItems != null && SelectedItems.Count() > 1) ? "s" : "";

            if (CanDeleteRecruitment())
            {
                DialogParameters dialogParameters = new DialogParameters()
                {
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No",
                    Content = $"You are about to delete {content1} recruitment record{content2}. Would you like to continue?",
                    Closed = async response =>
                    {
                        // Only an explicit Yes (true) runs the delete. No, or closing the dialog
                        // without choosing (null), takes the else branch.
                        if (response.HasValue && response.Value)
                        {
                            await DeleteRecruitmentTrackingAsync();
                        }
                        else
                        {
                            RemoveIsBusy();
                            return;
                        }
                    }
                };
                VMService.DialogService.Confirm(dialogParameters);
            }
        }

        /// <summary>
        /// Deletes the recruitment records for the single selected row, or for all selected rows.
        /// On success it removes them from the grid and moves the selection to a nearby row.
        /// </summary>
        private async Task DeleteRecruitmentTrackingAsync()
        {
            var isRecruitmentCancelled = false;
            // The current cancellation token is released and a new one created, so the delete is
            // not tied to a token left from an earlier load.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            List<string> recruitmentTrackingIds = new List<string>();
            var selectedItem = GetSelectedItem();
            // Uses the single selected row's id when it has one; otherwise all selected ids;
            // otherwise null, which leaves the id list empty.
            List<string> recruitmentTrackingDetailsIds = selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.RecruitmentTrackingId) ? new List<string> { selectedItem.RecruitmentTrackingId } : SelectedItems != null && SelectedItems.Any() ? SelectedItems.Select(x => x.RecruitmentTrackingId).ToList() : null;
            if (recruitmentTrackingDetailsIds != null && recruitmentTrackingDetailsIds.Any())
            {
                recruitmentTrackingIds.AddRange(recruitmentTrackingDetailsIds);
            }
            try
            {
                isRecruitmentCancelled = await VMService.DataService.CrewingDataserviceAPI.DeleteRecruitmentTrackingDetails(recruitmentTrackingIds, token);
            }
            catch (OperationCanceledException ex)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // The service result is true when it reports success; on cancellation the flag stays
            // false and the error alert is shown.
            if (isRecruitmentCancelled)
            {
                // The next selection is found before the rows are removed. The anchor is the last
                // selected row when several are selected, otherwise the first. The first
                // unselected row after the anchor is used, and if there is none, the last
                // unselected row before it. Example: rows A,B,C,D with D selected, anchor 3,
                // nothing after, so C is chosen.
                int nextSelectedItemIndex = 0;
                if (SelectedItems != null && SelectedItems.Count() > 1)
                {
                    nextSelectedItemIndex = IndexOf(SelectedItems.Last());
                }
                else
                {
                    nextSelectedItemIndex = IndexOf(SelectedItems.First());
                }
                var nextSelectedItem = this.Skip(nextSelectedItemIndex + 1).FirstOrDefault(x => !SelectedItems.Contains(x)) ?? this.Take(nextSelectedItemIndex).LastOrDefault(x => !SelectedItems.Contains(x));
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Cancelled Recruitment for crew successfully.");
                // Removal happens after the next row is chosen, because the indexes above refer to
                // the collection before deletion.
                this.RemoveRange(SelectedItems);
                if (UpdateRecruitmentTrackingSummaryDetails != null)
                {
                    UpdateRecruitmentTrackingSummaryDetails();
                }
                if (nextSelectedItem != null)
                {
                    SelectedItem = nextSelectedItem;
                }
                else
                {
                    SelectedItem = null;
                }
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Failed cancel recruitment tracking detail.");
            }
        }
        /// <summary>
        /// Checks SelectedItem rather than GetSelectedItem, so deleting several selected rows is
        /// allowed.
        /// </summary>
        private bool CanDeleteRecruitment()
        {
            return SelectedItem != null;
        }
        /// <summary>
        /// The memo is tied to the recruitment record through FkMatchId with the Recruitment memo
        /// type; SaveMemoExecuted reloads that record after saving.
        /// </summary>
        private void AddMemo()
        {
            if (SelectedItem.RecruitmentTrackingId != null && SelectedItem.CrewId != null)
            {
                VMService.ModuleNavigationService.Common.NavigateToCommonAddMemoDialog(this.NavigationContext, new CrewMemoNavParam { FkMatchId = SelectedItem.RecruitmentTrackingId, CrewMemoType = EvraTo.DataServices.Shared.Enumerations.Crew.CrewMemoType.Recruitment, CrewId = SelectedItem.CrewId, SaveExecuted = SaveMemoExecuted });
            }
        }
        /// <summary>
        /// Acts only when the result is a string, which it treats as the recruitment id to reload.
        /// Other results, and the status flag, are ignored.
        /// </summary>
        protected void SaveMemoExecuted(bool status, object result, object localmemolist)
        {
            if (result != null)
            {
                if (result is string recruitmentTrackingId)
                {
                    _ = RefreshSelectedItem(recruitmentTrackingId, isInEditMode: true);
                }
            }
        }
        private bool CanAddMemo()
        {
            var selectedItem = GetSelectedItem();
            if (selectedItem != null)
                return true;
            return false;
        }

        /// <summary>
        /// Checks for a single selection again before opening the endorsement link view for the
        /// row's crew and recruitment record.
        /// </summary>
        private void LinkToRR()
        {
            if (CanLinkToRR())
            {
                VMService.ModuleNavigationService.Crew.NavigateAvailableEndorsementForLinkView(this.NavigationContext, SelectedItem.CrewId, SelectedItem.RecruitmentTrackingId, OnCrewLinkedToRecruitment);
            }
        }
        private bool CanLinkToRR()
        {
            var selectedItem = GetSelectedItem();
            if (selectedItem != null)
                return true;
            return false;
        }
        /// <summary>
        /// Link view callback: reloads only the linked record by id.
        /// </summary>
        private void OnCrewLinkedToRecruitment(string recruitmentTrackingId)
        {
            _ = RefreshSelectedItem(recruitmentTrackingId, isInEditMode: true);
        }
        /// <summary>
        /// Gated only by the memo permission; the row argument is not checked here, and
        /// OpenCommonMemo ignores a null row.
        /// </summary>
        private bool CanOpenCommonMemo(RecruitmentTrackingSearchResponseViewModel selectItem)
        {
            return VMService.ModuleService.GetSecurityKey("Crew", "3116AA1B-54F2-4CB4-9808-1F8C3AF0EC81").Permission;
        }
        private void OpenCommonMemo(RecruitmentTrackingSearchResponseViewModel selectItem)
        {
            if (selectItem != null)
            {
                // Selecting the row first makes the dialog parameters and the later refresh from
                // SaveMemoExecuted refer to the clicked row.
                SelectedItem = selectItem;
                VMService.ModuleNavigationService.Common.NavigateToCommonAddMemoDialog(this.NavigationContext, new CrewMemoNavParam { FkMatchId = SelectedItem.RecruitmentTrackingId, CrewMemoType = EvraTo.DataServices.Shared.Enumerations.Crew.CrewMemoType.Recruitment, CrewId = SelectedItem.CrewId, SaveExecuted = SaveMemoExecuted });
            }
        }

        #endregion

        #region Recruitment New Tab Involved Methods
        /// <summary>
        /// Loads the crew's current recruitment before adding. If one exists, an alert names the
        /// recruitment cell, adding the recruiter when known, and the add dialog is not opened.
        /// With no cell description, a generic "other Recruitment Cell" text is shown.
        /// </summary>
        private async Task NavigateFromRecruitmentTab(string crewId)
        {
            await GetRecruitmentTrackingDetails(crewId, GetCurrentCancellationToken());
            if (RecruitmentTracking != null && !string.IsNullOrWhiteSpace(RecruitmentTracking.RecruitmentTrackingId))
            {
                VMService.DialogService.Alert(string.IsNullOrWhiteSpace(RecruitmentTracking.RecruitmentCellDesc) ? "Cannot add this Seafarer as this Seafarer is currently being recruited by other Recruitment Cell." : "Cannot add this Seafarer as this Seafarer is currently being recruited by " + RecruitmentTracking.RecruitmentCellDesc + " Cell" + (!string.IsNullOrWhiteSpace(RecruitmentTracking.RecruiterName) ? " (" + RecruitmentTracking.RecruiterName + ")." : string.Empty));
            }
            else
            {
                VMService.ModuleNavigationService.Crew.NavigateAddEditRecruitmentTrackingDialogView(this.NavigationContext, crewId, null, OnAddEditSaved);
            }

        }

        /// <summary>
        /// For a blank crew id the service is not called and the default new details object is
        /// wrapped. A null service result leaves RecruitmentTracking as it was, which can leave an
        /// older instance in place.
        /// </summary>
        private async Task GetRecruitmentTrackingDetails(string crewId, CancellationToken token)
        {
            CrewRecruitmentTrackingDetails recruitmentTrackingDetails = new CrewRecruitmentTrackingDetails();
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                AddIsBusy();
                try
                {
                    recruitmentTrackingDetails = await VMService.DataService.CrewingDataserviceAPI.GetRecruitmentTrackingDetailsById(null, crewId, token);
                }
                catch (OperationCanceledException ex)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (recruitmentTrackingDetails != null)
            {
                if (RecruitmentTracking != null)
                {
                    // The old wrapper is cleaned up before it is replaced, so its own resources
                    // are released.
                    RecruitmentTracking.Cleanup();
                    RecruitmentTracking = null;
                }
                RecruitmentTracking = new CrewRecruitmentTrackingDetailsViewModel(recruitmentTrackingDetails, NavigationContext, isReadOnly: false);
            }
        }


        #endregion

        #region
        /// <summary>
        /// Releases the filter, the details wrapper, the cached commands, the host callbacks, the
        /// messenger registration and the menu, then calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (SearchRequest != null)
            {
                SearchRequest = null;
            }
            if (RecruitmentTracking != null)
            {
                RecruitmentTracking.Cleanup();
                RecruitmentTracking = null;
            }
            _addRecruitmentCommand = null;
            _addMemoCommand = null;
            _linkToRRCommand = null;
            _editRecruitmentCommand = null;
            _deleteRecruitmentCommand = null;
            _openMemoCommand = null;
            _editCrewAvailabilityCommand = null;
            _addCrewAvailabilityCommand = null;
            _editCrewAttributesCommand = null;
            _addCrewAttributesCommand = null;

            OnRecruitmentTrackingSelectedItemChanged = null;
            UpdateRecruitmentTrackingSummaryDetails = null;
            // Matches the Register in the navigation-context constructor, so availability saves
            // are no longer delivered to this instance.
            Messenger.Default.Unregister<EntityChangedMessage<CrewAvailabilityNotificationMain>>(this, OnSaveCrewAvailabilityDetails);
            if (RecruitmentTrackingContextMenu != null)
            {
                RecruitmentTrackingContextMenu.Clear();
                RecruitmentTrackingContextMenu = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
