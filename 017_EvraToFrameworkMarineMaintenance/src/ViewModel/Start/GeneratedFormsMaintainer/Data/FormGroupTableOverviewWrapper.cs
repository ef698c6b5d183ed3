/*
 * Lets the generated forms maintainer edit, delete and save a form group table row in an overview
 * list. A reload callback supplied at construction is passed to the template editor dialog on edit
 * and called directly after a delete. The delete goes to the server through GeneratedFormsHelper
 * by GroupTableId, and save only echoes the entity back.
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
    public class FormGroupTableOverviewWrapper : FormGroupTableLightViewModel
    {
        /// <summary>
        /// The reload callback from the owning list, or null after the parameterless constructor;
        /// Refresh guards with ?. so null is a no-op.
        /// </summary>
        private Action _refresh;

        public FormGroupTableOverviewWrapper()
        {
        }

        public FormGroupTableOverviewWrapper(FormGroupTableLight entity, Action refresh,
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
        /// Shows the common "EditFormTemplateView" dialog with a null template and a callback to
        /// Refresh. The two override names must equal the constructor parameter names that Unity
        /// resolves for that dialog's view model.
        /// </summary>
        protected override void ExecuteEdit(FormGroupTableLight entity)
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
        /// Outcome handling: a null response shows "Group Table delete failed."; a non-null
        /// response with RecordsAffected above 0 shows success; zero affected records shows
        /// nothing. For example, RecordsAffected 1 gives the success alert, then Refresh, then a
        /// result carrying 1.
        /// </summary>
        protected override async Task<UpdateResponse<FormGroupTableLight>> ExecuteDelete(FormGroupTableLight entity, CancellationToken token)
        {
            var response = await GeneratedFormsHelper.DeleteFormGroupTable(entity.GroupTableId);

            if (response != null && response.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Group Table deleted successfully.");
            }
            else if(response == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Group Table delete failed.");
            }

            Refresh();

            var result = new UpdateResponse<FormGroupTableLight>()
            {
                Result = entity,
                RecordsAffected = response?.RecordsAffected
            };

            return result;
        }

        /// <summary>
        /// Returns the unchanged entity with RecordsAffected left at its default, without
        /// contacting any service.
        /// </summary>
        protected override async Task<UpdateResponse<FormGroupTableLight>> ExecuteSave(FormGroupTableLight entity, CancellationToken token)
        {
            var result = new UpdateResponse<FormGroupTableLight>()
            {
                Result = entity,
            };

            return result;
        }
    }
}
