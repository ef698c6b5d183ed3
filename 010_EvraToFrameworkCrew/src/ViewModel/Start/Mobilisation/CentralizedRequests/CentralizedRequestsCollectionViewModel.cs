/*
 * Holds a crew's list of centralised requests and runs the add, edit, cancel-as-delete and memo
 * actions on it. FetchCentralisedRequestsListAsync fills the list through a paged service with a
 * page size of 1000. Add and edit open a dialog whose save callback inserts or replaces the row
 * and selects it. Delete asks for confirmation, saves the request as cancelled, then removes the
 * row. Memo saves and attachment changes in the details view both lead to
 * OnAttachmentChangedAsync, which fetches one request by id and puts it in the selected row's
 * slot. Add, edit and delete share one security key, and the memo actions use another.
 */
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using GalaSoft.MvvmLight.Command;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Contracts.Custom.Crew;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Threading;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.ModuleNavigation.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation.CentralizedRequests
{
    public class CentralizedRequestsCollectionViewModel : BaseEntityCollection<CrewCentralisedRequestSummaryDetailViewModel>
    {
        private bool _isForCentralised;
        /// <summary>
        /// Becomes the CrewId of requests created through ExecuteAdd.
        /// </summary>
        private string _crewId;
        private CentralisedRequestsDetailsViewModel _detailsView;
        public bool IsForCentralised { get { return _isForCentralised; } set { Set(() => IsForCentralised, ref _isForCentralised, value); } }

        public string CrewId { get { return _crewId; } set { Set(() => CrewId, ref _crewId, value); } }

        /// <summary>
        /// Details View Model
        /// </summary>
        public CentralisedRequestsDetailsViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }

        private RelayCommand _addMemoCommand;
        /// <summary>
        /// Created on first access. Its can-execute check reads SelectedItem.CrqId.
        /// </summary>
        public RelayCommand AddMemoCommand { get { return _addMemoCommand ?? (_addMemoCommand = new RelayCommand(NavigateToCommonMemo, CanNavigateToCommonMemo)); } }

        private RelayCommand<CrewCentralisedRequestSummaryDetailViewModel> _openMemoCommand;
        public RelayCommand<CrewCentralisedRequestSummaryDetailViewModel> OpenMemoCommand { get { return _openMemoCommand ?? (_openMemoCommand = new RelayCommand<CrewCentralisedRequestSummaryDetailViewModel>(OpenCommonMemo, CanOpenCommonMemo)); } }
        
        public CentralizedRequestsCollectionViewModel(INavigationContext context, bool IsCentralized, string crewId)
                : base(context)
        {
            // The details view starts hidden. Its callback re-fetches the selected request
            // whenever its attachments report a change.
            DetailsView = new CentralisedRequestsDetailsViewModel(context, false,
                    new System.Action(() => RefreshSelectedRequest()));

            // Set through the fields, so no change notification is raised during construction.
            _isForCentralised = IsCentralized;
            _crewId = crewId;

            // Reading AddMemoCommand creates it, so in practice only a null ContextMenu skips this
            // block.
            if (ContextMenu != null && AddMemoCommand != null)
            {
                // The memo permission is checked once, here in the constructor; the menu item is
                // added only when the user holds it.
                if (VMService.ModuleService.GetSecurityKey("Crew",
                            "E653F006-C925-4092-9F3C-64DF9F18EB59").Permission)
                {
                    ContextMenu.Add(new MenuItem("Add Memo",
                        "Add Memo", "PlusGeometry", AddMemoCommand)
                    { DisplaySize = DisplaySize.MenuIconOnly });
                }
            }

        }

        protected override bool CanAdd()
        {
            // Add, edit and delete are all gated by this same security key.
            return base.CanAdd() && VMService.ModuleService.GetSecurityKey("Crew",
                            "AD620738-4393-4B5D-AE11-8A160A1942B6").Permission;
        }

        protected override void ExecuteAdd()
        {
            // Nothing in the list changes until the dialog reports success through SaveExecuted.
            VMService.ModuleNavigationService.Crew.NavigateToAddEditCentralisedRequestViewDialogView(
                  NavigationContext, new CrewNavParam()
                  {
                      CrewId = CrewId,
                      SaveExecuted = (isSuccessful, summaryDetails) =>
                      {
                          // A failed save, or any result that is not a
                          // CrewCentralisedRequestSummaryDetail, leaves the list untouched.
                          if (isSuccessful && summaryDetails != null && summaryDetails is CrewCentralisedRequestSummaryDetail)
                          {
                              CrewCentralisedRequestSummaryDetailViewModel newEntity =
                               new CrewCentralisedRequestSummaryDetailViewModel((CrewCentralisedRequestSummaryDetail)summaryDetails, NavigationContext);

                              Add(newEntity);
                              SelectedItem = newEntity;
                          }
                      }
                  });
        }

        protected override bool CanEdit()
        {
            return base.CanEdit() && VMService.ModuleService.GetSecurityKey("Crew",
                            "AD620738-4393-4B5D-AE11-8A160A1942B6").Permission;
        }

        protected override void ExecuteEdit(CrewCentralisedRequestSummaryDetailViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                // Passes the row's own crew id rather than the collection's CrewId.
                VMService.ModuleNavigationService.Crew.NavigateToAddEditCentralisedRequestViewDialogView(
                  NavigationContext, new CrewNavParam()
                  {
                      CrewId = selectedItem.CrwId,
                      CentralisedRequestId = selectedItem.CrqId,
                      SaveExecuted = (isSuccessful, summaryDetails) =>
                      {
                          if (isSuccessful && summaryDetails != null && summaryDetails is CrewCentralisedRequestSummaryDetail)
                          {
                              CrewCentralisedRequestSummaryDetailViewModel newEntity =
                               new CrewCentralisedRequestSummaryDetailViewModel((CrewCentralisedRequestSummaryDetail)summaryDetails, NavigationContext);
                              
                              // The row is replaced in place if it is still in the list. If it is
                              // gone (index -1), the saved version is appended instead.
                              int indx = this.IndexOf(selectedItem);
                              if (indx >= 0)
                              {
                                  this[indx] = newEntity;
                              }
                              else
                              {
                                  Add(newEntity);
                              }

                              SelectedItem = newEntity;
                          }
                      }
                  });
            }
        }

        protected override bool CanDelete()
        {
            return base.CanDelete() && VMService.ModuleService.GetSecurityKey("Crew",
                            "AD620738-4393-4B5D-AE11-8A160A1942B6").Permission;
        }

        protected override Task ExecuteDelete(CrewCentralisedRequestSummaryDetailViewModel selectedItem)
        {
            // Checked again here, so a direct call without permission opens no dialog.
            if (CanDelete())
            {
                DialogParameters dialogParam = new DialogParameters
                {
                    Content = "Are you sure you want to delete selected item?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (value) =>
                    {
                        // Only a true dialog result starts the delete. The task is not awaited, so
                        // the dialog callback returns straight away.
                        if (value == true)
                        {
                            var fetchTask = ExecuteDeleteAsync(selectedItem);
                        }
                    }
                };

                VMService.DialogService.Confirm(dialogParam);
            }

            // Returns at once; the actual cancellation runs later from the dialog's Closed
            // callback.
            return Task.FromResult<object>(null);
        }

        private async Task ExecuteDeleteAsync(CrewCentralisedRequestSummaryDetailViewModel selectedItem)
        {
            // Swaps in a fresh shared cancellation token before the save call.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            UpdateResponse<CrewCentralisedRequestDetail> updateResponse = null;

            AddIsBusy();
            try
            {
                // Deletion is a soft delete: the request is saved with only its id and IsCancelled
                // set to true.
                updateResponse = await VMService.DataService.CrewingDataserviceAPI.SaveCrewCentralisedRequestDetail(new CrewCentralisedRequestDetail
                {
                    CrqId = selectedItem.CrqId,
                    IsCancelled = true
                }, token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves updateResponse null. That, or zero affected records, keeps
            // the row in the list.
            if (updateResponse?.RecordsAffected > 0)
            {
                int indx = this.IndexOf(selectedItem);
                this.Remove(selectedItem);
                // Selection moves to the row above the removed one. Removing index 3 selects index
                // 2. Removing index 0 gives -1, so the selection is not set.
                indx--;
                if (indx >= 0)
                {
                    SelectedItem = this[indx];
                }
            }
        }

        protected override void RaiseCommandChanges()
        {
            // Only raised once the command exists, so that the getter does not create it just for
            // this call.
            if (_addMemoCommand != null) { AddMemoCommand.RaiseCanExecuteChanged(); }
           
            base.RaiseCommandChanges();
        }

        public async Task FetchCentralisedRequestsListAsync(CrewCentralisedRequestSummaryRequest summaryRequest, CancellationToken token)
        {
            Reset();

            System.Collections.Generic.List<CrewCentralisedRequestSummaryDetail> summaryResponse = null;

            AddIsBusy();
            try
            {
                // The lambda turns each page descriptor it receives into a paged request that
                // wraps the same summaryRequest filter and token.
                summaryResponse = await SharedFunctions.GetTotalItemsByPagedServiceAsync<CrewCentralisedRequestSummaryDetail>(1000,
                    (pageRequest) => VMService.DataService.CrewingDataserviceAPI.GetCrewCentralisedRequestDetails(new CorePagedRequest<CrewCentralisedRequestSummaryRequest>(pageRequest, summaryRequest), token));
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty fetch adds no rows.
            if (summaryResponse != null && summaryResponse.Any())
            {
                AddRange(summaryResponse.Select(x => new CrewCentralisedRequestSummaryDetailViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// OnAttachmentChangedAsync
        /// </summary>
        /// <param name="crqId"></param>
        /// <param name="isDeleted"></param>
        /// <returns></returns>
        public async Task OnAttachmentChangedAsync(string crqId, bool isDeleted, bool archievePreviousExpiredDocument = false)
        {
            CrewCentralisedRequestSummaryDetail data = null;
            PagedResponse<System.Collections.Generic.List<CrewCentralisedRequestSummaryDetail>> summaryResponse = null;

            AddIsBusy();
            try
            {

                // Requests a single request by id with no paging, using the current shared token
                // instead of creating a new one.
                summaryResponse = await VMService.DataService.CrewingDataserviceAPI.GetCrewCentralisedRequestDetails(new CorePagedRequest<CrewCentralisedRequestSummaryRequest>(null, new CrewCentralisedRequestSummaryRequest()
                { CentralizedRequestId = crqId }), GetCurrentCancellationToken());
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Only the first returned row is used.
            if (summaryResponse != null && summaryResponse.Result.Any())
            {
                data = summaryResponse.Result.FirstOrDefault();
            }

            if (data != null)
            {
                CrewCentralisedRequestSummaryDetailViewModel newItem =
                    new CrewCentralisedRequestSummaryDetailViewModel(data, NavigationContext);

                // The fetched row goes into the selected row's slot, not the slot of the row
                // matching crqId. RefreshSelectedRequest passes the selected row's id. With no
                // selection (index -1), the row is appended.
                int indx = this.IndexOf(SelectedItem);
                if (indx >= 0)
                {
                    this[indx] = newItem;
                }
                else
                {
                    Add(newItem);
                }

                SelectedItem = newItem;
            }
        }


        private bool CanNavigateToCommonMemo()
        {
            // Uses the base edit rule without this class's security key, and requires the selected
            // row to have a request id.
            return base.CanEdit() && !string.IsNullOrWhiteSpace(SelectedItem.CrqId);
        }

        private void NavigateToCommonMemo()
        {
            // Links the memo to the selected request through FkMatchId. SaveMemoExecuted then
            // re-fetches the request once the memo is saved.
            VMService.ModuleNavigationService.Common.NavigateToCommonAddMemoDialog(NavigationContext, new CrewMemoNavParam()
            {
                FkMatchId = SelectedItem.CrqId,
                SaveExecuted = this.SaveMemoExecuted,
                CrewMemoType = CrewMemoType.CentralisedRequest,
                CrewId = SelectedItem.CrwId
            });
        }

        private bool CanOpenCommonMemo(CrewCentralisedRequestSummaryDetailViewModel selectItem)
        {
            // The row argument is ignored; only the memo permission decides.
            return VMService.ModuleService.GetSecurityKey("Crew",
                "E653F006-C925-4092-9F3C-64DF9F18EB59").Permission;
        }

        private void OpenCommonMemo(CrewCentralisedRequestSummaryDetailViewModel selectItem)
        {
            // The clicked row is selected first, so the later re-fetch after the memo is saved
            // replaces this row.
            SelectedItem = selectItem;

            VMService.ModuleNavigationService.Common.NavigateToCommonAddMemoDialog(NavigationContext, new CrewMemoNavParam()
            {
                FkMatchId = selectItem.CrqId,
                CrewMemoType = CrewMemoType.CentralisedRequest,
                CrewId = selectItem.CrwId,
                SaveExecuted = this.SaveMemoExecuted
            });
        }

        /// <summary>
        /// Method to Save Memo Response
        /// </summary>
        /// <param name="status"></param>
        /// <param name="result"></param>
        protected async void SaveMemoExecuted(bool status, object result, object localmemolist)
        {
            // Only a string result is taken as the request id. The status and memo-list arguments
            // are not read.
            if (result is string selectedCentralisedRequestId)
            {
                await OnAttachmentChangedAsync(selectedCentralisedRequestId, false, false);
            }
        }

        /// <summary>
        /// Refresh Centralised Selected Request
        /// </summary>
        private void RefreshSelectedRequest()
        {
            // Reads SelectedItem.CrqId, so it assumes a row is selected when the details view
            // calls back. The task is not awaited.
            var fetchTask = OnAttachmentChangedAsync(SelectedItem.CrqId, false);
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // The details view is cleaned up before the commands are dropped and the base cleanup
            // runs.
            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }
            _addMemoCommand = null;
            _openMemoCommand = null;

            base.Cleanup();
        }
    }
}
