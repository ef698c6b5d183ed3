/*
 * Presents a crew member's interview form records as a selectable list with edit, view and delete
 * actions, plus an attachment detail panel. Refresh loads the rows for _crewId and reselects the
 * row whose CriId is stored in SelectedCriId, falling back to the first row. Add, edit and view
 * all open the same add/edit view with different parameters, and a delete is sent as an update
 * that marks the record cancelled. UpdateSelectedItem and AddCrewInterviewDetail reload a single
 * record after changes made elsewhere, then replace or append its row. Those two and
 * ExecuteDeleteAsync share one current cancellation token, and each replaces it before it starts.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Start.Documents.CrewInterviewSubViewModels;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    public class CrewInterviewSummaryCollectionViewModel : BaseEntityCollection<CrewInterviewPreviewDetailViewModel>
    {

        #region Fields
        /// <summary>
        /// Crew whose interviews are listed. It is set in the constructor or by UpdateCrewId and
        /// read by every load and navigation; while it is null or blank, Refresh only clears the
        /// selection.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Attachment panel, created by the first Refresh that has a crew id and cleaned up in
        /// Cleanup.
        /// </summary>
        private CrewInterviewDetailAttachmentDetailsViewModel _detailsView;

        /// <summary>
        /// These three are created lazily by their getters, so RaiseCommandChanges must null-check
        /// them and Cleanup clears them.
        /// </summary>
        private RelayCommand _viewInterviewDetailCommand;
        private RelayCommand _deleteCommand;
        private RelayCommand _showAttachmentCommand;
        private RelayCommand _editOrViewCommand;
        #endregion

        #region Properties  
        //Store of id so that it can be used later even if the document list has no data and when the record is updated or new record is added.
        public string SelectedCriId
        {
            get;
            set;
        }

        public CrewInterviewDetailAttachmentDetailsViewModel DetailsView
        {
            get
            {
                return this._detailsView;
            }
            set
            {
                Set(() => DetailsView, ref _detailsView, value);
            }
        }
        #endregion

        #region Constructor  
        /// <summary>
        /// The crew id may be null, as in the design-time tab, in which case Refresh loads nothing.
        /// </summary>
        public CrewInterviewSummaryCollectionViewModel(INavigationContext context, string crewId) : base(context)
        {
            _crewId = crewId;
        }
        #endregion

        #region Commands  
        public RelayCommand ViewInterviewDetailCommand => _viewInterviewDetailCommand ?? (_viewInterviewDetailCommand = new RelayCommand(ViewInterviewDetails, CanViewInterviewDetails));

        public RelayCommand DeleteCommand => _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete));

        /// <summary>
        /// Unlike the other commands this has no lazy default: it stays null until Refresh copies
        /// the command of the first attachment menu entry.
        /// </summary>
        public RelayCommand ShowAttachmentCommand
        {
            get => _showAttachmentCommand;
            set => Set(() => ShowAttachmentCommand, ref _showAttachmentCommand, value);
        }

        public RelayCommand EditOrViewCommand => _editOrViewCommand ?? (_editOrViewCommand = new RelayCommand(EditOrView, CanEditOrView));

        #endregion

        #region Override Methods
        protected override async Task Refresh(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {

                List<CrewInterviewPreviewDetail> responstList = null;

                // The panel is built only on the first refresh and is kept on later ones, even
                // after UpdateCrewId changes the crew. UpdateSelectedItem is handed to it as its
                // callback.
                if (DetailsView == null)
                {
                    this.DetailsView = new CrewInterviewDetailAttachmentDetailsViewModel(NavigationContext, _crewId, UpdateSelectedItem)
                    {
                        IsEnabled = false
                    };  // Create the interview attachment detail.

                    if (DetailsView != null && DetailsView.ShowDetailsMenu != null)
                    {
                        // The command of the first attachment menu entry is also exposed on its
                        // own as ShowAttachmentCommand.
                        this.ShowAttachmentCommand = DetailsView.ShowDetailsMenu.First().Command;
                    }
                }

                // Busy state is added before the call and removed in finally, so it is released on
                // success, on cancellation and on any other exception.
                AddIsBusy();
                try
                {
                    // Here the record id argument is null; GetCrewInterviewDetailsListAsync makes
                    // the same call with a single record id and keeps only the first result.
                    responstList = await VMService.DataService.CrewingDataserviceAPI.GetCrewInterviewDetailsList(
                       _crewId, null, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                //Select first available row whenever refreshing.
                if (responstList != null && responstList.Any())
                {
                    // A cancelled request leaves responstList null, so no rows are added and the
                    // selection is not touched.
                    this.AddRange(responstList.Select(x => new CrewInterviewPreviewDetailViewModel(x, this.NavigationContext)).ToList());
                    SelectFirstOrDefaultItem();
                }
            }
            else
            {
                //If there is no crew id then set the selected item to null
                SelectedItem = null;
            }
        }

        protected override void ExecuteAdd()
        {
            // Add opens the add/edit view without a CriId. ParentId carries this context's ID, the
            // same id the tab appends to its messenger tokens.
            VMService.ModuleNavigationService.Crew.NavigateToAddEditCrewInterviewDetailView(
                NavigationContext,
                new CrewInterviewNavParam
                {
                    CrewId = _crewId,
                    ParentId = NavigationContext.ID
                }
            );
        }

        protected override void ExecuteEdit(CrewInterviewPreviewDetailViewModel selectedItem)
        {
            // A null selection does nothing.
            if (selectedItem != null)
            {
                VMService.ModuleNavigationService.Crew.NavigateToAddEditCrewInterviewDetailView(
                 NavigationContext,
                 new CrewInterviewNavParam
                 {
                     CriId = selectedItem.CriId,
                     CrewId = _crewId,
                     ParentId = NavigationContext.ID
                 }
             );
            }
        }

        /// <summary>
        /// Items appear in the order Edit, View, Delete, each only when its security key grants
        /// permission. The attachment panel's own entries follow, but only if DetailsView already
        /// exists when this runs.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menuItems = new List<MenuItem>();

            // The same key decides read-only mode in EditOrView.
            if (VMService.ModuleService.GetSecurityKey("Crew", "DD400BF9-39E1-44CE-93AE-DAB74EC918AE").Permission)
            {
                menuItems.Add(
                   new MenuItem
                   {
                       Label = "Edit",
                       Command = EditCommand,
                       Icon = new ResourceIcon("EditGeometry"),
                       EllipseSize = 15

                   });
            }

            // The same key is checked by CanEditOrView.
            if (VMService.ModuleService.GetSecurityKey("Crew", "038935E4-891A-4742-A286-248E50C2042E").Permission)
            {
                menuItems.Add(new MenuItem
                {
                    Label = "View",
                    Command = ViewInterviewDetailCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 16
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "C6842E4F-1987-4F0B-909A-7A20E65F0469").Permission)
            {
                menuItems.Add(new MenuItem
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16

                });
            }
            if (DetailsView != null && DetailsView.ShowDetailsMenu != null)
            {
                menuItems.AddRange(DetailsView.ShowDetailsMenu);
            }
            return menuItems;
        }

        protected override void OnSelectedItemChanged()
        {
            base.OnSelectedItemChanged();
            // Only a non-null selection is remembered, so clearing the selection keeps the last
            // CriId for the next SelectFirstOrDefaultItem.
            if (SelectedItem != null)
            {
                SelectedCriId = this.SelectedItem.CriId;
            }
        }

        /// <summary>
        /// Lazily created commands may still be null, so only the ones that exist are told to
        /// re-evaluate CanExecute.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_viewInterviewDetailCommand != null)
                _viewInterviewDetailCommand.RaiseCanExecuteChanged();

            if (_editOrViewCommand != null)
                _editOrViewCommand.RaiseCanExecuteChanged();

            if (_deleteCommand != null)
                _deleteCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }
        #endregion

        #region Public methods       
        /// <summary>
        /// Use to update the CrewId to collection.
        /// </summary>
        /// <param name="crewId"></param>
        public void UpdateCrewId(string crewId)
        {
            // This only stores the id. The caller must refresh to load the new crew's rows, as the
            // tab does.
            this._crewId = crewId;
        }

        /// <summary>
        /// Selects the item with the stored id, or the first item if there is none.
        /// </summary>
        public void SelectFirstOrDefaultItem()
        {
            // With SelectedCriId "B" and rows A, B, C, row B is chosen. If no row has id B, or
            // SelectedCriId is null, row A is chosen. An empty list gives null.
            SelectedItem =
              this.FirstOrDefault(data => object.Equals(data.CriId, this.SelectedCriId)) ?? this.FirstOrDefault();
        }

        private void EditOrView()
        {
            // The guard is rechecked because the command can be executed without the UI first
            // checking CanExecute.
            if (CanEditOrView())
            {
                // Users who have the view key but not the edit key open the record read-only.
                VMService.ModuleNavigationService.Crew.NavigateToAddEditCrewInterviewDetailView(
                       this.NavigationContext,
                       new CrewInterviewNavParam
                       {
                           CriId = this.SelectedItem.CriId,
                           CrewId = _crewId,
                           IsReadOnlyMode = !VMService.ModuleService.GetSecurityKey("Crew", "DD400BF9-39E1-44CE-93AE-DAB74EC918AE").Permission,
                           ParentId = NavigationContext.ID
                       }
                   );
            }
        }

        private bool CanEditOrView()
        {
            return SelectedItem != null && VMService.ModuleService.GetSecurityKey("Crew", "038935E4-891A-4742-A286-248E50C2042E").Permission;
        }

        private void Delete()
        {
            // Closed receives the dialog result. Only a value equal to true starts the delete, and
            // its task is not awaited.
            var parameters = new DialogParameters
            {
                Content = "Are you sure you want to delete the selected interview form detail(s)?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (value) =>
                {
                    if (Equals(value, true))
                    {
                        Task task = this.ExecuteDeleteAsync(this.SelectedItem);
                    }
                }
            };
            VMService.DialogService.Confirm(parameters);
        }
        private async Task ExecuteDeleteAsync(CrewInterviewPreviewDetailViewModel selectedItem)
        {
            // Rows with a blank record id are skipped without any message.
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.CriId))
            {
                // Replaces the shared current token with a new one for this request.
                // UpdateSelectedItem and AddCrewInterviewDetail do the same.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                // The delete goes through the add/edit call with IsCancelled set. A non-blank
                // returned string counts as success; null or blank shows the error alert.
                var result = await VMService.DataService.CrewingDataserviceAPI.AddEditCrewInterviewDetails(new CrewInterviewDetail
                {
                    CriId = selectedItem.CriId,
                    IsCancelled = true
                }, token);

                if (result != null && !string.IsNullOrWhiteSpace(result))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} deleted successfully.", "Interview Form"));

                    //if deleted remove the selected item from the list
                    this.Remove(this.SelectedItem);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Error occured while deleting {0} details.", "Interview Form"));
                }
            }
        }

        //Enable only when a record is selected.
        private bool CanViewInterviewDetails()
        {
            return this.SelectedItem != null;
        }

        /// <summary>
        /// Always opens the record read-only, unlike EditOrView, which depends on the edit key.
        /// </summary>
        private void ViewInterviewDetails()
        {
            if (CanViewInterviewDetails())
            {
                VMService.ModuleNavigationService.Crew.NavigateToAddEditCrewInterviewDetailView(
                  this.NavigationContext,
                  new CrewInterviewNavParam
                  {
                      CriId = this.SelectedItem.CriId,
                      CrewId = _crewId,
                      IsReadOnlyMode = true,
                      ParentId = NavigationContext.ID
                  }
              );
            }
        }

        //Called when the crew attachment updates the associations
        public async void UpdateSelectedItem()
        {
            // Being async void, this returns to its caller at the first await. With no selection
            // it does nothing.
            if (SelectedItem != null)
            {
                // The old row is captured before the await because SelectedItem may change while
                // the reload runs.
                CrewInterviewPreviewDetailViewModel oldItem = SelectedItem;
                string criId = oldItem.CriId;

                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                CrewInterviewPreviewDetail crewInterview = await GetCrewInterviewDetailsListAsync(_crewId, criId, token);

                if (crewInterview != null)
                {
                    // The index is read after the await, so it reflects the list as it is then. A
                    // result of -1 would mean the old row is no longer in the list.
                    int index = IndexOf(oldItem);
                    if (index >= 0)
                    {
                        CrewInterviewPreviewDetailViewModel newItem = new CrewInterviewPreviewDetailViewModel(
                            crewInterview, this.NavigationContext);
                        // Inserting before removing keeps the row's position. If the old row is at
                        // index 2, the new row is inserted at 2, the old row shifts to 3 and is
                        // then removed, leaving the new row at 2. The selection moves to the new
                        // row only if no other row was picked in the meantime.
                        InsertItem(index, newItem);
                        if (SelectedItem == oldItem)
                        {
                            SelectedItem = newItem;
                        }
                        Remove(oldItem);
                    }
                }
            }
        }

        //Called only if the document is created 
        public async void AddCrewInterviewDetail(string criId)
        {
            // The created record is appended at the end and selected, which also stores its CriId
            // in SelectedCriId. Nothing is added if the load returns null.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            CrewInterviewPreviewDetail crewInterviewDetail = await GetCrewInterviewDetailsListAsync(this._crewId, criId, token);

            if (crewInterviewDetail != null)
            {
                CrewInterviewPreviewDetailViewModel newItem = new CrewInterviewPreviewDetailViewModel(
                    crewInterviewDetail, this.NavigationContext);
                this.Add(newItem);
                this.SelectedItem = newItem;
            }
        }

        /// <summary>
        /// Returns the first row of the response, or null when the request was cancelled or
        /// returned no rows.
        /// </summary>
        private async Task<CrewInterviewPreviewDetail> GetCrewInterviewDetailsListAsync(string crewId, string criId, CancellationToken token)
        {
            List<CrewInterviewPreviewDetail> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewInterviewDetailsList(crewId, criId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return response != null && response.Any() ? response.First() : null;
        }
        /// <summary>
        /// Cleans up the attachment panel and drops the lazy commands; reading a command getter
        /// after this would create a new command.
        /// </summary>
        public override void Cleanup()
        {

            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            _deleteCommand = null;
            _viewInterviewDetailCommand = null;
            _editOrViewCommand = null;

            base.Cleanup();

        }
        #endregion

    }
}
