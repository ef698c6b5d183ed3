/*
 * Handles the dialog that collects a reason for change and performs the auxiliary save for the
 * details tab. Refresh reads the company id, the dirty rows and a refresh callback from the
 * dictionary the tab passes. Editing the reason marks the dialog dirty and enables Save. Save
 * validates the reason and copies each row into a contract DTO. It then sends all rows in one
 * request with the trimmed reason. On success it clears dirty state, invokes the callback and
 * closes. A false or cancelled save leaves the dialog open.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride.Details
{
    public class EntityAuxiliaryOverrideReasonDialogViewModel : BaseNavigationViewModel
    {
        #region Parameter Variables

        /// <summary>
        /// Callback supplied by the details tab. On success it reloads the tab's list and clears
        /// the tab's dirty state.
        /// </summary>
        private Action _refreshList;
        #endregion

        #region Properties Variables

        private string _coyId;
        /// <summary>
        /// Rows to save. Cleanup empties this list.
        /// </summary>
        private List<AcccompanyAuxMainViewModel> _saveData;
        private string _reasonForChange;
        #endregion

        #region Properties

        public string ReasonForChange
        {
            get { return _reasonForChange; }
            set
            {
                // Only a real change, where Set returns true, marks the dialog dirty and
                // re-evaluates Save.
                if (Set(() => ReasonForChange, ref _reasonForChange, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        #endregion

        #region Commands
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region Constructor
        public EntityAuxiliaryOverrideReasonDialogViewModel()
            : base("Reason For Change", "Reason For Change", null)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Dirtiness comes from editing the reason, so Save stays disabled until the user types.
        /// The mandatory rule is checked later, in SaveDetail.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// async void, so the command returns before the save completes. The dialog closes only on
        /// a true result.
        /// </summary>
        private async void Save()
        {
            bool success = await SaveDetail(_saveData);

            if (success)
            {
                ClearIsDirty();

                if (_refreshList != null) { _refreshList(); }

                CloseAfterSave();
            }
        }

        #region Services

        /// <summary>
        /// Returns false without calling the service when validation fails, and also when the call
        /// is cancelled. Otherwise it returns the service's own result.
        /// </summary>
        private async Task<bool> SaveDetail(List<AcccompanyAuxMainViewModel> saveData)
        {
            bool result = false;

            if (Validate())
            {
                var auxiliariesToSave = new List<Contracts.DtoClasses.AcccompanyAuxMain>();

                // Only the fields copied here are sent. Any other row property is left out of the
                // request.
                foreach (var item in saveData) {

                    var newAuxiliary = new Contracts.DtoClasses.AcccompanyAuxMain();                   
                    newAuxiliary.AcaId = item.AcaId;
                    newAuxiliary.AccId = item.AccId;
                    newAuxiliary.AccountDescription = item.AccountDescription;
                    newAuxiliary.Aux7 = item.Aux7;
                    newAuxiliary.Aux8 = item.Aux8;
                    newAuxiliary.Aux9 = item.Aux9;
                    newAuxiliary.DepartmentAux = item.DepartmentAux;
                    newAuxiliary.EmployeeAux = item.EmployeeAux;
                    newAuxiliary.ExpenseAux = item.ExpenseAux;
                    newAuxiliary.FixedAsset = item.FixedAsset;
                    newAuxiliary.GroupCoyAux = item.GroupCoyAux;
                    newAuxiliary.ProjectAux = item.ProjectAux;
                    newAuxiliary.VesselAux = item.VesselAux;
                    newAuxiliary.AcaHfmc1 = item.AcaHfmc1;
                    newAuxiliary.AcaHfmc3 = item.AcaHfmc3;
                    newAuxiliary.AcaUsefulLife = item.AcaUsefulLife;
                    newAuxiliary.FcsId = item.FcsId;

                    auxiliariesToSave.Add(newAuxiliary);
                }

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                // A new token is created after the previous one is released, so this request has
                // its own cancellation source.
                var cancelToken = CreateCurrentCancelationToken();

                var saveEntityAccountingCompanyAuxDetailRequest = new SaveEntityAccountingCompanyAuxDetailRequest()
                {
                    CoyId = _coyId,
                    ReasonForChange = ReasonForChange.Trim(),
                    AuxiliaryDetails = auxiliariesToSave,
                };

                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveEntityAccountingCompanyAuxDetail(saveEntityAccountingCompanyAuxDetailRequest, cancelToken);
                }
                catch (OperationCanceledException)
                {
                    // Do nothing - an operation was cancelled 
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return result;
        }

        #endregion

        #region Validations

        /// <summary>
        /// The rule returns null when valid. An empty or whitespace-only reason such as "   "
        /// yields the mandatory message. It is registered once, from Initialise.
        /// </summary>
        public void AddValidationRules()
        {
            ValidationRules.Add(ObservableObject.GetPropertyName(() => ReasonForChange),
                () => string.IsNullOrWhiteSpace(ReasonForChange) ? "Reason for change is mandatory." : null);
        }

        #endregion

        /// <summary>
        /// Adds the Save command's re-evaluation to the base behaviour.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        protected override void Initialise()
        {
            AddValidationRules();
            base.Initialise();
        }

        protected override void Refresh(object parameter)
        {
            // Expects the dictionary built by the details tab. All three keys must be present
            // because the indexer is used, and a null parameter leaves the fields as they were.
            if (parameter != null)
            {
                var parameters = parameter as Dictionary<string, object>;
                _coyId = parameters["CoyId"] as string;
                _saveData = parameters["AuxDataToSave"] as List<AcccompanyAuxMainViewModel>;
                _refreshList = parameters["RefreshList"] as Action;
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Empties the row list and drops the callback and command before base cleanup.
        /// </summary>
        public override void Cleanup()
        {

            if (_saveData != null)
            {
                _saveData.Clear();
                _saveData = null;
            }

            if (_refreshList != null) { _refreshList = null; }

            _saveCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
