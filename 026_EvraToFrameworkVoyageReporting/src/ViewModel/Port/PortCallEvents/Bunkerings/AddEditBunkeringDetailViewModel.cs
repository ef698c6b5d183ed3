/*
 * Sets up one bunker detail from the navigation parameter and hands it back by message on save.
 * RefreshAsync reads a VoyageListParameter, loads the vessel header, then builds the working
 * BunkerDetail, either from the shared record or from a new BunkerDetail. Each property change on
 * that record re-evaluates SaveCommand. Save sends a fresh view model built from the entity under
 * one of two messenger tokens and closes the screen. Cleanup detaches the handler that
 * RefreshAsync attached.
 */
#region reference

using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
#endregion

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.Bunkerings
{
    /// <summary>
    /// Adds, edits or shows one bunker detail of a port call; the bunkering details tab takes the
    /// record back through "BunkerDetailCreated" / "BunkerDetailUpdated" and saves it.
    /// </summary>
    public class AddEditBunkeringDetailViewModel : BaseNavigationViewModel
    {
        #region variable

        private VoyageListParameter _parameter;
        private BunkerDetailViewModel _bunkerParam;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private BunkerDetailViewModel _bunkerDetail;
        private RelayCommand _saveCommand;
        #endregion

        #region Properties

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        /// <summary>The bunker detail the screen edits.</summary>
        public BunkerDetailViewModel BunkerDetail
        {
            get => _bunkerDetail;
            set => Set(() => BunkerDetail, ref _bunkerDetail, value);
        }

        /// <summary>False when the caller opened the record to view only.</summary>
        public bool CanEditView => _parameter != null && _parameter.CanEditView;

        public string CutOffMessage => _parameter?.CutOffMessage;

        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        #endregion

        #region constructor

        public AddEditBunkeringDetailViewModel() : base("Add Bunkering Details", "Add Bunkering Details", null)
        {
        }

        public override async Task RefreshAsync(object parameter)
        {
            // A parameter of any other type becomes null, so the whole refresh is skipped and
            // earlier state stays.
            _parameter = parameter as VoyageListParameter;
            if (_parameter != null)
            {
                // Edit mode wins, then a shared object means view, else add; e.g. IsEditMode false
                // with a SharedObject gives "View Bunkering Details".
                Title = Description = _parameter.IsEditMode ? "Edit Bunkering Details" : _parameter.SharedObject != null ? "View Bunkering Details" : "Add Bunkering Details";
                await GetVesselHeaderDetail(_parameter.VesselId);

                _bunkerParam = _parameter.SharedObject as BunkerDetailViewModel;
                if (_bunkerParam != null)
                {
                    BunkerDetail = new BunkerDetailViewModel(_bunkerParam.Entity, NavigationContext, false);
                }
                else
                {
                    // A new record gets its vessel and port call ids from the parameter and a
                    // fresh UniqueIdentifier.
                    BunkerDetail = new BunkerDetailViewModel(new BunkerDetail { VesId = _parameter.VesselId, PosId = _parameter.PosId, UniqueIdentifier = Guid.NewGuid(), PbnDeleted = false }, NavigationContext, false);
                }
                // The handler is attached here and removed in Cleanup, so each refresh creates a
                // record that must later be cleaned up.
                BunkerDetail.PropertyChanged += OnBunkerPropertyChange;
                BunkerDetail.SetStartMarkDirty();
                // Both properties are computed from _parameter, so they are raised by hand once it
                // is set.
                RaisePropertyChanged(() => CanEditView);
                RaisePropertyChanged(() => CutOffMessage);
            }
        }

        private void OnBunkerPropertyChange(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Every field edit rechecks whether Save may run.
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            SaveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        #endregion

        #region Command Method

        /// <summary>
        /// Hands the record to the bunkering details tab: an edited one replaces the row it came
        /// from, a new one is added.
        /// </summary>
        private void Save()
        {
            var saveEntity = new BunkerDetailViewModel(BunkerDetail.Entity, NavigationContext, false);
            if (_bunkerParam != null)
            {
                // The original record's ID goes with an edit so the receiver can find the row it
                // replaces.
                Messenger.Default.Send(new SharedData<BunkerDetailViewModel>(saveEntity, _bunkerParam.ID), "BunkerDetailUpdated");
            }
            else
            {
                Messenger.Default.Send(saveEntity, "BunkerDetailCreated");
            }
            // The screen closes only after the message has been sent.
            CloseAfterSave();
        }

        private bool CanSave()
        {
            // Save stays disabled in view-only mode and until the navigation context is marked
            // dirty.
            return CanEditView && BunkerDetail != null && NavigationContext != null && NavigationContext.IsDirty;
        }
        #endregion

        #region private Method

        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is made once and reused, so later refreshes only change
            // VesselId and reload.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }
        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            if (BunkerDetail != null)
            {
                // The handler is detached before cleanup so the discarded record no longer raises
                // command changes.
                BunkerDetail.PropertyChanged -= OnBunkerPropertyChange;
                BunkerDetail.Cleanup();
                BunkerDetail = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
