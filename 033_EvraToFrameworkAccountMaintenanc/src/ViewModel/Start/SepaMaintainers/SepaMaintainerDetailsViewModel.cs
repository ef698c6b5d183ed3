/*
 * Edits the list of SEPA countries in a tab. It loads the current list from the finance API, keeps
 * it as a baseline and binds an editable collection built from copies of its entries. Saving
 * compares the collection with the baseline by country id and sends the countries to add and to
 * delete in one request, then reloads. Save is enabled by the navigation context's dirty flag, and
 * the collection calls back into RaiseCommandChanges so the command re-evaluates after edits.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.SepaMaintainers
{
    public class SepaMaintainerDetailsViewModel : TabItemViewModel<SepaMaintainerViewModel>
    {
        #region Members

        /// <summary>
        /// Server snapshot from the last Refresh. Save compares against it to find additions and
        /// deletions, and the collection holds copies, so edits do not change it.
        /// </summary>
        private List<Framework.Common.Model.Finance.SepaCountryResponse> _originalSepaCountryList;

        #endregion

        #region Properties

        private SepaCountryDetailCollectionModel _sepaCountryDetailCollection;
        public SepaCountryDetailCollectionModel SepaCountryDetailCollection
        {
            get { return _sepaCountryDetailCollection; }
            set { Set(() => SepaCountryDetailCollection, ref _sepaCountryDetailCollection, value); }
        }

        private bool _isReadOnlyMode;
        public bool IsReadOnlyMode
        {
            get { return _isReadOnlyMode; }
            set { Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value); }
        }

        private bool _isFilterSortingAllowed;
        public bool IsFilterSortingAllowed
        {
            get { return _isFilterSortingAllowed; }
            set { Set(() => IsFilterSortingAllowed, ref _isFilterSortingAllowed, value); }
        }
        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }
        #endregion

        #region Consturctor & Destructor

        public SepaMaintainerDetailsViewModel(INavigationContext navigationContext)
            : base(navigationContext: navigationContext, header: "DETAILS", canChangeTabOnDirty: true)
        {
            // The callback lets the collection ask for Save to be re-evaluated when its items
            // change.
            this.SepaCountryDetailCollection = new SepaCountryDetailCollectionModel(this.NavigationContext, RaiseCommandChanges);
        }

        #endregion

        #region Methods

        private async void Save()
        {
            List<Framework.Common.Model.Finance.SepaCountryResponse> deletedSepaCountry = new List<Framework.Common.Model.Finance.SepaCountryResponse>();
            if (_originalSepaCountryList != null && _originalSepaCountryList.Any())
            {
                // Deletions are baseline countries whose CntId no longer appears in the
                // collection. For example, a baseline of {A, B} and a collection of {B, C} deletes
                // A.
                deletedSepaCountry = _originalSepaCountryList.Where(x => !SepaCountryDetailCollection.Select(z => z.Entity.CntId).Contains(x.CntId)).ToList();
            }
            // Additions are dirty items with no SpcId whose CntId is not in the baseline, so in
            // the example above only C is sent. Re-adding a removed country with the same CntId is
            // not sent as an addition.
            Framework.Common.Model.Finance.SepaCountryNewDetailRequest request = new Framework.Common.Model.Finance.SepaCountryNewDetailRequest
            {
                TobeAddedSepaCntDetails = SepaCountryDetailCollection.Where(x => x.IsDirty && string.IsNullOrEmpty(x.SpcId)
                && (_originalSepaCountryList == null || !_originalSepaCountryList.Select(z => z.CntId).Contains(x.CntId))).Select(y => y.Entity).ToList(),
                ToBeDeletedSepaCntDetails = deletedSepaCountry
            };

            AddIsBusy();

            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                var response = await VMService.DataService.SSFinanceAPI.SaveSepaCountryDetail(request, cancelToken);
                this.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "SEPA countries saved successfully.");
                // After a successful save, the dirty flags are cleared and the list is reloaded
                // from the server.
                this.RefreshCurrent();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private bool CanSave()
        {
            // Save depends only on the navigation context's dirty flag, not on the collection
            // contents.
            return this.NavigationContext.IsDirty;
        }

        private void Cancel()
        {
            // Confirm if unsaved changes
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                // Edits are discarded only by reloading, after the user confirms; with no unsaved
                // changes, Cancel does nothing.
                VMService.DialogService.Confirm("All changes will be lost. Do you want to continue?", (obj) =>
                {
                    if (obj == true)
                    {
                        RefreshCurrent();
                    }
                });
                return;
            }
        }

        public void RefreshCurrent()
        {
            // Reset IsDirty
            if (NavigationContext != null)
            {
                // Dirty flags are cleared before reloading so the reload does not start out marked
                // as changed, and Save turns off.
                NavigationContext.ClearIsDirty();
            }

            this.ClearIsDirty();

            Refresh(Parameter);
        }

        private void RaiseCommandChanges()
        {
            if (_saveCommand != null) _saveCommand.RaiseCanExecuteChanged();
        }

        private void CleanupCollection()
        {
            if (SepaCountryDetailCollection != null)
            {
                SepaCountryDetailCollection.ClearIsDirty();
                SepaCountryDetailCollection.CleanupItems();
                SepaCountryDetailCollection.Cleanup();
            }
        }
        #endregion

        #region Base Overrides

        public override async void Refresh(SepaMaintainerViewModel parameter)
        {
            // The old collection is cleaned up first so its items and dirty state do not carry
            // over into the reload.
            CleanupCollection();

            AddIsBusy();

            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                // If the fetch is cancelled, the field keeps its previous snapshot, and the code
                // below builds the collection from that snapshot.
                this._originalSepaCountryList = await VMService.DataService.SSFinanceAPI.GetSepaCountryDetail(cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }


            // Populate available lists
            if (this._originalSepaCountryList != null && this._originalSepaCountryList.Any())
            {
                this.SepaCountryDetailCollection = new SepaCountryDetailCollectionModel(this.NavigationContext, RaiseCommandChanges);
                // Each entry is copied field by field into a new response, keeping the baseline
                // separate from the edited rows.
                this.SepaCountryDetailCollection.AddRange(this._originalSepaCountryList.Select(x => new SepaCountryEntityViewModel(new Framework.Common.Model.Finance.SepaCountryResponse()
                { CntDesc = x.CntDesc, CntId = x.CntId, CntIso = x.CntIso, SpcId = x.SpcId }, true, this.NavigationContext)));
                this.IsFilterSortingAllowed = true;
            }
            else
            {
                // With an empty or missing server list an empty collection is built and filtering
                // and sorting are turned off.
                this.SepaCountryDetailCollection = new SepaCountryDetailCollectionModel(this.NavigationContext, RaiseCommandChanges);
                this.IsFilterSortingAllowed = false;
            }

            // Items are refreshed with the same token as the fetch, so a newer refresh that
            // releases the token also affects this step.
            await SepaCountryDetailCollection.RefreshItems(cancelToken);
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            this.CleanupCollection();
           
            if (_sepaCountryDetailCollection != null)
            {
                _sepaCountryDetailCollection.Cleanup();
                _sepaCountryDetailCollection = null;
            }

            if (this._originalSepaCountryList != null)
            {
                // The snapshot is cleared and dropped together with the commands, so nothing
                // survives a later Refresh except what that call rebuilds.
                this._originalSepaCountryList.Clear();
                this._originalSepaCountryList = null;
            }
            _saveCommand = null;
            _cancelCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
