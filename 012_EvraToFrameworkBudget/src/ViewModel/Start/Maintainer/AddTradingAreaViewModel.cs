using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer
{
    /// <summary>
    /// View-model class for adding trading areas
    /// </summary>
    public class AddTradingAreaViewModel : BaseNavigationViewModel
    {
        #region Actions
        /// <summary>
        /// Action to communicate to the other view-model to refresh after save.
        /// </summary>
        private Action<List<string>> _getNewlyAddedData;
        #endregion

        #region Observable Objects
        /// <summary>
        /// Holds data for DataList property.
        /// </summary>
        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _dataList;

        /// <summary>
        /// Holds data for SelectedList property.
        /// </summary>
        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _selectedList;
        #endregion

        #region Properties
        /// <summary>
        /// DataList for list holding all the data
        /// </summary>
        public SpecialisedObservableCollection<BudgetDetailLookupExtension> DataList
        {
            get { return _dataList; }
            set { Set(() => DataList, ref _dataList, value); }
        }

        /// <summary>
        /// SelectedData collection which is being displayed as selected items in the listview
        /// </summary>
        public SpecialisedObservableCollection<BudgetDetailLookupExtension> SelectedList
        {
            get { return _selectedList; }
            set { Set(() => SelectedList, ref _selectedList, value); }
        }

        #endregion

        /// <summary>
        /// AddTradingAreaViewModel
        /// </summary>
        public AddTradingAreaViewModel()
            : base("Add Trading Area", "Add Trading Area")
        {

        }

        #region Commands

        /// <summary>
        /// Command attached to save
        /// </summary>
        private RelayCommand _addTradingAreaCommand;

        public RelayCommand AddTradingAreaCommand => _addTradingAreaCommand ??
            (_addTradingAreaCommand = new RelayCommand(AddTradingArea, CanAddTradingArea));

        private bool CanAddTradingArea()
        {
            return IsDirty;
        }

        /// <summary>
        /// Only items not marked IsExisting are passed back, so areas chosen before the dialog
        /// opened are never returned as new.
        /// </summary>
        private void AddTradingArea()
        {
            List<string> newlyAddedTradingAreaIdList = SelectedList.Where(x => x.IsExisting == false).Select(x => x.Entity.Identifier).ToList();

            // With nothing new picked, the callback is skipped but the dialog still clears dirty
            // and closes.
            if (newlyAddedTradingAreaIdList != null && newlyAddedTradingAreaIdList.Any())
            {
                _getNewlyAddedData?.Invoke(newlyAddedTradingAreaIdList);
            }

            // Clear dirty and Close after save successful
            ClearIsDirty();
            CloseAfterSave();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns null when the call is cancelled, since OperationCanceledException is swallowed;
        /// callers must handle null as well as an empty list.
        /// </summary>
        public async Task<List<Lookup>> GetTradingArea()
        {
            List<Lookup> tradingAreaList = null;
            AddIsBusy();
            try
            {
                // Get the data from the service async
                tradingAreaList = await VMService.DataService.AccountsServiceCoreAPI
                    .GetTradingArea(true, null, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) // Action has been cancelled
            { }
            finally
            {
                // Runs on success, cancel and failure alike, so the busy count stays balanced and
                // CanClose is not blocked.
                RemoveIsBusy();
            }
            return tradingAreaList;
        }


        #endregion

        #region Events

        /// <summary>
        /// Collection changed event.
        /// </summary>
        private void SelectedList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Removals that leave the list empty do not mark the dialog dirty, and the dirty flag
            // is never cleared here either.
            if (SelectedList != null && SelectedList.Any())
            {
                AddIsDirty();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Async method to Initialise the Bindable with the data.
        /// </summary>
        /// <remarks>
        /// Add code to initialise the view once the view has been 
        /// loaded and ready to get the data. View-Model Loaded will be
        /// called by the Framework on load up if an existing instance of the
        /// View-Model is not found or the set to reinitialise.
        /// </remarks>
        /// <returns>Initialisation task since the method should be async</returns>      
        public override async Task RefreshAsync(object parameter)
        {
            // Reset the selected list
            SelectedList = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();

            // Expects a dictionary holding both "Action" and "ExistingDataList" keys; a missing
            // key throws KeyNotFoundException from the indexer.
            Dictionary<string, object> inputParameters = parameter as Dictionary<string, object>;

            List<string> selectedList = null;
            if (inputParameters != null)
            {
                _getNewlyAddedData = inputParameters["Action"] as Action<List<string>>;
                if (inputParameters["ExistingDataList"] is List<string>)
                {
                    selectedList = inputParameters["ExistingDataList"] as List<string>;
                }
            }

            var data = await GetTradingArea();

            // Set the data into the datalist if obtained
            if ((data != null) && (data.Any()))
            {
                // DataList is replaced only when data arrives; on null or empty data the previous
                // list is kept.
                DataList = new SpecialisedObservableCollection<BudgetDetailLookupExtension>(data.Select(x => new BudgetDetailLookupExtension { Entity = x }).ToList());
            }

            #region To update the selected data from the existing list

            // Existing identifiers are matched against the loaded list; identifiers with no
            // matching entry are dropped. For example, existing ["A","X"] against loaded A, B
            // gives one selected item, A.
            if ((selectedList != null) && (selectedList.Any()) && (DataList != null))
            {
                foreach (var subitem in selectedList)
                {
                    var entityToAdd = DataList.FirstOrDefault(x => x.Entity.Identifier == subitem);

                    if (entityToAdd != null)
                    {
                        // Flagged so the save step can tell pre-chosen areas from newly picked
                        // ones.
                        entityToAdd.IsExisting = true;
                        SelectedList.Add(entityToAdd);
                    }
                }
            }

            #endregion

            // Add Event Handler for Collection Changed event
            SelectedList.CollectionChanged += SelectedList_CollectionChanged;
        }

        /// <summary>
        /// Closing is blocked while this view model or its navigation context is busy, for example
        /// during the lookup.
        /// </summary>
        public override bool CanClose()
        {
            return NavigationContext != null && !NavigationContext.IsBusy && !IsBusy;
        }

        public override void RaiseCommandChanges()
        {
            _addTradingAreaCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            #region Actions

            if (_getNewlyAddedData != null)
            {
                _getNewlyAddedData = null;
            }

            #endregion

            #region Data

            if (_dataList != null)
            {
                _dataList.Cleanup();
                _dataList = null;
            }
            if (_selectedList != null)
            {
                // Detached before cleanup so the collection keeps no reference back to this view
                // model.
                _selectedList.CollectionChanged -= SelectedList_CollectionChanged;
                _selectedList.Cleanup();
                _selectedList = null;
            }

            #endregion

            #region Commands

            _addTradingAreaCommand = null;

            #endregion
            base.Cleanup();
        }
        #endregion
    }
}
