/*
 * Dialog model for adding or editing one vessel auxiliary record. RefreshAsync first loads the
 * auxiliary type lookup and then reads a parameter dictionary. A non-blank "AuxId" loads the
 * existing record for editing; otherwise a new active record is built and may be preset with
 * "CodeTypeId". Property changes on the wrapped record re-evaluate SaveCommand, which validates
 * the record and sends it to the accounts service. On an empty error list the saved entity goes to
 * the caller's "Action" callback before the dialog closes, and closing clears the dirty state on
 * both the record and the dialog.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;

#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAuxiliaryMaintainer
{
    public class AddOrEditVesselAuxiliaryDialogViewModel : BaseNavigationViewModel
    {
        #region Private

        /// <summary>
        /// Callback taken from the "Action" parameter. It is invoked with the saved entity after a
        /// successful save, so the caller can update its own list.
        /// </summary>
        private Action<VesselGeneralAuxiliaryMain> _refreshAuxiliaryDetail;
        private VesselGeneralAuxiliaryMainViewModel _vesselGeneralAuxillaryDetails;

        private List<Lookup> _vesselAuxiliaryTypeList;

        private bool _isEdit;

        #endregion

        #region Public

        /// <summary>
        /// Wrapped record being edited. Initialise and RefreshAsync replace it and Cleanup sets it
        /// to null, so readers check for null.
        /// </summary>
        public VesselGeneralAuxiliaryMainViewModel VesselGeneralAuxillaryDetails
        {
            get => _vesselGeneralAuxillaryDetails;
            set => Set(() => VesselGeneralAuxillaryDetails, ref _vesselGeneralAuxillaryDetails, value);
        }

        public List<Lookup> VesselAuxiliaryTypeList
        {
            get => _vesselAuxiliaryTypeList;
            set => Set(() => VesselAuxiliaryTypeList, ref _vesselAuxiliaryTypeList, value);
        }
       
        /// <summary>
        /// True when a non-blank "AuxId" was passed; false for a new record.
        /// </summary>
        public bool IsEdit
        {
            get => _isEdit;
            set => Set(() => IsEdit, ref _isEdit, value);
        }

        #endregion

        #region Constructors and Destructors

        public AddOrEditVesselAuxiliaryDialogViewModel() : base("Add Vessel Auxiliary", "Add Vessel Auxiliary")
        {
            // Sample data for the designer only. At runtime the record is created in Initialise
            // and replaced in RefreshAsync.
            if (IsInDesignMode)
            {
                VesselGeneralAuxillaryDetails = new VesselGeneralAuxiliaryMainViewModel(new VesselGeneralAuxiliaryMain()
                {
                    CodeType = "General1",
                    ShortCode = "A1234",
                    Description = "Demo Marine",
                    Notes = "Demo Marine",
                    Active = 1
                }, NavigationContext.DesignContext());
            }
        }
        #endregion
        public override async Task RefreshAsync(object parameter)
        {
            // The type list is awaited before the parameter is read, so the lookup is in place
            // whether the dialog ends up in add or edit mode.
            await GetVesselAuxiliaryTypeList();
            if (parameter != null)
            {
                // The parameter is read as a dictionary with the keys "AuxId", "CodeTypeId" and
                // "Action". Both ids may be blank, but the keys are read with the indexer.
                var parameters = parameter as Dictionary<string, object>;
                var auxiliaryId = parameters["AuxId"] as string;
                var codeTypeIdparam = parameters["CodeTypeId"] as string;
                _refreshAuxiliaryDetail = (Action<VesselGeneralAuxiliaryMain>)parameters["Action"];

                if (!string.IsNullOrWhiteSpace(auxiliaryId))
                {
                    IsEdit = true;
                    VesselGeneralAuxiliaryMain result = null;
                    AddIsBusy();
                    //  Release the current token and create a new one
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    try
                    {
                        result = await VMService.DataService.AccountsServiceCoreAPI.GetGeneralAuxiliaryDetailById(auxiliaryId, token);
                    }
                    catch (OperationCanceledException)
                    {
                        //  User abort the retrieval operation.
                    }

                    RemoveIsBusy();

                    // result stays null both when the service returns nothing and when the fetch
                    // was cancelled, so either case shows the error and closes the dialog.
                    if (result != null)
                    {
                        VesselGeneralAuxillaryDetails = new VesselGeneralAuxiliaryMainViewModel(result, NavigationContext, true);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
                        Close();
                    }
                }
                else
                {
                    IsEdit = false;
                    // New records start with Active = 1. The code type is preset only when the
                    // caller passed a non-blank value.
                    VesselGeneralAuxillaryDetails = new VesselGeneralAuxiliaryMainViewModel(new VesselGeneralAuxiliaryMain { Active = 1}, NavigationContext);
                    if (!string.IsNullOrWhiteSpace(codeTypeIdparam))
                    {
                        VesselGeneralAuxillaryDetails.CodeType = codeTypeIdparam;
                    }
                    VesselGeneralAuxillaryDetails.SetStartMarkDirty();
                  
                }

                // Subscribes the record that is now current. The placeholder built in Initialise
                // was subscribed there.
                VesselGeneralAuxillaryDetails.PropertyChanged += OnVesselGeneralAuxiliaryPropertyChanged;
                Title = string.IsNullOrWhiteSpace(auxiliaryId) ? "Add Vessel Auxiliary" : "Edit Vessel Auxiliary";
                Description = string.IsNullOrWhiteSpace(auxiliaryId) ? "Add Vessel Auxiliary" : "Edit Vessel Auxiliary";
                // On close, the handler clears the dirty flags on the record and the dialog.
                this.Closed += AddEditVesselGeneralAuxiliary_Closed;
            }

            // base.Refresh runs on every call. With a null parameter, only the type list has been
            // reloaded before it.
            base.Refresh(parameter);

        }
        #region Command

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(SaveAuxiliary, CanSaveAuxiliary));

        /// <summary>
        /// Saving is allowed when either the record or the dialog itself reports changes. With no
        /// record, only the dialog's own flag counts.
        /// </summary>
        public bool CanSaveAuxiliary()
        {
            return (VesselGeneralAuxillaryDetails != null && VesselGeneralAuxillaryDetails.IsDirty) || IsDirty;
        }



        /// <summary>
        /// Rechecks CanSaveAuxiliary because this public method can be called outside the command.
        /// The save task is started without being awaited.
        /// </summary>
        public void SaveAuxiliary()
        {
            if (CanSaveAuxiliary())
            {
                var _ = SaveAuxiliaryAsync();
            }
        }

        #endregion

        #region Common

        /// <summary>
        /// Creates an empty placeholder record, so bindings and CanSaveAuxiliary have an object
        /// before RefreshAsync replaces it.
        /// </summary>
        protected override void Initialise()
        {
            VesselGeneralAuxillaryDetails = new VesselGeneralAuxiliaryMainViewModel( new VesselGeneralAuxiliaryMain(), NavigationContext, true);
            VesselGeneralAuxillaryDetails.PropertyChanged += OnVesselGeneralAuxiliaryPropertyChanged;
        }
        /// <summary>
        /// Re-evaluates the CanExecute of SaveCommand. _saveCommand stays null until SaveCommand is
        /// first read, hence the null-conditional call.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
          
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Releases the record, the type list and the callback. It also drops the command, so a
        /// later read of SaveCommand builds a new one.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselGeneralAuxillaryDetails != null)
            {
                VesselGeneralAuxillaryDetails.Cleanup();
                VesselGeneralAuxillaryDetails = null;
            }
            if (VesselAuxiliaryTypeList != null)
            {
                VesselAuxiliaryTypeList.Clear();
                VesselAuxiliaryTypeList = null;
            }
          
            if (_refreshAuxiliaryDetail != null)
            {
                _refreshAuxiliaryDetail = null;
            }


            _saveCommand = null;


            base.Cleanup();
        }


        #endregion

        #region Tasks
        //Get VesselAuxiliaryType

        private async Task GetVesselAuxiliaryTypeList()
        {
            //  Release the current token and create a new one
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                // If the load is cancelled, VesselAuxiliaryTypeList keeps its previous value.
                VesselAuxiliaryTypeList = await VMService.DataService.AccountsServiceCoreAPI.GetVesselAuxiliaryType(cancelToken);
            }
            catch (OperationCanceledException)
            {
                //  User abort the retrieval operation.
            }
            RemoveIsBusy();
        }
        /// <summary>
        /// A change to any property of the record refreshes command state.
        /// </summary>
        private void OnVesselGeneralAuxiliaryPropertyChanged(object sender, PropertyChangedEventArgs eventArgument)
        {
            RaiseCommandChanges();
        }
        private async Task SaveAuxiliaryAsync()
        {
            // Nothing is sent to the service when validation fails.
            if (VesselGeneralAuxillaryDetails.Validate())
            {
                //  Release the current token and create a new one
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                // errors stays null if the save is cancelled; in that case no message is shown and
                // the dialog stays open.
                List<string> errors = null;

                AddIsBusy();
                try
                {
                    errors = await VMService.DataService.AccountsServiceCoreAPI.SaveVesselAuxiliaryValue(VesselGeneralAuxillaryDetails.Entity, token);
                }
                catch (OperationCanceledException)
                {
                    //  User abort the save operation.
                }
                RemoveIsBusy();

                if (errors != null)
                {
                    // A non-empty list counts as failure and only its first message is shown. An
                    // empty list counts as success.
                    if (errors.Any())
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, errors.First());
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Instructional, "Vessel auxiliary saved successfully");

                        // The callback is set only from a non-null parameter, so it may be null
                        // here.
                        if (_refreshAuxiliaryDetail!=null)
                        {
                            _refreshAuxiliaryDetail(VesselGeneralAuxillaryDetails.Entity);
                        }
                        
                        // The dialog closes only on this success path.
                        this.CloseAfterSave();
                    }

                }
            }
        }

        /// <summary>
        /// Clearing both dirty flags makes CanSaveAuxiliary return false once the dialog has
        /// closed.
        /// </summary>
        private void AddEditVesselGeneralAuxiliary_Closed(object sender, EventArgs e)
        {
            if (VesselGeneralAuxillaryDetails != null)
            {
                VesselGeneralAuxillaryDetails.ClearIsDirty();
            }
            ClearIsDirty();
        }
        #endregion
    }
}
