/*
 * Edits a crew member's physical details. Refresh copies the incoming OBPhysicalDetails into a new
 * object, which is wrapped in an OBPhysicalDetailsViewModel tied to the navigation context. It
 * also subscribes to that wrapper's change and save-completed events. Each property change
 * re-queries the save command, which is enabled only while the navigation context is dirty. Save
 * runs the wrapper's asynchronous save under a busy indicator. When the wrapper signals
 * SaveExecuted, a "PhysicalDetailsSaved" message is broadcast, the busy state is cleared and the
 * view closes. Cleanup detaches both handlers and releases the wrapper, list and command.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails
{
    public class EditCrewPhysicalDetailsViewModel : BaseNavigationViewModel
    {
        #region Block to Declare class variables

        /// <summary>
        /// Keeps the parameter passed to Refresh. The edited data lives in a separate copy, so the
        /// wrapper works on a new object rather than on this one.
        /// </summary>
        OBPhysicalDetails param;
        private OBPhysicalDetailsViewModel _physicalDetails;
        /// <summary>
        /// Nullable sizes offered as choices for SelectedBoilerSuite.
        /// </summary>
        private List<ClothingSize?> _boilerSuite;
        private ClothingSize? _selectedBoilerSuite;
        #endregion

        #region Block to Define properties

        public OBPhysicalDetailsViewModel PhysicalDetails
        {
            get { return _physicalDetails; }
            set { Set(() => PhysicalDetails, ref _physicalDetails, value); }
        }

        public List<ClothingSize?> BoilerSuite
        {
            get { return _boilerSuite; }
            set { Set(() => BoilerSuite, ref _boilerSuite, value); }
        }

        public ClothingSize? SelectedBoilerSuite
        {
            get { return _selectedBoilerSuite; }
            set { Set(() => SelectedBoilerSuite, ref _selectedBoilerSuite, value); }
        }

        #region Defining properties specific to commands
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }


        #endregion

        #endregion


        public EditCrewPhysicalDetailsViewModel()
            : base("Edit Physical Details", "Edit Physical Details", null)
        { }

        #region Block to Implement class methods

        protected override void Refresh(object parameter)
        {
            // Rebuilt on every Refresh. XXXL is listed first, followed by XS through XXL.
            BoilerSuite = new List<ClothingSize?>()
            {
                 ClothingSize.XXXL,
                 ClothingSize.XS,
                 ClothingSize.S,
                 ClothingSize.M ,
                 ClothingSize.L ,
                 ClothingSize.XL,
                 ClothingSize.XXL,
            };

            if (parameter != null)
            {

                // A parameter of any other type gives null here and leaves the existing
                // PhysicalDetails untouched.
                param = parameter as OBPhysicalDetails;
                if (param != null)
                {
                    OBPhysicalDetails obPhysicalDetails = new OBPhysicalDetails
                    {
                        CrwId = param.CrwId,
                        HeightCM = param.HeightCM,
                        WeightKG = param.WeightKG,
                        Shoesize = param.Shoesize,
                        BoilerSuit = param.BoilerSuit
                    };

                    PhysicalDetails = new OBPhysicalDetailsViewModel(obPhysicalDetails, NavigationContext);
                    // Called on the new wrapper before the event handlers below are attached.
                    PhysicalDetails.SetStartMarkDirty();
                    // Every property change on the wrapper re-evaluates CanSave through
                    // RaiseCommandChanges, so the Save button follows edits.
                    PhysicalDetails.PropertyChanged += PhysicalDetails_PropertyChanged;
                    PhysicalDetails.SaveExecuted += PhysicalDetails_SaveExecuted;
                }

            }
            // Runs even when no usable parameter arrived; PhysicalDetails may then still be null.
            if (PhysicalDetails != null)
            {
                // Seeds the selected size from the wrapper's BoilerSuit value.
                SelectedBoilerSuite = PhysicalDetails.BoilerSuit;
            }

        }

        /// <summary>
        /// Refreshes the save command's enabled state first, then lets the base refresh its own
        /// commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // Enablement depends on the navigation context's dirty flag, not on a flag of
            // PhysicalDetails itself.
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        private void Save()
        {
            // The task is discarded, so the command handler returns at once and the save continues
            // asynchronously.
            Task _ = SaveAsync();
        }



        private async Task SaveAsync()
        {
            if (PhysicalDetails != null)
            {
                // AddIsBusy and RemoveIsBusy bracket the awaited save. If PhysicalDetails is null,
                // nothing is saved and the busy state is not touched.
                AddIsBusy();
                await PhysicalDetails.Save();
                RemoveIsBusy();
            }
        }

        void PhysicalDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// The event's bool argument is not read, so any SaveExecuted is handled the same way.
        /// Listeners registered for the "PhysicalDetailsSaved" token receive true. ClearIsBusy runs
        /// before CloseAfterSave.
        /// </summary>
        void PhysicalDetails_SaveExecuted(object sender, EventArgs<bool> eventOccurred)
        {
            Messenger.Default.Send(true, "PhysicalDetailsSaved");
            ClearIsBusy();
            CloseAfterSave();
        }
        #endregion
        #region Cleanup

        /// <summary>
        /// Handlers are detached before PhysicalDetails.Cleanup, so events raised during the
        /// wrapper's own cleanup no longer reach this view model.
        /// </summary>
        public override void Cleanup()
        {
            if (param != null)
            {
                param = null;
            }

            if (PhysicalDetails != null)
            {
                PhysicalDetails.SaveExecuted -= PhysicalDetails_SaveExecuted;
                PhysicalDetails.PropertyChanged -= PhysicalDetails_PropertyChanged;
                PhysicalDetails.Cleanup();
                PhysicalDetails = null;
            }


            if (BoilerSuite != null)
            {
                BoilerSuite.Clear();
                BoilerSuite = null;
            }

            // Dropping the cached command means a later SaveCommand access would build a fresh
            // one.
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            base.Cleanup();
        }

        #endregion
    }




}
