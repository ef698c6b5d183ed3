/*
 * A dialog that lists split-up budget template entries and returns the entries the user newly
 * picks to a callback supplied by the caller. RefreshAsync reads its settings from a parameter
 * dictionary: the callback, the menu item type, the wage flag and the identifiers already in use.
 * It then awaits GetCostElements to fill DataList and pre-selects the matching rows as existing.
 * It attaches the change handler only after that, so the dialog becomes dirty only when the user
 * changes the selection. The add command is enabled while the dialog is dirty, and Cleanup
 * detaches the handler and releases both lists.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using System.Collections.Specialized;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.OtherCrewCost
{
    public class AddCostElementViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Set from the "Action" entry in RefreshAsync; while it is null, AddCostElement hands
        /// nothing back.
        /// </summary>
        private Action<List<Lookup>> _getNewlyAddedData;
        /// <summary>
        /// Passed to the hierarchy request as IsWages.
        /// </summary>
        private bool _isWages;
        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _dataList;
        /// <summary>
        /// Recreated on every RefreshAsync; it holds the pre-existing rows flagged IsExisting plus
        /// whatever the user adds.
        /// </summary>
        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _selectedList;
        private BudgetMenuItemType _budgetMenuItemType;
        private RelayCommand _addCostElementCommand;
        public SpecialisedObservableCollection<BudgetDetailLookupExtension> DataList
        {
            get { return _dataList; }
            set { Set(() => DataList, ref _dataList, value); }
        }

        public SpecialisedObservableCollection<BudgetDetailLookupExtension> SelectedList
        {
            get { return _selectedList; }
            set { Set(() => SelectedList, ref _selectedList, value); }
        }
        #endregion

        public AddCostElementViewModel() : base("Add Cost Element", "Add Cost Element", null)
        {
            
        }

        #region MyRegion
        /// <summary>
        /// Created on first access; its enabled state follows IsDirty and is re-evaluated through
        /// RaiseCommandChanges.
        /// </summary>
        public RelayCommand AddCostElementCommand => _addCostElementCommand ?? (_addCostElementCommand = new RelayCommand(AddCostElement, CanAddCostElement));
        private bool CanAddCostElement()
        {
            return IsDirty;
        }

        /// <summary>
        /// Passes on only rows not flagged IsExisting: if A and B were preselected and the user
        /// adds C, the callback receives just C's Lookup. With no new rows the callback is skipped,
        /// but the dialog still clears its dirty state and closes.
        /// </summary>
        private void AddCostElement()
        {
            //Generate the list to add
            List<Lookup> entityToAdd = SelectedList.Where(x => !x.IsExisting).Select(x => x.Entity).ToList();

            if ((entityToAdd != null && entityToAdd.Any()) && _getNewlyAddedData != null)
            {
                _getNewlyAddedData(entityToAdd);
            }

            ClearIsDirty();
            CloseAfterSave();
        }
        #endregion

        #region Get Data
        /// <summary>
        /// Brackets the service call with the busy counter. A cancellation is swallowed and leaves
        /// the result null, so an empty list is returned. Only entries with IsSplitUp are kept,
        /// mapped as TemplateId to Identifier and TemplateDescription to Description.
        /// </summary>
        public async Task<List<Lookup>> GetCostElements()
        {
            List<Lookup> costElementList = new List<Lookup>();
            List<BudgetTemplateHierarchy> tempCostElementList = null;
            BudgetTemplateHierarchyInput inputData = new BudgetTemplateHierarchyInput();
            // ViewIds is the key value of the menu item type, as produced by EnumsHelper.
            inputData.ViewIds = EnumsHelper.GetKeyValue(_budgetMenuItemType);
            inputData.CanGetWithoutBudget = true;
            inputData.IsSplitupLevelRequired = true;
            inputData.IsWages = _isWages;

            AddIsBusy();
            try
            {

                tempCostElementList = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetTemplateHierarchy(
                                                                    inputData,
                                                                    GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                //User cancel by navigate away
            }
            finally
            {
                // Runs on success, on cancellation and on any other exception, so the busy
                // indicator is always released before an error propagates.
                RemoveIsBusy();
            }

            if (tempCostElementList != null && tempCostElementList.Any())
            {
                costElementList.AddRange(new List<Lookup>(tempCostElementList.Where(x => x.IsSplitUp)?.Select
                (x => new Lookup() { Identifier = x.TemplateId, Description = x.TemplateDescription })?.ToList()));
            }
            return costElementList;

        }

        /// <summary>
        /// Marks the dialog dirty whenever the list is non-empty after a change; removing the last
        /// row leaves any earlier dirty state in place.
        /// </summary>
        private void SelectedList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (SelectedList != null && SelectedList.Any())
            {
                AddIsDirty();
                RaiseCommandChanges();
            }
        }
        #endregion
        #region Router methods

        /// <summary>
        /// Indexing the dictionary throws if "Action", "BudgetMenuItemType" or "IsWages" is absent,
        /// and the casts throw on wrong types. If the parameter is not a dictionary, the fields
        /// keep their previous values.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            SelectedList = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();
            List<string> selectedList = null;
            Dictionary<string, object> inputParameters = parameter as Dictionary<string, object>;
            if (inputParameters != null)
            {
                _getNewlyAddedData = inputParameters["Action"] as Action<List<Lookup>>;
                _budgetMenuItemType = (BudgetMenuItemType) inputParameters["BudgetMenuItemType"];
                _isWages = (bool) inputParameters["IsWages"];

                // Existing identifiers are used only when supplied as a List<string>; any other
                // type is ignored.
                if (inputParameters["ExistingDataList"] is List<string>)
                {
                    selectedList = inputParameters["ExistingDataList"] as List<string>;
                }
            }

            List<Lookup> data = await GetCostElements();

            // With no data, DataList keeps its previous value and may still be null on the first
            // refresh, in which case preselection is skipped.
            if (data != null && data.Any())
            {
                DataList = new SpecialisedObservableCollection<BudgetDetailLookupExtension>(
                    data.Select(x => new BudgetDetailLookupExtension() { Entity = x })?.ToList());
            }

            if (selectedList != null && selectedList.Any() && DataList != null)
            {
                foreach (string subitem in selectedList) // identify the record and set the flag as existing
                {
                    // Identifiers that match no loaded row are ignored.
                    BudgetDetailLookupExtension entityToAdd = DataList.FirstOrDefault(x => x.Entity.Identifier.Equals(subitem));  //identify the record in all list
                    if (entityToAdd != null)
                    {
                        entityToAdd.IsExisting = true;
                        SelectedList.Add(entityToAdd);
                    }
                }
            }

            // Subscribing after preselection keeps the rows added above from marking the dialog
            // dirty.
            SelectedList.CollectionChanged += SelectedList_CollectionChanged;
        }

        /// <summary>
        /// Determine whether or not the navigation reset is allowed after closing of navigation
        /// </summary>
        /// <returns></returns>
        public override bool CanClose()
        {
            // Closing is refused when there is no navigation context, or while either the context
            // or this dialog is busy.
            return NavigationContext != null && !NavigationContext.IsBusy && !IsBusy;
        }

        /// <summary>
        /// Re-evaluates the add command before the base class refreshes its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_addCostElementCommand != null)
            {
                _addCostElementCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (_getNewlyAddedData != null)
            {
                _getNewlyAddedData = null;
            }

            if (_dataList != null)
            {
                _dataList.Cleanup();
                _dataList = null;
            }

            if (_selectedList != null)
            {
                // The handler is detached before the list is cleaned up, so the list no longer
                // calls back into this view model.
                _selectedList.CollectionChanged -= SelectedList_CollectionChanged;
                _selectedList.Cleanup();
                _selectedList = null;
            }

            // Dropping the command means a later access builds a fresh one.
            _addCostElementCommand = null;

            base.Cleanup();
        }

        #endregion

    }
}
