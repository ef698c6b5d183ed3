/*
 * Drives an add-or-edit dialog for one catalogue section and saves it through the purchasing data
 * service. Refresh reads the catalogue id, section id and description from a dictionary, and
 * switches the title to edit when a description is present. Save validates and starts
 * SaveCatalogSection without awaiting it. That method builds the request and calls the service
 * while the busy indicator is shown, then reports success or failure. On success it broadcasts a
 * null section under the "RefreshSectionTab" token and closes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;

using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Sections
{
    public class AddEditEntitySectionViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Set only by Refresh and copied into the request; a blank section id makes the alerts
        /// report a new section.
        /// </summary>
        private string _echId;
        private string _sectionId;

        /// <summary>
        /// Stays false until Refresh ends, so loading the description does not dirty the context.
        /// </summary>
        private bool _isInitialLoad = false;

        private string _sectionName;
        private bool _isEditMode;
        private bool _isCreateSubSection;
        #endregion

        #region Command
        private GalaSoft.MvvmLight.Command.RelayCommand _saveCommand;
        #endregion

        #region Properties
        public string SectionName
        {
            get { return _sectionName; }
            set
            {
                // Only edits made after load mark the context dirty and re-query SaveCommand.
                if (Set(() => SectionName, ref _sectionName, value) && _isInitialLoad)
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsEditMode
        {
            get { return _isEditMode; }
            set { Set(() => IsEditMode, ref _isEditMode, value); }
        }

        public bool IsCreateSubSection
        {
            get { return _isCreateSubSection; }
            set { Set(() => IsCreateSubSection, ref _isCreateSubSection, value);}
        }

        /// <summary>
        /// Built on first access and cleared by Cleanup.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand SaveCommand =>
            _saveCommand ?? (_saveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Save, CanSave));

        #endregion

        public AddEditEntitySectionViewModel() : base("Add Section", "Add Section", null)
        {
            AddPropertyValidation(() => SectionName,
                () => string.IsNullOrWhiteSpace(SectionName) ? "Section name cannot be blank." : string.Empty);

            if (IsInDesignMode)
            {
                SectionName = "Section 1";
            }
        }

        #region Command Methods
        private bool CanSave()
        {
            // Needs only a non-blank name, not a dirty context, so an unchanged description can be
            // saved again.
            return !string.IsNullOrWhiteSpace(SectionName);
        }

        private void Save()
        {
            if (Validate())
            {
                // The task is not awaited. SaveCatalogSection catches its own exceptions, so
                // failures appear as the error alert rather than on this task.
                Task task = SaveCatalogSection();
            }
        }

        private async Task SaveCatalogSection()
        {
            var token = GetCurrentCancellationToken();
            UpdateResponse<AddEditEntityCatalogSectionRequest> result = null;

            // IsCreateSubSection is sent as whatever the property holds at save time.
            AddEditEntityCatalogSectionRequest _catalogueRequest = new AddEditEntityCatalogSectionRequest()
            {
                SectionDescription = SectionName,
                EchId = _echId,
                EcsId = _sectionId,
                IsCreateSubSection = IsCreateSubSection
            };

            AddIsBusy();
            try
            {
                var request = new SaveEntityCatalogSectionRequest()
                {
                    Item = _catalogueRequest,
                    RefetchAfterSave = true
                };

                // Any exception, cancellation included, is swallowed and leaves result null, which
                // leads to the error branch below.
                result = await VMService.DataService.PurchasingDataserviceAPI.SaveEntityCatalogSection(request, token);
            }
            catch (OperationCanceledException) { }
            catch (Exception) { }
            finally
            {
                // In finally, so the busy count added above is removed whether the call returns or
                // throws.
                RemoveIsBusy();
            }

            if (result != null)
            {
                // The wording depends on whether a section id was passed in, not on IsEditMode,
                // which comes from the description.
                if (!string.IsNullOrWhiteSpace(_sectionId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Section updated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Section saved successfully.");
                }

                // Sends a null payload under the same token the sub section dialog uses.
                Messenger.Default.Send<EntityCatalogItemSectionDetailViewModel>(null, "RefreshSectionTab");
                CloseAfterSave();
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(_sectionId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Section could not be updated.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Section could not be saved.");
                }
            }
        }
        #endregion
        #region Core Overrides
        protected override void Refresh(object parameter)
        {
            if (parameter is Dictionary<string, object> temp)
            {
                 _echId = (string)temp["CatalogueId"];
                _sectionId = (string)temp["SectionId"];
                SectionName = (string)temp["SectionDescription"];
                // Edit mode is inferred from a non-blank description; the section id is not
                // consulted here.
                IsEditMode = !string.IsNullOrWhiteSpace(SectionName);

                if (IsEditMode)
                {
                    Title = "Edit Section";
                }

                // Set last, so assigning SectionName above is not treated as an edit.
                _isInitialLoad = true;
            }
        }

        #region Overrides to Update Commands
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();
            
            // Also lets the base class refresh its own commands.
            base.RaiseCommandChanges();
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // Drops the lazily built command before the base cleanup runs.
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
        #endregion
    }
}
