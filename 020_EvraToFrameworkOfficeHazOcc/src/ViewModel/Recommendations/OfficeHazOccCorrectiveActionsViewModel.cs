/*
 * Shows the corrective actions and causation groups for one incident on a tab. Refresh takes an
 * IncidentPreviewViewModel, stores it in Parameter, loads that incident's office actions into
 * IncidentActions and selects the first one. It also starts CreateItems, which fetches three
 * causation groups (human, job and management) at the same time and places them in Items.
 * SelectedAction decides whether Edit and Delete are available. Delete marks the selected action
 * as deleted, saves it and then reloads through Refresh. Each load pairs AddIsBusy with
 * RemoveIsBusy, and a cancellation is caught and ignored, which leaves whatever state has been
 * built so far.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeHazOcc.Model;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Recommendations
{
    [Obsolete]
    public class OfficeHazOccCorrectiveActionsViewModel : TabItemViewModel
    {
        /// <summary>
        /// Each command is created on first access and then cached, so RaiseCanExecuteChanged
        /// reaches the same instance that the view is bound to.
        /// </summary>
        private RelayCommand _addCommand;

        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(ExecuteAdd, CanAdd));

        private RelayCommand _editCommand;

        public RelayCommand EditCommand => _editCommand ?? (_editCommand = new RelayCommand(ExecuteEdit, CanEdit));

        private RelayCommand _deleteCommand;

        public RelayCommand DeleteCommand => _deleteCommand ?? (_deleteCommand = new RelayCommand(ExecuteDelete, CanDelete));

        #region Bindings

        /// <summary>
        /// Set only by the constructor: it is true when the security key's Permission is false.
        /// </summary>
        private bool _isReadOnlyMode;
        public bool IsReadOnlyMode
        {
            get => _isReadOnlyMode;
            set => Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value);
        }

        /// <summary>
        /// Holds the incident from the most recent Refresh that received an incident; CreateItems,
        /// CanAdd and Delete all read it.
        /// </summary>
        private IncidentPreviewViewModel Parameter { get; set; }

        private List<OfficeActionViewModel> _incidentActions;
        public List<OfficeActionViewModel> IncidentActions
        {
            get { return _incidentActions; }
            set { Set(() => IncidentActions, ref _incidentActions, value); }
        }

        private OfficeActionViewModel _selectedAction;
        public OfficeActionViewModel SelectedAction
        {
            get { return _selectedAction; }
            set
            {
                // Set returns true only when the value really changes; Edit and Delete depend on
                // SelectedAction being non-null, so both commands are asked to re-query.
                if (Set(() => SelectedAction, ref _selectedAction, value))
                {
                    EditCommand.RaiseCanExecuteChanged();
                    DeleteCommand.RaiseCanExecuteChanged();
                }
            }
        }

        private SpecialisedObservableCollection<OfficeHazOccActViewModel> _items;
        public SpecialisedObservableCollection<OfficeHazOccActViewModel> Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// Recomputed on every read from the items with IsShown set, and null when Items is null;
        /// because it is computed, CreateItems raises its change notification itself.
        /// </summary>
        public IEnumerable<OfficeHazOccActViewModel> ItemsShown => Items?.Where(x => x.IsShown);

        #endregion

        #region Constructors

        public OfficeHazOccCorrectiveActionsViewModel() { }

        /// <summary>
        /// Writes the backing field directly, so no change notification is raised during
        /// construction.
        /// </summary>
        public OfficeHazOccCorrectiveActionsViewModel(INavigationContext navigationContext) : base(navigationContext, "CORRECTIVE ACTIONS", false)
        {
            _isReadOnlyMode = (VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission == false);
        }

        protected void Reset()
        {
            CleanupViewModel();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Because this is async void, callers cannot await it; a parameter that is not an
        /// IncidentPreviewViewModel only clears the actions, and base.Refresh runs in both cases.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            var p = parameter as IncidentPreviewViewModel;
            AddIsBusy();
            if (p != null)
            {
                try
                {
                    Reset();
                    Parameter = p;
                    var token = CreateCurrentCancelationToken();

                    var items = await VMService.DataService.VesselHazoccService.GetOfficeHazOccActionsAll(p.Identifier, token);

                    // Started without being awaited, so the causation groups keep loading while
                    // this method continues; CreateItems reads the Parameter assigned above.
                    CreateItems();
                    CleanupViewModel();

                    // A null or empty result leaves IncidentActions and SelectedAction null, so
                    // Edit and Delete stay disabled.
                    if (items != null && items.Any())
                    {
                        IncidentActions = items.Select(x => new OfficeActionViewModel(x, NavigationContext)).ToList();
                        SelectedAction = IncidentActions.FirstOrDefault();
                    }

                }
                catch (System.OperationCanceledException)
                {

                }
            }
            else
            {
                CleanupViewModel();
            }
            RemoveIsBusy();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Rebuilds Items from scratch: it cleans up the old collection, fetches the three
        /// causation lists together, and adds one causation node for each list that came back
        /// non-null.
        /// </summary>
        private async void CreateItems()
        {
            AddIsBusy();

            CleanupItems();
            Items = new SpecialisedObservableCollection<OfficeHazOccActViewModel>();

            try
            {
                // Swaps the current token for a new one that all three lookups share.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                var _subHumanFactors = Parameter.RetreiveCausations(EnumsHelper.GetKeyValue(OfficeHazOccLookupCodes.HumanFactors), token);
                var _subJobFactors = Parameter.RetreiveCausations(EnumsHelper.GetKeyValue(OfficeHazOccLookupCodes.JobFactors), token);
                var _subMangFailure = Parameter.RetreiveCausations(EnumsHelper.GetKeyValue(OfficeHazOccLookupCodes.MangFailure), token);

                // Every task must finish before Result is read; a cancellation from any of them
                // jumps to the catch and leaves Items only partly filled.
                await Task.WhenAll(_subHumanFactors, _subJobFactors, _subMangFailure);

                // A null list skips its group, so Items ends up with between zero and three nodes,
                // always in the order human, job, management.
                if (_subHumanFactors.Result != null)
                {
                    var _facs = SharedFunctions.CreateCausations(0, "Human Factors", "", null, null, _subHumanFactors.Result, CausationCategories.HumanFactors, true);
                    Items.Add(_facs);
                }

                if (_subJobFactors.Result != null)
                {
                    var _jobs = SharedFunctions.CreateCausations(0, "Job Factors", "", null, null, _subJobFactors.Result, CausationCategories.JobFactors, true);
                    Items.Add(_jobs);
                }
                if (_subMangFailure.Result != null)
                {
                    var _manfails = SharedFunctions.CreateCausations(0, "Management Failure", "", null, null, _subMangFailure.Result, CausationCategories.MangFailure, true);
                    Items.Add(_manfails);
                }
            }
            catch (OperationCanceledException)
            {


            }

            // Raised after both success and cancellation, so the view always re-reads the filtered
            // list.
            RaisePropertyChanged(() => ItemsShown);
            RemoveIsBusy();
        }

        public void ExecuteAdd()
        {

        }


        public void ExecuteEdit()
        {

        }


        /// <summary>
        /// The confirmation answers through a callback, so the busy mark and the dirty flag are
        /// cleared right after the dialog is shown, not after the delete has run.
        /// </summary>
        public void ExecuteDelete()
        {
            AddIsBusy();
            VMService.DialogService.Confirm(
                "Are you sure you want to delete this Action?",
                async (result) =>
                {
                    if (result == true)
                    {
                        Delete();
                    }
                });

            RemoveIsBusy();
            RemoveIsDirty();
        }

        private void RefreshGrid()
        {
            Refresh(Parameter);
        }

        /// <summary>
        /// Marks the selected action as deleted, saves its entity, then clears the dirty state and
        /// reloads through Refresh(Parameter); the reload happens even when the save is cancelled.
        /// </summary>
        private async void Delete()
        {
            // Relies on SelectedAction still being set, as CanDelete required when the command was
            // run.
            SelectedAction.Deleted = true;        

            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                await VMService.DataService.VesselHazoccService.SaveOfficeAction(SelectedAction.Entity,token);
                
            }
            catch (System.OperationCanceledException)
            {

            }
            RemoveIsBusy();
            NavigationContext.ClearIsDirty();
            Refresh(Parameter);

        }

        public bool CanEdit()
        {
            bool _result = false;
            _result = (SelectedAction != null);

            return _result;
        }


        /// <summary>
        /// Adding needs an incident, so the command stays disabled until Refresh has stored one.
        /// </summary>
        public bool CanAdd()
        {
            bool _result = false;
            _result = (Parameter != null);

            return _result;
        }


        public bool CanDelete()
        {
            bool _result = false;
            _result = (SelectedAction != null);

            return _result;
        }

        #endregion

        #region Cleanup


        /// <summary>
        /// Iterates over a ToList snapshot so that each child is cleaned up before the collection
        /// itself is cleaned up and dropped.
        /// </summary>
        private void CleanupItems()
        {
            if (Items != null)
            {
                foreach (var x in Items.ToList())
                {
                    x.Cleanup();
                }
                Items.Cleanup();
                Items = null;
            }
        }

        /// <summary>
        /// Clearing SelectedAction goes through its setter, so Edit and Delete are re-evaluated
        /// when the list is dropped.
        /// </summary>
        public void CleanupViewModel()
        {
            if (IncidentActions != null)
            {
                IncidentActions = null;
                SelectedAction = null;
            }
        }

        /// <summary>
        /// Releases the actions first, then the causation items, then the base state.
        /// </summary>
        public override void Cleanup()
        {
            CleanupViewModel();
            CleanupItems();
            base.Cleanup();
        }

        #endregion
    }
}
