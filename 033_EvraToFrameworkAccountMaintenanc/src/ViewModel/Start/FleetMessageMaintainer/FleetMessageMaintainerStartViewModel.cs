/*
 * Drives a start page that loads fleet message maintainer rows from the finance service into a
 * collection view model, tracks edits through the navigation context's dirty flag, and sends the
 * changes back in one save call. Refresh cleans up the old collection, builds a new one, fetches
 * data and calls SetStartMarkDirty on each loaded row. Dirty rows go out as active and deleted
 * rows as inactive. Save and Cancel availability is re-evaluated through RaiseCommandChanges,
 * which Initialise wires to the navigation context's IsDirtyChanged event and Cleanup unhooks.
 * After a save, or a confirmed cancel, the page reloads through Refresh.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase.FleetMessageMaintainer;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FleetMessageMaintainer
{
    /// <summary>
    /// View model for the Fleet Message Maintainer shown as start page.
    /// </summary>
    public class FleetMessageMaintainerStartViewModel : BaseNavigationViewModel
    {
        #region PrivateFields       

        //collection view model
        private FleetMaintainerDetailsCollectionViewModel _fltMsgCollection;

        //flag to control filter and sorting
        private bool _isFilterSortingAllowed;

        //save command
        private RelayCommand _saveCommand;

        //cancel command
        private RelayCommand _cancelCommand;
        #endregion

        #region PublicProperties

        /// <summary>
        /// Replaced on each Refresh, and Cleanup sets the backing field to null, so Save, Validate
        /// and the load path all null-check it.
        /// </summary>
        public FleetMaintainerDetailsCollectionViewModel FltMsgCollection
        {
            get => _fltMsgCollection;
            set => Set(() => FltMsgCollection, ref _fltMsgCollection, value);
        }
        /// <summary>
        /// True only when the last load returned at least one row; an empty or cancelled load sets
        /// it false.
        /// </summary>
        public bool IsFilterSortingAllowed
        {
            get => _isFilterSortingAllowed;
            set => Set(() => IsFilterSortingAllowed, ref _isFilterSortingAllowed, value);
        }
        #endregion

        #region Commands

        /// <summary>
        /// Built lazily on first access; Cleanup nulls the backing field, so a later access builds
        /// a new command.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ??
                      (_saveCommand = new RelayCommand(Save, CanSave));

        public RelayCommand CancelCommand => _cancelCommand ??
                      (_cancelCommand = new RelayCommand(Cancel));

        #endregion

        #region Constructor
        public FleetMessageMaintainerStartViewModel()
            : base("Fleet Message Maintainer",
                  "Fleet Message Maintainer",
                  new Common.Model.Icons.ResourceIcon("ManageFleetGeometry"))
        { }

        #endregion

        #region CommandFunction

        /// <summary>
        /// Because this is async void, callers such as Save and Cancel cannot await it, and
        /// Refresh(null) returns before the reload finishes. base.Refresh and the command
        /// re-evaluation run only after the fetch completes.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            CleanupCollection();
            // RaiseCommandChanges is passed in as a delegate so the collection can trigger
            // re-evaluation of Save and Cancel.
            FltMsgCollection = new FleetMaintainerDetailsCollectionViewModel
                   (NavigationContext, RaiseCommandChanges);

            //get the fleetmaintaner details
            await GetFltMaintainerData();

            base.Refresh(parameter);
            RaiseCommandChanges();
        }

        // method to get fleetmaintainer data from the finance service
        private async System.Threading.Tasks.Task GetFltMaintainerData()
        {
            // Stays null if the request is cancelled, which leads to the empty branch below.
            List<FleetMaintainerDetails> results = default;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            try
            {
                results = await VMService.DataService
                                         .SSFinanceAPI
                                         .GetFleetMessageMaintainer(GetCurrentCancellationToken());

            }
            catch (OperationCanceledException)
            {
                //do nothing, its canceled
            }
            finally
            {
                RemoveIsBusy();
            }
            // Cleanup may run during the awaited request and null the collection; returning here
            // avoids adding rows to nothing.
            if (FltMsgCollection == null)
            {
                return;
            }
            if (results != null && results.Count > 0)
            {
                // Each model is wrapped with false as the third argument, and all rows are added
                // in one AddRange call.
                FltMsgCollection.AddRange(results.Select(x => new FleetMaintainerDetailsViewModel(x, NavigationContext, false)).ToList());

                IsFilterSortingAllowed = true;
            }
            else
            {
                IsFilterSortingAllowed = false;
            }
            //refresh item
            await FltMsgCollection.RefreshItems(GetCurrentCancellationToken());

            // The ?. guards against Cleanup nulling the collection during the RefreshItems await.
            FltMsgCollection?.ToList().ForEach(x => x.SetStartMarkDirty());

        }

        /// <summary>
        /// A named handler rather than a lambda, so Cleanup can unsubscribe the same delegate.
        /// </summary>
        private void NavigationContext_IsDirtyChanged(object sender, EventArgs eventArgs) => RaiseCommandChanges();

        /// <summary>
        /// Subscribing here lets CanSave follow the navigation context's dirty flag; Cleanup
        /// removes the same handler.
        /// </summary>
        protected override void Initialise()
        {
            RaiseCommandChanges();
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }

            base.Initialise();
        }

        //method to raise command changes
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            _cancelCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            bool isValid = true;

            if (FltMsgCollection != null && FltMsgCollection.Any())
            {
                // item.Validate() is evaluated before && isValid, so every row is validated even
                // after one fails. Example: rows returning false, true, false give three calls and
                // leave isValid false.
                FltMsgCollection.ToList().ForEach(item => isValid = item.Validate() && isValid);

            }

            // If base.Validate() fails, false is returned, whatever the rows returned.
            return base.Validate() && isValid;
        }

        private async void Save()
        {
            bool result = false;
            // Becomes "removed" only when no dirty rows are going out but deletions are; saves
            // with additions alone, or additions plus deletions, report "saved".
            string displayMessage = "saved";
            List<FleetMaintainerSaveDetailsRequest> listToBeUpdated = new List<FleetMaintainerSaveDetailsRequest>();

            if (FltMsgCollection != null)
            {
                if (Validate())
                {
                    // Only dirty rows are sent, each as active. If validation fails, the save
                    // stops and nothing is sent.
                    var listToBeSaved = FltMsgCollection.Where(item => item.IsDirty).Select(x => new FleetMaintainerSaveDetailsRequest
                    {
                        FMPID = x.FMPId,
                        FLTID = x.FleetId,
                        FMMID = x.FMMId,
                        FMPIsActive = true
                    }).ToList();
                    listToBeUpdated.AddRange(listToBeSaved);

                }
                else
                {
                    return;
                }
                // code to delete fleetmaintainer details which are there in deleted list
                if (FltMsgCollection.DeletedItem != null && FltMsgCollection.DeletedItem.Any())
                {

                    // Checked before the deletions are appended, so it only sees dirty rows.
                    if (!listToBeUpdated.Any())
                    {
                        displayMessage = "removed";
                    }

                    var removeList = FltMsgCollection.DeletedItem.Select(deleteId => new FleetMaintainerSaveDetailsRequest
                    {
                        FMPID = deleteId.FMPID,
                        FLTID = deleteId.FLTID,
                        FMMID = deleteId.FMMID,
                        FMPIsActive = false
                    }).ToList();
                    // Example: two dirty rows and one deleted row give a single request list of
                    // three entries, the last with FMPIsActive false.
                    listToBeUpdated.AddRange(removeList);
                }
                // A fresh token is created for the save, after the previous one is released.
                ReleaseCurrentCancelationToken();
                var cancelationToken = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    // result stays false on cancellation, so a cancelled save shows the error
                    // alert.
                    result = await VMService.DataService.SSFinanceAPI
                                                        .SaveFleetMaintainerDetails(listToBeUpdated, cancelationToken);

                }
                catch (OperationCanceledException)
                {
                    //do nothing, its canceled
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (result)
                {
                    // Dirty state is cleared before the reload so CanSave turns false; the
                    // collection is cleaned up here, and Refresh calls CleanupCollection on it
                    // again.
                    ClearDirtyNavigationContext();
                    CleanupCollection();
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success,
                        string.Format("Fleet message {0} successfully.", displayMessage));
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Failed to save fleet message.");
                }
            }
            // Reloads in every case except failed validation, including a failed save and a null
            // collection, so the grid ends up showing the server state.
            Refresh(null);
        }
        // to ensure data is dirty before save
        private bool CanSave() => NavigationContext != null && NavigationContext.IsDirty;

        //function for cancel command
        private void Cancel()
        {
            // Only a dirty page prompts; a clean page just clears dirty state without reloading.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.", obj =>
                {
                    if (obj is bool result && result)
                    {
                        // Refresh is async void, so ClearDirtyNavigationContext runs before the
                        // reload completes.
                        Refresh(null);
                        ClearDirtyNavigationContext();
                    }
                });
            }
            else
            {
                ClearDirtyNavigationContext();
            }
        }

        /// <summary>
        /// Clears dirty state on both the navigation context and this view model, and also calls
        /// RemoveIsBusy.
        /// </summary>
        private void ClearDirtyNavigationContext()
        {
            NavigationContext?.ClearIsDirty();
            RemoveIsBusy();
            ClearIsDirty();
        }
        /// <summary>
        /// Cleans the items, then the collection, but keeps the reference; Refresh replaces it
        /// right after.
        /// </summary>
        private void CleanupCollection()
        {
            if (FltMsgCollection != null)
            {
                FltMsgCollection.CleanupItems();
                FltMsgCollection.Cleanup();
            }
        }

        /// <summary>
        /// Unhooks the handler added in Initialise, cleans up and nulls the collection, and drops
        /// both commands so a later access rebuilds them; base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {

            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }
            if (_fltMsgCollection != null)
            {
                _fltMsgCollection.Cleanup();
                _fltMsgCollection = null;
            }
            _cancelCommand = null;
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
