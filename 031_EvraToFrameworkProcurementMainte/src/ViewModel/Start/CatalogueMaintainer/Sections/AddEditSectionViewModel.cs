/*
 * Lets the user add a catalogue section or rename an existing one. Refresh reads the catalogue id,
 * section id and description from a navigation dictionary into shared fields. SaveCommand then
 * validates the name and sends an AddEditCatalogSectionRequest through the purchasing data
 * service. On a non-null response it shows a success alert, broadcasts "RefreshSectionTab" and
 * closes; otherwise it shows an error alert. _isInitialLoad stays false until Refresh has filled
 * the fields, so loading a name never marks the view dirty.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Sections
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    using GalaSoft.MvvmLight.Messaging;

    using EvraTo.Contracts.Custom.Catalogue;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// The add edit section view model.
    /// </summary>
    public class AddEditSectionViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// The initial load.
        /// </summary>
        private bool _isInitialLoad;

        /// <summary>
        /// The save command.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand _saveCommand;

        /// <summary>
        /// Catalogue identifier taken from the "CatalogueId" navigation entry and sent as CatId.
        /// </summary>
        private string _catId;

        /// <summary>
        /// Section identifier taken from the "SectionId" entry and sent as CgsId; when it is
        /// non-blank, the alerts use the "updated" wording instead of "saved".
        /// </summary>
        private string _sectionId;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Constructor for the view model which takes the module registration 
        /// showing additional details about the view model and the view model mapping
        /// for which this provides the view model behaviour.
        /// </summary>
        public AddEditSectionViewModel()
            : base("Add Section", "Add Section", null)
        {
            // A blank or whitespace-only name yields the error text, and an empty string means
            // valid; Save checks this rule through Validate.
            AddPropertyValidation(() => SectionName, () => string.IsNullOrWhiteSpace(SectionName) ? "Section name cannot be blank." : string.Empty);

            if (IsInDesignMode)
            {
                SectionName = "Section 1";
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The raise command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Reading SaveCommand creates the command if it does not exist yet, so CanSave is
            // queried again here.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }



        /// <summary>
        /// The cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Dropping the cached command means the SaveCommand getter builds a fresh one if it is
            // read again.
            _saveCommand = null;

            base.Cleanup();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The can save.
        /// </summary>
        /// <returns>
        ///  Whether save can be performed or not.
        /// </returns>
        private bool CanSave()
        {
            // Matches the SectionName validation rule, so the button is disabled while the name is
            // blank.
            return !string.IsNullOrWhiteSpace(SectionName);
        }

        /// <summary>
        /// The save.
        /// </summary>
        private void Save()
        {
            bool isValid = this.Validate();

            if (isValid)
            {
                // The save task is started but not awaited, so Save returns at once;
                // SaveCatalogSection handles its own busy state and alerts.
                Task taskLock = SaveCatalogSection();
            }
        }

        private async Task SaveCatalogSection()
        {
            // Replaces the view model's current cancellation token before the call, and the new
            // token is passed to the service.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            // This stays null if the call is cancelled, and a null value leads to the error alert
            // below.
            UpdateResponse<AddEditCatalogSectionRequest> result = null;

            var _catalogueRequest = new AddEditCatalogSectionRequest()
            {
                SectionDescription = SectionName,
                CatId = _catId,
                CgsId = _sectionId,
                IsCreateSubSection = IsCreateSubSection
            };

            AddIsBusy();

            try
            {
                var request = new Common.Model.Purchasing.SaveCatalogSectionRequest()
                {
                    Request = _catalogueRequest,
                    RefetchAfterSave = true
                };

                result = await VMService.DataService.PurchasingDataserviceAPI.SaveCatalogSection(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The busy indicator is removed in finally, so it clears even when the call is
                // cancelled or throws.
                RemoveIsBusy();
            }

            // Any non-null response counts as success; its Result is not inspected here.
            if (result != null)
            {
                if (!string.IsNullOrWhiteSpace(_sectionId))
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Section updated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Section saved successfully.");
                }
                // Sends a null payload under the "RefreshSectionTab" token, so recipients
                // registered for that token can reload their section lists.
                Messenger.Default.Send<CatalogItemSectionDetailViewModel>(null, "RefreshSectionTab");
                this.CloseAfterSave();
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(_sectionId))
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Section could not be updated.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Section could not be saved.");
                }
            }
        }

        /// <summary>
        /// The refresh.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            var navigationParam = parameter as Dictionary<string, object>;
            // If the parameter is not a dictionary, the view model keeps its current values.
            if (navigationParam != null)
            {
                // The indexer throws if a key is missing, and each value must be a string for
                // these casts.
                _catId = (string)navigationParam["CatalogueId"];
                _sectionId = (string)navigationParam["SectionId"];
                SectionName = (string)navigationParam["SectionDescription"];
                // Edit mode follows the description, not the id: "SectionDescription" = "Fixtures"
                // gives edit mode and the title "Edit Section".
                IsEditMode = !string.IsNullOrWhiteSpace(SectionName);
                if (IsEditMode)
                {
                    Title = "Edit Section";
                }
                // This is set after SectionName is assigned, so the loaded name does not mark the
                // view dirty.
                _isInitialLoad = true;
            }
        }

        public string SectionName
        {
            get { return _sectionName; }
            // Set returns true only when the value actually changes; after the initial load, such
            // a change marks the view dirty and re-queries CanSave.
            set { if (Set(() => SectionName, ref _sectionName, value) && _isInitialLoad) { AddIsDirty(); this.RaiseCommandChanges(); } }
        }
        private string _sectionName;

        public bool IsEditMode
        {
            get { return _isEditMode; }
            set { Set(() => IsEditMode, ref _isEditMode, value); }
        }
        private bool _isEditMode;

        public bool IsCreateSubSection
        {
            get { return _isCreateSubSection; }
            set { Set(() => IsCreateSubSection, ref _isCreateSubSection, value); }
        }
        private bool _isCreateSubSection;

        /// <summary>
        /// Bound to the save button on the user interface.  Binding via this property provides the
        /// save button with the logic to perform the correct action.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand SaveCommand
        {
            get
            {
                // The command is created on first access and cached until Cleanup.
                return _saveCommand
                       ?? (_saveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Save, CanSave));
            }
        }

        #endregion
    }
}
