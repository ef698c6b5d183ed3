/*
 * Wraps a vessel allocation row for the generated forms maintainer list. The owner's reload
 * callback is stored at construction and called after each delete. Delete goes through
 * GeneratedFormsHelper using FormVesselAllocationId and alerts the user about the outcome. Save
 * returns the entity unchanged.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer.Data
{
    public class FormVesselAllocationWrapper : FormVesselAllocationViewModel
    {
        /// <summary>
        /// Reload callback from the owning list; null after the parameterless constructor, which
        /// makes Refresh do nothing.
        /// </summary>
        private Action _refresh;

        public FormVesselAllocationWrapper()
        {
        }

        public FormVesselAllocationWrapper(FormVesselAllocation entity, Action refresh,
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

        protected override void ExecuteEdit(FormVesselAllocation entity)
        {
            
        }

        /// <summary>
        /// A null response shows "Allocation delete failed.", a positive RecordsAffected shows
        /// success, and zero affected records shows neither alert. Refresh then runs in either
        /// case, and the result carries the entity plus the nullable affected count.
        /// </summary>
        protected override async Task<UpdateResponse<FormVesselAllocation>> ExecuteDelete(FormVesselAllocation entity, CancellationToken token)
        {
            var response = await GeneratedFormsHelper.DeleteFormTemplate(entity.FormVesselAllocationId);

            if (response != null && response.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Allocation deleted successfully.");
            }
            else if(response == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Allocation delete failed.");
            }

            Refresh();

            var result = new UpdateResponse<FormVesselAllocation>()
            {
                Result = entity,
                RecordsAffected = response?.RecordsAffected
            };

            return result;
        }

        /// <summary>
        /// No persistence happens here; the entity is returned as Result with RecordsAffected
        /// unset.
        /// </summary>
        protected override async Task<UpdateResponse<FormVesselAllocation>> ExecuteSave(FormVesselAllocation entity, CancellationToken token)
        {           
            var result = new UpdateResponse<FormVesselAllocation>()
            {
                Result = entity,
            };

            return result;
        }
    }
}
