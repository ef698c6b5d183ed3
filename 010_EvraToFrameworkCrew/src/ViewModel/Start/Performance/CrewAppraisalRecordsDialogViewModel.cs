/*
 * Loads every appraisal recorded for one crew member into a pickable list and hands the chosen one
 * back to the caller through a callback. Initialise creates the Items collection. Refresh then
 * reads the crew id, display name and callback from a navigation dictionary, fetches three
 * appraisal lists in turn and appends them, each tagged with its source. Choosing an item enables
 * SelectCommand through RaiseCommandChanges, and running it passes the selection to the stored
 * callback and closes the dialog. Cleanup releases the list, the selection, the callback and the
 * command.
 */
#region Using Directives

using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;

#endregion

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    /// <summary>
    /// Represents the view-model for Crew Appraisal Records Dialog
    /// </summary>
    public class CrewAppraisalRecordsDialogViewModel : BaseNavigationViewModel
    {
        #region Private variables

        /// <summary>
        /// Set from the navigation dictionary in Refresh and used as the key for all three
        /// appraisal queries.
        /// </summary>
        private string _crewId;
        private string _crewName;
        private SpecialisedObservableCollection<CrewAppraisalPreviewViewModel> _items;
        private CrewAppraisalPreviewViewModel _selectedAppraisal;
        /// <summary>
        /// Callback supplied by the opener under the "Action" key; Select invokes it with the
        /// chosen appraisal, and it stays null until Refresh runs with a dictionary.
        /// </summary>
        private Action<object> _onAppraisalSelected;
        private RelayCommand _selectCommand;

        #endregion Private variables

        #region Properties

        /// <summary>
        /// Crew Name of the crew
        /// </summary>
        public string CrewName
        {
            get => _crewName;
            set => Set(() => CrewName, ref _crewName, value);
        }

        /// <summary>
        /// List of Crew Appraisals
        /// </summary>
        public SpecialisedObservableCollection<CrewAppraisalPreviewViewModel> Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        /// <summary>
        /// Selected Crew Appraisal to be referred in Pax Appraisals tab
        /// </summary>
        public CrewAppraisalPreviewViewModel SelectedAppraisal
        {
            get => _selectedAppraisal;
            set
            {
                // Set returns true only when the value actually changed, so re-selecting the same
                // item does not re-evaluate the command.
                if (Set(() => SelectedAppraisal, ref _selectedAppraisal, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Select Command
        /// </summary>
        public RelayCommand SelectCommand
        {
            get
            {
                // Created lazily on first read, with CanSelect gating it on a non-null selection;
                // after Cleanup the next read builds a fresh command.
                return _selectCommand ?? (_selectCommand = new RelayCommand(Select, CanSelect));
            }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Constructor: Crew Appraisal Records View-Model
        /// </summary>
        public CrewAppraisalRecordsDialogViewModel() : base(title: "Appraisal Details", "Appraisal Details", (BaseIconViewModel)null)
        {
            // Design-time only: two sample previews give the designer rows to render, while at run
            // time Items comes from Initialise instead.
            if (IsInDesignMode)
            {
                Items = new SpecialisedObservableCollection<CrewAppraisalPreviewViewModel>();
                var preview1 = new CrewAppraisalPreview
                {
                    CompanyName = "Sample Marine",
                    RankShortCode = "2/Off",
                    VesselName = "SAMPLE VESSEL ONE"
                };
                var preview2 = new CrewAppraisalPreview
                {
                    CompanyName = "Sample Marine",
                    RankShortCode = "2/Off",
                    VesselName = "SAMPLE VESSEL TWO"
                };
                Items.Add(item: new CrewAppraisalPreviewViewModel(entity: preview1, navigationContext: null));
                Items.Add(item: new CrewAppraisalPreviewViewModel(entity: preview2, navigationContext: null));
            }
        }

        #endregion Constructor

        #region Private/Protected Methods

        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="parameter">Navigation paramter</param>
        protected override async void Refresh(object parameter)
        {
            // A parameter that is null or not a string-to-object dictionary skips loading and goes
            // straight to the base refresh, leaving the current Items untouched.
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object> parameterDictionary)
                {

                    // Empties the list first so a repeated refresh replaces the earlier rows
                    // instead of adding to them.
                    Items.Cleanup();
                    // The dictionary indexer throws if "CrewId", "onBoardCrewName" or "Action" is
                    // missing; the "as" casts yield null for non-string values, while the explicit
                    // Action cast throws for a wrong type.
                    _crewId = parameterDictionary[key: "CrewId"] as string;
                    CrewName = parameterDictionary[key: "onBoardCrewName"] as string;
                    _onAppraisalSelected = (Action<object>)parameterDictionary[key: "Action"];
                    Title = "Appraisal Details";

                    // These start as null so that a list whose fetch never ran or was cancelled is
                    // skipped below.
                    List<CrewAppraisalPreview> vmsAppraisals = null;
                    List<CrewAppraisalPreview> externalAppraisals = null;
                    List<CrewAppraisalPreview> onboardAppraisals = null;
                    AddIsBusy();
                    try
                    {
                        // The three fetches run one after another on the same token; a
                        // cancellation during the second fetch keeps the first list and leaves the
                        // second and third null.
                        vmsAppraisals = await VMService.DataService.CrewingDataserviceAPI.GetCrewAppraisalDetails(
                           crewId: _crewId, setId: null, token: GetCurrentCancellationToken());

                        externalAppraisals = await VMService.DataService.CrewingDataserviceAPI.GetGenericAppraisalList(
                               crewId: _crewId, appId: null, token: GetCurrentCancellationToken());
                        onboardAppraisals = await VMService.DataService.CrewingDataserviceAPI.GetCrewOnboardAppraisalDetails(
                       crewId: _crewId, token: GetCurrentCancellationToken());

                    }
                    catch (OperationCanceledException)
                    {
                        // ignored
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Rows are appended in source order: VMS first, then External, then the
                    // onboard list, which is labelled with the VMS3 description; null or empty
                    // lists add nothing.
                    if (vmsAppraisals != null && vmsAppraisals.Any())
                    {
                        Items.AddRange(list: vmsAppraisals.Select(selector: x => new CrewAppraisalPreviewViewModel(entity: x, navigationContext: NavigationContext) { AppraisalTypeString = EnumsHelper.GetDescription(AppraisalType.VMS) }));
                    }
                    if (externalAppraisals != null && externalAppraisals.Any())
                    {
                        Items.AddRange(list: externalAppraisals.Select(selector: x => new CrewAppraisalPreviewViewModel(entity: x, navigationContext: NavigationContext) { AppraisalTypeString = EnumsHelper.GetDescription(AppraisalType.External) }));
                    }
                    if (onboardAppraisals != null && onboardAppraisals.Any())
                    {
                        Items.AddRange(list: onboardAppraisals.Select(selector: x => new CrewAppraisalPreviewViewModel(entity: x, navigationContext: NavigationContext) { AppraisalTypeString = EnumsHelper.GetDescription(AppraisalType.VMS3) }));
                    }
                }
            }

            base.Refresh(parameter: parameter);
        }

        /// <inheritDocs />
        public override void RaiseCommandChanges()
        {
            // The command may not have been read yet, in which case there is nothing to notify.
            _selectCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Initialise
        /// </summary>
        protected override void Initialise()
        {
            // Bound to the navigation context; Refresh calls Cleanup on this collection before
            // loading, so it has to exist by then.
            Items = new SpecialisedObservableCollection<CrewAppraisalPreviewViewModel>(NavigationContext);
            base.Initialise();
        }

        /// <summary>
        /// Select Command - CanExecute
        /// </summary>
        /// <returns>Command executable check flag</returns>
        private bool CanSelect()
        {
            return SelectedAppraisal != null;
        }

        /// <summary>
        /// Select Command - Execute
        /// </summary>
        private void Select()
        {
            // The callback runs before the dialog closes, so the opener receives the selection
            // while this view-model is still intact.
            _onAppraisalSelected?.Invoke(obj: _selectedAppraisal);
            CloseAfterSave();
        }

        /// <inheritdoc/>
        public override void Cleanup()
        {
            // The list is cleared and released, and the selected appraisal gets its own Cleanup
            // call separately.
            if (_items != null)
            {
                _items.Clear();
                _items = null;
            }

            if (_selectedAppraisal != null)
            {
                _selectedAppraisal.Cleanup();
                _selectedAppraisal = null;
            }

            _onAppraisalSelected = null;
            _selectCommand = null;
            base.Cleanup();
        }

        #endregion Private/Protected Methods
    }
}
