/*
 * Wraps a form parent table row for the generated forms maintainer overview. Edit opens the shared
 * template editor with a callback to the owner's reload action. Delete calls GeneratedFormsHelper
 * with FormParentId, alerts the user, and then reloads through the same callback. Save hands the
 * entity straight back in an UpdateResponse.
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
    public class FormParentTableOverviewWrapper : FormParentTableLightViewModel
    {
        /// <summary>
        /// Reload action from the list that created this wrapper; null when built through the
        /// parameterless constructor.
        /// </summary>
        private Action _refresh;

        public FormParentTableOverviewWrapper()
        {
        }

        public FormParentTableOverviewWrapper(FormParentTableLight entity, Action refresh,
            INavigationContext navigationContext) : base(entity, navigationContext)
        {
            _refresh = refresh;
        }

        private void Refresh()
        {
            _refresh?.Invoke();
        }

        public override bool CanEdit()
        {
            return base.CanEdit();
        }

        /// <summary>
        /// No template is preselected: the parameters object gets a null FormTemplateLight. The
        /// keys "parameters" and "navigationContext" are Unity parameter overrides and must keep
        /// matching the target constructor's parameter names.
        /// </summary>
        protected override void ExecuteEdit(FormParentTableLight entity)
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
        /// Only a null response counts as failure; a response reporting 0 records affected raises
        /// neither alert. Refresh is called after either branch, before the result is built from
        /// the entity and the possibly null RecordsAffected.
        /// </summary>
        protected override async Task<UpdateResponse<FormParentTableLight>> ExecuteDelete(FormParentTableLight entity, CancellationToken token)
        {
            var response = await GeneratedFormsHelper.DeleteFormParentTable(entity.FormParentId);

            if (response != null && response.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Parent Table deleted successfully.");
            }
            else if(response == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Parent Table delete failed.");
            }

            Refresh();

            var result = new UpdateResponse<FormParentTableLight>()
            {
                Result = entity,
                RecordsAffected = response?.RecordsAffected
            };

            return result;
        }

        /// <summary>
        /// Echo only: the entity comes back as Result and RecordsAffected is never set.
        /// </summary>
        protected override async Task<UpdateResponse<FormParentTableLight>> ExecuteSave(FormParentTableLight entity, CancellationToken token)
        {           
            var result = new UpdateResponse<FormParentTableLight>()
            {
                Result = entity,
            };

            return result;
        }
    }
}
