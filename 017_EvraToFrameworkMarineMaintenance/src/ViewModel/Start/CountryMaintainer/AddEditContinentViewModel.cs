/*
 * Runs the add/edit dialog for a single continent record. RefreshAsync reads a navigation
 * dictionary, builds a ContinentDummyEntityViewModel, records its starting state for dirty
 * tracking and subscribes to its property changes, so every edit re-evaluates whether Save is
 * allowed. Saving validates the entity, shows a success alert, clears both dirty flags, broadcasts
 * a detached copy through the default Messenger and then closes. Cleanup undoes the subscriptions
 * and drops the entity.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CountryMaintainer
{
    public class AddEditContinentViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set raises property-changed notification, so bindings follow when RefreshAsync or
        /// Cleanup replaces the entity.
        /// </summary>
        public ContinentDummyEntityViewModel ContinentDetails
        {
            get { return _continentDetails; }
            set { Set(() => ContinentDetails, ref _continentDetails, value); }
        }
        private ContinentDummyEntityViewModel _continentDetails;

        public RelayCommand SaveCommand
        {
            // Created on first access; its enabled state comes from CanSaveContinentDetails and is
            // re-queried through RaiseCommandChanges.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveContinentDetails, CanSaveContinentDetails)); }
        }
        private RelayCommand _saveCommand;

        public AddEditContinentViewModel() : base(string.Empty, string.Empty, null)
        {
            if (IsInDesignMode)
            {
                ContinentDetails.CountinentName = "African";
            }
        }

        /// <summary>
        /// Closing is refused while the busy count is raised.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        /// <summary>
        /// A null parameter leaves the view model untouched; otherwise it must be a Dictionary
        /// holding a "ContinentId" key, because the indexer throws when the key or the dictionary
        /// is missing.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                var data = parameter as Dictionary<string, object>;
                var continentId = data["ContinentId"] as string;

                // A non-blank id such as "C1" takes the edit branch and later yields the title
                // "Edit Continent"; null or whitespace builds an empty entity for adding.
                if (!string.IsNullOrWhiteSpace(continentId))
                {
                    AddIsBusy();

                    // The current token is released before a new one is created, so only one token
                    // is live at a time.
                    ReleaseCurrentCancelationToken();
                    CreateCurrentCancelationToken();

                    RemoveIsBusy();

                    ContinentDetails = new ContinentDummyEntityViewModel(new CountinentDetails(), NavigationContext)
                    {
                        CountinentId = continentId,
                        CountinentName = "Asia"
                    };
                }
                else
                {
                    ContinentDetails = new ContinentDummyEntityViewModel(new CountinentDetails(), NavigationContext);
                }

                // Marks the freshly built state as the baseline; only changes after this point set
                // IsDirty and enable Save.
                ContinentDetails.SetStartMarkDirty();
                // Paired with the unsubscribe in Cleanup, which must run before the entity is
                // dropped.
                ContinentDetails.PropertyChanged += SelectedContinent_PropertyChanged;

                // Title and Description use the same blank test as the branch above, so both read
                // "Add Continent" when no id was given.
                Title = string.IsNullOrWhiteSpace(continentId) ? "Add Continent" : "Edit Continent";
                Description = string.IsNullOrWhiteSpace(continentId) ? "Add Continent" : "Edit Continent";

                Closed += AddEditContinentViewModel_Closed;
            }
        }

        /// <summary>
        /// The command is created lazily, so if it was never read there is nothing to refresh.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private bool CanSaveContinentDetails()
        {
            // Save is enabled only for an existing entity whose tracked state differs from the
            // baseline.
            return ContinentDetails != null && ContinentDetails.IsDirty;
        }

        private void SaveContinentDetails()
        {
            SaveContinentDetailsAsync();
        }

        private void SaveContinentDetailsAsync()
        {
            // When validation fails nothing happens and the dialog stays open.
            if (ContinentDetails != null && ContinentDetails.Validate())
            {
                AddIsBusy();

                RemoveIsBusy();

                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Success, "Continent saved successfully.");

                // Clearing the entity's dirty flag makes CanSaveContinentDetails return false, so
                // Save is disabled once the record is stored.
                ContinentDetails.ClearIsDirty();
                ClearIsDirty();

                // Listeners receive a new instance carrying only the id and name, not the dialog's
                // entity, which Cleanup later cleans up and nulls.
                Messenger.Default.Send<ContinentDummyEntityViewModel>(new ContinentDummyEntityViewModel()
                {
                    CountinentId = ContinentDetails.CountinentId,
                    CountinentName = ContinentDetails.CountinentName
                });

                CloseAfterSave();
            }
        }

        /// <summary>
        /// Runs on every close, saved or not, and clears both dirty flags.
        /// </summary>
        void AddEditContinentViewModel_Closed(object sender, EventArgs e)
        {
            ContinentDetails.ClearIsDirty();
            ClearIsDirty();
        }

        private void SelectedContinent_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // Any property change on the entity re-evaluates the Save command's enabled state.
            RaiseCommandChanges();
        }

        /// <summary>
        /// The handler is removed before the entity's own Cleanup and before the field is nulled;
        /// base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            if (ContinentDetails != null)
            {
                ContinentDetails.PropertyChanged -= SelectedContinent_PropertyChanged;
                ContinentDetails.Cleanup();
                ContinentDetails = null;
            }

            Closed -= AddEditContinentViewModel_Closed;
            base.Cleanup();
        }
    }
}
