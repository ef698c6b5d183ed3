/*
 * Backs a dialog that builds one new additional-detail event mapping and passes it back to whoever
 * opened it. RefreshAsync creates a blank detail view model, takes a callback from the navigation
 * parameter and loads the answer-type lookup list. Picking an answer type copies its EalId and
 * Name onto the detail. Every property change on the detail makes SaveCommand re-check whether it
 * can run. Saving validates the detail, hands its entity to the callback and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EnviornmentMaintainer
{
    public class AddMappedAdditionalDetailsViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Set from the RefreshAsync parameter. A null parameter leaves the value from an earlier
        /// refresh in place, and a parameter of another type sets it to null through the as cast.
        /// </summary>
        private Action<EnvironmentAdditionalDetailEventMappingResponse> _addAction;

        private EnvironmentAdditionalDetailEventMappingResponseViewModel _additionalDetailEventMappingResponse;

        /// <summary>
        /// Filled by GetAnwerTypes. Its selection feeds OnAnswerTypeChanged.
        /// </summary>
        private SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup> _answerTypeList;

        private RelayCommand _saveCommand;
        #endregion

        #region Properties
        public EnvironmentAdditionalDetailEventMappingResponseViewModel AdditionalDetailEventMappingResponse
        {
            get { return _additionalDetailEventMappingResponse; }
            set { Set(() => AdditionalDetailEventMappingResponse, ref _additionalDetailEventMappingResponse, value); }
        }

        public SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup> AnswerTypeList
        {
            get { return _answerTypeList; }
            set { Set(() => AnswerTypeList, ref _answerTypeList, value); }
        }

        /// <summary>
        /// Created on first access. CanSave is asked again each time RaiseCommandChanges calls
        /// RaiseCanExecuteChanged.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(ExecuteSave, CanSave));
        #endregion

        #region Construction
        public AddMappedAdditionalDetailsViewModel()
            : base("Add Additional Details", "Add Additional Details", (BaseIconViewModel)null)
        {
        }


        public override async Task RefreshAsync(object parameter)
        {
            // Each refresh starts from a fresh empty entity. The subscription below makes every
            // edit re-evaluate SaveCommand.
            AdditionalDetailEventMappingResponse = new EnvironmentAdditionalDetailEventMappingResponseViewModel(new EnvironmentAdditionalDetailEventMappingResponse(), NavigationContext, true, true);
            AdditionalDetailEventMappingResponse.PropertyChanged += OnAdditionalDetailPropertyChanged;

            if (parameter != null)
            {
                _addAction = parameter as Action<EnvironmentAdditionalDetailEventMappingResponse>;
            }

            // The previous token is released before a new one is made and passed to the lookup
            // load.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            await GetAnwerTypes(token);
        }


        #endregion

        #region Methods
        public override void RaiseCommandChanges()
        {
            // Reading SaveCommand creates the command, so after the first access this check always
            // passes.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            // A missing detail counts as invalid, so ExecuteSave never reaches the callback
            // without one.
            var valid = AdditionalDetailEventMappingResponse != null && AdditionalDetailEventMappingResponse.Validate();

            return valid;
        }

        public override bool CanClose()
        {
            // Closing is refused while IsBusy is set, for example between AddIsBusy and
            // RemoveIsBusy in GetAnwerTypes.
            return !IsBusy;
        }

        /// <summary>
        /// The response starts as an empty list. If the call is cancelled, the exception is
        /// swallowed and AnswerTypeList becomes an empty collection rather than null. Any other
        /// exception still propagates, after RemoveIsBusy has run in the finally block.
        /// </summary>
        private async Task GetAnwerTypes(CancellationToken token)
        {
            var response = new List<EnvironmentalManagerAttributeLookup>();

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselEnvManService.GetEnvironmentalManagerAttributeLookup(new List<EnvironmentAttributeLookup> { EnvironmentAttributeLookup.AnswerType }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                AnswerTypeList =
                       new SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup>(NavigationContext, response);
            }

            // The handler is attached to whichever list is current after the load. If the service
            // returned null, that is the list from an earlier load.
            if (AnswerTypeList != null)
            {
                AnswerTypeList.OnSelectedItemChanged += OnAnswerTypeChanged;
            }
        }

        private void OnAnswerTypeChanged(EnvironmentalManagerAttributeLookup obj)
        {
            // Clearing the selection leaves the previously copied EalIdAnswerType and
            // AnswerTypeName on the detail unchanged.
            if (AnswerTypeList.SelectedItem != null)
            {
                if (AdditionalDetailEventMappingResponse != null)
                {
                    AdditionalDetailEventMappingResponse.EalIdAnswerType = AnswerTypeList.SelectedItem.EalId;
                    AdditionalDetailEventMappingResponse.AnswerTypeName = AnswerTypeList.SelectedItem.Name;
                }
            }
        }

        private void OnAdditionalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the detail, not only validity, triggers a CanExecute
            // re-check.
            RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // Enabling depends only on the navigation context's dirty flag. Validity is checked
            // when the command executes, not here.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void ExecuteSave()
        {
            // An invalid detail makes the save a no-op: the callback is not called and the dialog
            // stays open.
            if (Validate())
            {

                if (AdditionalDetailEventMappingResponse != null)
                {
                    // The callback receives the underlying entity, not the view model, and the
                    // dialog closes only after the callback returns.
                    _addAction(AdditionalDetailEventMappingResponse.Entity);
                    CloseAfterSave();
                }
            }
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // Each owned object is cleaned up before its reference is cleared, then the callback
            // and command are dropped before the base cleanup.
            if (AdditionalDetailEventMappingResponse != null)
            {
                AdditionalDetailEventMappingResponse.Cleanup();
                AdditionalDetailEventMappingResponse = null;
            }

            if (AnswerTypeList != null)
            {
                AnswerTypeList.Cleanup();
                AnswerTypeList = null;
            }

            _addAction = null;
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
