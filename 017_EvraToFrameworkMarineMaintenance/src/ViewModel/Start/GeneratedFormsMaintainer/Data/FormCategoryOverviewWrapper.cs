/*
 * Lets the generated forms maintainer edit, delete and save a form category row shown in an
 * overview list. The owner passes a reload callback to the constructor. Edit hands that callback
 * to the shared template editor dialog, and delete calls it once the server call returns, so the
 * owner can reload the list. Save makes no service call and only echoes the entity back.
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

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer.Data
{
    public class FormCategoryOverviewWrapper : FormCategoryLightViewModel
    {
        /// <summary>
        /// The owner's reload callback. It is null when the parameterless constructor is used, and
        /// Refresh then does nothing.
        /// </summary>
        private Action _refresh;

        public FormCategoryOverviewWrapper()
        {
        }

        public FormCategoryOverviewWrapper(FormCategoryLight entity, Action refresh,
            INavigationContext navigationContext) : base(entity, navigationContext)
        {
            _refresh = refresh;
        }

        private void Refresh()
        {
            _refresh?.Invoke();
        }

        /// <summary>
        /// Returns exactly what the base view model decides.
        /// </summary>
        public override bool CanEdit()
        {
            return base.CanEdit();
        }

        /// <summary>
        /// Opens the shared template editor with no template given (result stays null). The Unity
        /// override keys "parameters" and "navigationContext" are matched by name to constructor
        /// parameters of whatever the dialog service resolves, so renaming either key breaks the
        /// injection.
        /// </summary>
        protected override void ExecuteEdit(FormCategoryLight entity)
        {
            FormTemplateLight result = null;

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
        /// Deletes through GeneratedFormsHelper by FormCategoryId. A null response shows the error
        /// alert, but a response with RecordsAffected of 0 shows no alert at all. Refresh runs in
        /// both cases, and RecordsAffected is copied through, so it is null when the response was
        /// null.
        /// </summary>
        protected override async Task<UpdateResponse<FormCategoryLight>> ExecuteDelete(FormCategoryLight entity, CancellationToken token)
        {
            var response = await GeneratedFormsHelper.DeleteFormTemplate(entity.FormCategoryId);

            if (response != null && response.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Category deleted successfully.");
            }
            else if(response == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Category delete failed.");
            }

            Refresh();

            var result = new UpdateResponse<FormCategoryLight>()
            {
                Result = entity,
                RecordsAffected = response?.RecordsAffected
            };

            return result;
        }

        /// <summary>
        /// Builds the response from the entity alone, leaving RecordsAffected unset; no service is
        /// called.
        /// </summary>
        protected override async Task<UpdateResponse<FormCategoryLight>> ExecuteSave(FormCategoryLight entity, CancellationToken token)
        {
            var result = new UpdateResponse<FormCategoryLight>()
            {
                Result = entity,
            };
            return result;
        }
    }
}
