/*
 * Drives the add and edit dialog for a single OMV screening. The parameterised constructor takes
 * the record and a close callback, then subscribes to its own PropertyChanged and Closed events.
 * Initialise creates the company lookup, and assigning CompanyList triggers a load of screening
 * types. When Statuses arrives for an existing record, the form fields and company selection are
 * copied from it. Save writes the form back into the entity and calls the service; SaveAndContinue
 * sets a flag so that a successful save clears the form for another entry instead of closing.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.Screenings
{
    public class ScreeningsDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        private Action _closeAction;
        private InspectionOmvScreeningLite _entity;
        /// <summary>
        /// Set by SaveAndContinue and read after the following save; it is cleared on any failure
        /// and after the form is reset, so the next plain save closes the dialog.
        /// </summary>
        private bool _continue = false;

        private string _header;
        private bool _isSaveAndContinueVisible;
        private string _screeningDescription;
        private DateTime? _date;
        /// <summary>
        /// Filled asynchronously by CallGetStatuses; a change to this property is what copies an
        /// existing entity into the form.
        /// </summary>
        private List<InspectionOmvScreeningTypeLite> _statuses;
        private InspectionOmvScreeningTypeLite _status;

        private Common.Module.ViewModel.Lookups.CompanyLookupControlViewModel _companyList;

        private RelayCommand _saveCommand = null;
        private RelayCommand _saveAndContinueCommand = null;
        #endregion

        #region Properties
        public string Header
        {
            get { return _header; }
            set { Set(() => Header, ref _header, value); }
        }
        public bool IsSaveAndContinueVisible
        {
            get { return _isSaveAndContinueVisible; }
            set { Set(() => IsSaveAndContinueVisible, ref _isSaveAndContinueVisible, value); }
        }
        public string ScreeningDescription
        {
            get { return _screeningDescription; }
            set { Set(() => ScreeningDescription, ref _screeningDescription, value); }
        }
        public DateTime? Date
        {
            get { return _date; }
            set { Set(() => Date, ref _date, value); }
        }
        public List<InspectionOmvScreeningTypeLite> Statuses
        {
            get { return _statuses; }
            set { Set(() => Statuses, ref _statuses, value); }
        }
        public InspectionOmvScreeningTypeLite Status
        {
            get { return _status; }
            set { Set(() => Status, ref _status, value); }
        }

        public CompanyLookupControlViewModel CompanyList
        {
            get { return _companyList; }
            set { Set(() => CompanyList, ref _companyList, value); }
        }
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        public RelayCommand SaveAndContinueCommand
        {
            get
            {
                return _saveAndContinueCommand ?? (_saveAndContinueCommand = new RelayCommand(SaveAndContinue, CanSaveAndContinue));
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Design-time constructor that fills sample values so the designer shows a populated form;
        /// at runtime it only hooks property changes and has no close callback or entity.
        /// </summary>
        public ScreeningsDialogViewModel() : base("Add Screening", "Add Screening", new ResourceIcon("InspectionsGeometry"))
        {
            if (IsInDesignMode)
            {
                ScreeningDescription = "Item entered";
                Date = DateTime.Now;
                Statuses = new List<InspectionOmvScreeningTypeLite>()
                {
                     new InspectionOmvScreeningTypeLite { ScreeningType = "Accepted Based on SIRE", ScreeningTypeId="1" },
                     new InspectionOmvScreeningTypeLite { ScreeningType = "Rejected", ScreeningTypeId="2" }
                };
                Status = Statuses.First();
            }
            else
            {
                PropertyChanged += ActionsDialogViewModel_PropertyChanged;
            }
        }
        /// <summary>
        /// A null parameters object leaves _entity and _closeAction null, which makes Initialise
        /// treat the dialog as adding a new screening.
        /// </summary>
        public ScreeningsDialogViewModel(ScreeningDialogParameters parameters) : base("Add Screening", "Add Screening", new ResourceIcon("InspectionsGeometry"))
        {
            if (parameters != null)
            {
                _entity = parameters.Screening;
                _closeAction = parameters.CloseAction;
            }
            PropertyChanged += ActionsDialogViewModel_PropertyChanged;
            Closed += ScreeningsDialogViewModel_Closed;
        }
        #endregion

        #region Events
        /// <summary>
        /// Runs the callback supplied by the caller when the dialog closes; the screenings tab
        /// passes its reload method here.
        /// </summary>
        private void ScreeningsDialogViewModel_Closed(object sender, EventArgs e)
        {
            if (_closeAction != null)
                _closeAction();
        }
        /// <summary>
        /// Reacts to this view model's own property changes. Replacing CompanyList starts the
        /// status load, and the resulting Statuses change fills the form from an entity that has an
        /// OmvScreeningId. The status is matched by ScreeningTypeId and becomes null if no type
        /// matches. This sequence means CompanyList already exists when UpdateSelectionFromId is
        /// called.
        /// </summary>
        private void ActionsDialogViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CompanyList):
                    if (CompanyList != null)
                        CallGetStatuses();
                    break;
                case nameof(Statuses):
                    if (Statuses != null && _entity != null && !string.IsNullOrWhiteSpace(_entity.OmvScreeningId))
                    {
                        ScreeningDescription = _entity.Comments;
                        Date = _entity.ScreeningDate;
                        Status = Statuses.Where(x => x.ScreeningTypeId == _entity.ScreeningTypeId).FirstOrDefault();
                        CompanyList.UpdateSelectionFromId(_entity.CompanyId);
                    }
                    break;
            }
            // Runs for every property change, not only the two cases above, so edits to Date or
            // Status enable or disable both buttons immediately.
            SaveCommand.RaiseCanExecuteChanged();
            SaveAndContinueCommand.RaiseCanExecuteChanged();
        }
        #endregion

        #region Helper methods
        /// <summary>
        /// Requires a date, a status and a selected company; it reads CompanyList.SelectedItem, so
        /// CompanyList must already have been created by Initialise.
        /// </summary>
        private bool CanSave()
        {
            return _date != null &&
                Status != null &&
                CompanyList.SelectedItem != null;
        }
        /// <summary>
        /// async void, so exceptions cannot reach the command; every failure is caught here,
        /// logged, clears the continue flag and shows an error alert. The cast of _date relies on
        /// CanSave having enabled the command. StatusId is set to false and ActionDate mirrors the
        /// screening date.
        /// </summary>
        private async void Save()
        {
            try
            {
                if (_entity == null)
                    _entity = new InspectionOmvScreeningLite();
                _entity.Comments = _screeningDescription;
                _entity.ScreeningDate = (DateTime)_date;
                _entity.ActionDate = _date;
                _entity.StatusId = false;
                _entity.ScreeningTypeId = Status.ScreeningTypeId;
                if (CompanyList.SelectedItem != null)
                    _entity.CompanyId = CompanyList.SelectedItem.Entity.CompanyId;

                // Call API to save details
                try
                {
                    // A failure from the service call is logged here and rethrown to the outer
                    // handler, which logs it again and shows the failure alert.
                    await CallScreeningSave();
                }
                catch (Exception exDetailsSave)
                {
                    VMService.LoggerService.Error($"An error occurred calling Save screening", exDetailsSave.Message, exDetailsSave, false);
                    throw exDetailsSave;
                }

                // This branch is reached only when the save succeeded, because a failed result
                // clears the flag first. The form is cleared and a new entity keeps only the
                // vessel and inspection ids, so the next save creates another screening for the
                // same inspection. Initialise then rebuilds the company lookup, which reloads the
                // statuses.
                if (_continue)
                {
                    _continue = false;
                    ScreeningDescription = null;
                    Date = null;
                    Status = null;
                    _entity = new InspectionOmvScreeningLite() { VesselId = _entity.VesselId, InspectionId = _entity.InspectionId };
                    Initialise();
                }
            }
            catch (Exception exInspectionDetailsSave)
            {
                VMService.LoggerService.Error($"An error occurred saving screening details.", exInspectionDetailsSave.Message, exInspectionDetailsSave, false);
                _continue = false;
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Screening Save Failed");
                return;
            }
        }
        /// <summary>
        /// Uses the same conditions as CanSave; whether the button is shown at all is controlled
        /// separately by IsSaveAndContinueVisible.
        /// </summary>
        private bool CanSaveAndContinue()
        {
            return CanSave();
        }
        /// <summary>
        /// The flag must be set before Save runs, because CallScreeningSave checks it to decide
        /// between closing the dialog and staying open.
        /// </summary>
        private void SaveAndContinue()
        {
            _continue = true;
            Save();
        }

        #region API calls
        /// <summary>
        /// A default token is used, so the call cannot be cancelled from here. A null result or
        /// zero RecordsAffected counts as failure: the continue flag is cleared and an alert shown,
        /// but no exception is raised, so Save finishes with the dialog still open. On success
        /// without continue, a success alert is shown and the dialog closes.
        /// </summary>
        private async Task CallScreeningSave()
        {
            var token = new System.Threading.CancellationToken();
            try
            {
                var result = await VMService.DataService.OfficeInspectionService.SaveOfficeInspectionOmvScreening(_entity, token);

                if (result == null || result.RecordsAffected == 0)
                {
                    _continue = false;
                    VMService.DialogService.Alert("Save Screening operation failed.");
                }
                else
                {
                    if (!_continue)
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Screening Saved Successfully");
                        CloseAfterSave();
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
        }
        /// <summary>
        /// async void, so the assignment to Statuses, and with it the form filling, happens
        /// whenever the service returns. Only cancellation is caught.
        /// </summary>
        private async void CallGetStatuses()
        {
            var token = new System.Threading.CancellationToken();
            try
            {
                Statuses = await VMService.DataService.OfficeInspectionService.GetInspectionOmvScreeningTypes(token);

            }
            catch (OperationCanceledException)
            {
            }
        }
        #endregion

        /// <summary>
        /// Recreates the company lookup restricted to the OMV screening company type, which fires
        /// the status load. With no entity the fields are cleared and Save and Continue is shown.
        /// An entity with an id switches the title and description to edit mode, and an entity
        /// without an id also shows Save and Continue. The no-entity branch writes
        /// _isSaveAndContinueVisible directly, so no change notification is raised for it.
        /// </summary>
        protected override void Initialise()
        {
            List<DataServices.Shared.Enumerations.Common.CompanyTypeEnum> _companyTypes = new List<DataServices.Shared.Enumerations.Common.CompanyTypeEnum>() { DataServices.Shared.Enumerations.Common.CompanyTypeEnum.NaType_OMV_Screening };
            CompanyList = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters() { CompanyTypes = _companyTypes }, null);
            if (_entity == null)
            {
                ScreeningDescription = null;
                Date = null;
                Status = null;
                _isSaveAndContinueVisible = true;
            }
            else
            {
                if (!string.IsNullOrEmpty(_entity.OmvScreeningId))
                {
                    Title = "Edit Screening";
                    Description = "Edit Screening";
                }
                else
                    IsSaveAndContinueVisible = true;
            }
            base.Initialise();
        }

        /// <summary>
        /// Unhooks both event handlers so the dialog stops reacting to its own changes and to
        /// closing, then tears down the company lookup before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _saveAndContinueCommand = null;
            _saveCommand = null;
            PropertyChanged -= ActionsDialogViewModel_PropertyChanged;
            Closed -= ScreeningsDialogViewModel_Closed;
            if (_companyList != null)
            {
                _companyList.Cleanup();
                _companyList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
