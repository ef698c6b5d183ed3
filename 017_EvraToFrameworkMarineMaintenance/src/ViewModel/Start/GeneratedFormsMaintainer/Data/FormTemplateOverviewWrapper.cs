/*
 * Wraps a form template row in the generated forms maintainer overview and adds a preview action
 * to the usual edit, delete and save handling. The owner's reload callback is passed to the
 * template editor on edit and called after a delete. PreviewCommand is created lazily and is
 * enabled only while the entity has a non-blank FormTemplateId. RaiseCommandChanges and Cleanup
 * both check the backing field, so neither one creates the command as a side effect.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModel.Forms.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using Microsoft.Practices.Unity;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Resource.Helpers;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer.Data
{
    public class FormTemplateOverviewWrapper : FormTemplateOverviewViewModel
    {
        /// <summary>
        /// Reload callback supplied by the owner, cleared in Cleanup so later deletes and edits
        /// stop calling it.
        /// </summary>
        private Action _refresh;
        private RelayCommand _previewCommand;
        /// <summary>
        /// Created on first access; after Cleanup nulls the field, the next access builds a new
        /// command.
        /// </summary>
        public RelayCommand PreviewCommand => _previewCommand ?? (
                                                  _previewCommand = new RelayCommand(PreviewFormTemplate, CanPreview));

        public FormTemplateOverviewWrapper()
        {
        }

        public FormTemplateOverviewWrapper(FormTemplateOverview entity, Action refresh,
            INavigationContext navigationContext) : base(entity, navigationContext)
        {
            _refresh = refresh;
        }

        private void Refresh()
        {
            if (_refresh != null)
            {
                _refresh();
            }
        }

        /// <summary>
        /// Navigates to the common preview page for this template's FormTemplateId.
        /// </summary>
        private void PreviewFormTemplate()
        {
            VMService.ModuleNavigationService.Common.NavigateFormTemplatePreview(NavigationContext, Entity.FormTemplateId);
        }

        /// <summary>
        /// For example, an entity whose FormTemplateId is "" or only spaces disables preview, as
        /// does a null Entity.
        /// </summary>
        private bool CanPreview()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.FormTemplateId);
        }

        public override bool CanEdit()
        {
            return base.CanEdit();
        }

        /// <summary>
        /// Unlike the other wrappers, it passes a FormTemplateLight that carries this row's
        /// FormTemplateId and Name, so the editor opens on the existing template. The two Unity
        /// override names must match the resolved view model's constructor parameters.
        /// </summary>
        protected override void ExecuteEdit(FormTemplateOverview entity)
        {
            var result = new FormTemplateLight()
            {
                FormTemplateId = entity.FormTemplateId,
                Name = entity.Name
            };

            var param = new EditFormTemplateViewModelParameters(() => Refresh(), result);

            ParameterOverrides paramaters = new ParameterOverrides()
            {
                { "parameters", param },
                { "navigationContext", NavigationContext }

            };

            VMService.DialogService.ShowInContext("Common", "EditFormTemplateView", paramaters,
                NavigationContext);
        }

        /// <summary>
        /// Deletes by FormTemplateId. A null response shows the error alert, a positive
        /// RecordsAffected shows success, and zero shows nothing. Refresh follows in every case
        /// where the await completes.
        /// </summary>
        protected override async Task<UpdateResponse<FormTemplateOverview>> ExecuteDelete(FormTemplateOverview entity, CancellationToken token)
        {
            var response = await GeneratedFormsHelper.DeleteFormTemplate(entity.FormTemplateId);

            if (response != null && response.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Template deleted successfully.");
            }
            else if(response == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Teamplate delete failed.");
            }

            Refresh();

            var result = new UpdateResponse<FormTemplateOverview>()
            {
                Result = entity,
                RecordsAffected = response?.RecordsAffected
            };

            return result;
        }

        /// <summary>
        /// Returns the entity as Result without saving it anywhere.
        /// </summary>
        protected override async Task<UpdateResponse<FormTemplateOverview>> ExecuteSave(FormTemplateOverview entity, CancellationToken token)
        {
            var result = new UpdateResponse<FormTemplateOverview>()
            {
                Result = entity
            };

            return result;
        }

        /// <summary>
        /// Checks the field rather than the property, so a command that was never requested is not
        /// created just to raise its event.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_previewCommand != null)
            {
                PreviewCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Drops the callback and the command before base cleanup, so a late Refresh becomes a
        /// no-op.
        /// </summary>
        public override void Cleanup()
        {
            if (_refresh != null)
            {
                _refresh = null;
            }

            if (_previewCommand != null)
            {
                _previewCommand = null;
            }
            base.Cleanup();
        }
    }
}
