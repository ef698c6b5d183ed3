/*
 * Dialog for adding one company to the vessel VAT report. Picking a vessel in the lookup copies
 * its accounting company id into CoyId, marks the dialog dirty and re-evaluates the save command.
 * The validation rule requires CoyId to be non-blank. Save sends the id to the finance API. On
 * success it calls the refresh callback the opener placed under the key "RefreshList" in the
 * Refresh parameter, then shows the outcome and closes. The lookup exists only after Initialise,
 * and the callback only after Refresh has received it.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselVatMaintainer
{
    public class VesVatMaintainerAddCoyDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string _coyId;
        //Refreshing the grid after data modif
        private Action _refreshAction;

        #endregion Fields

        #region Properties

        //Lookups
        private VesselLookupControlViewModel _vesselLookup;


        /// <summary>
        /// Created in Initialise with VesselLookupControl_SelectedItemChanged as its selection
        /// callback; null before that and after Cleanup.
        /// </summary>
        public VesselLookupControlViewModel VesselLookup { get { return _vesselLookup; } set { Set(() => this.VesselLookup, ref _vesselLookup, value); } }

        public string CoyId { get { return _coyId; } set { Set(() => this.CoyId, ref _coyId, value); } }


        #endregion Properties

        #region Commands
        private RelayCommand _saveCommand;

        /// <summary>
        /// Enabled whenever the dialog is dirty, which any lookup change sets, so it can be enabled
        /// while CoyId is blank; Save then stops at Validate.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion Commands

        #region Constructor

        public VesVatMaintainerAddCoyDialogViewModel() : base("Add Company", "Add Company")
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// A missing key keeps any earlier callback; a value under the key that is not an Action
        /// sets the callback to null.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var param = parameter as Dictionary<string, object>;
                if (param.ContainsKey("RefreshList"))
                {
                    _refreshAction = param["RefreshList"] as Action;
                }
            }
            base.Refresh(parameter);
        }

        protected override void Initialise()
        {
            AddValidationRule();

            //Vessel lookup
            VesselLookup = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
            base.Initialise();
        }

        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // A null selection, a null entity or a blank id all give null, which the validation
            // rule then reports.
            CoyId = selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId) ? selectedVessel.Entity.AccountingCompanyId : null;
            AddIsDirty();
            RaiseCommandChanges();
        }

        private void AddValidationRule()
        {
            AddPropertyValidation(() => this.CoyId, () =>
            {
                return string.IsNullOrWhiteSpace(this.CoyId) ? "Entity name is missing." : null;
            });
        }
        #endregion Methods

        #region Command

        /// <summary>
        /// Returns whether the command to save the data is allowed to be executed
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            return IsDirty;
        }

        /// <summary>
        /// Starts the list refreshing process and then closes the view
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                // The task is discarded, so the command returns before the API call ends.
                var _ = SaveComapny();
            }
        }

        private async Task SaveComapny()
        {
            AddIsBusy();
            // Starts false, so a cancelled call falls through to the failure alert.
            bool response = false;
            try
            {
                response = await VMService.DataService.SSFinanceAPI.SaveCoyIdDetailsForVesVatReport(this.CoyId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
                response = false;
            }
            finally { RemoveIsBusy(); }

            // Cleared whatever the outcome, before the result is reported and the dialog closed.
            ClearIsDirty();
            if (response)
            {
                // The opener's list is refreshed before the success alert is shown.
                if (_refreshAction != null)
                {
                    _refreshAction.Invoke();
                }

                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Company added Successfully");
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Failed to save company.");
            }

            // Runs after both success and failure, so a failed save also closes the dialog.
            CloseAfterSave();
        }


        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Cleans up the lookup before dropping it, then drops the command and callback references.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }

            _saveCommand = null;
            _refreshAction = null;
            base.Cleanup();
        }

        #endregion Command
    }
}
