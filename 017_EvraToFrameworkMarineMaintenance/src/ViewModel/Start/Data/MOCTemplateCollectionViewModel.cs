/*
 * Lists task templates and routes the add, edit and delete commands. Add and edit open the same
 * dialog with ParentId set to ID, and they differ only in whether the current selection is passed
 * as MOCTaskTemplate. Refresh calls the maintainer service for country details, discards the
 * response, and then appends three fixed MOCTemplateDummyEntity rows. Delete asks for confirmation
 * and then removes SelectedItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MOCTemplateCollectionViewModel : BaseEntityCollection<MOCTemplateDummyEntity>
    {
        public MOCTemplateCollectionViewModel(INavigationContext context)
        : base(context)
        {
        }

        protected override async Task Refresh(CancellationToken token)
        {
            await GetMOCTemplateDetailList(token);
        }

        #region Command Route Handler
        protected override void ExecuteAdd()
        {
           VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditMOCTaskTemplateDialogView(NavigationContext, GetAddEditMOCTaskTemplateDialogParameters(false));
        }

        protected override void ExecuteEdit(MOCTemplateDummyEntity item)
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditMOCTaskTemplateDialogView(NavigationContext, GetAddEditMOCTaskTemplateDialogParameters(true));
        }

        /// <summary>
        /// Returns a completed task at once. The removal happens later, inside the confirm
        /// callback, and the task it starts is not awaited.
        /// </summary>
        protected override Task ExecuteDelete(MOCTemplateDummyEntity item)
        {
            VMService.DialogService.Confirm("Are you sure want to delete the template?", (result) =>
                                            {
                                                // Only an explicit true answer proceeds; false or
                                                // null does nothing.
                                                if (result.HasValue && result.Value)
                                                {
                                                    var task = DeleteAppraisalAsync();
                                                }
                                            });
            // Returns null cast as the item type, which fits the non-generic Task return type.
            return Task.FromResult<MOCTemplateDummyEntity>(null);
        }

        /// <summary>
        /// MOCTaskTemplate is null for add, and also for edit when nothing is selected.
        /// </summary>
        private Dictionary<string, object> GetAddEditMOCTaskTemplateDialogParameters(bool isForEdit)
        {
            return new Dictionary<string, object>
                   {
                       {"ParentId", ID}, {"MOCTaskTemplate", isForEdit && SelectedItem != null ? SelectedItem : null}
                   };
        }


        #endregion

        private async Task GetMOCTemplateDetailList(CancellationToken token)
        {
            // The busy marker is paired with RemoveIsBusy in finally, so it is released on
            // success, cancellation or any other exception.
            AddIsBusy();
            try
            {
                List<CountryDetailResponse> response =
                    await VMService.DataService.MaintainerService.GetCountryMaintainerDetail(new CountryDetailRequest(), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            Add(new MOCTemplateDummyEntity()
                {
                    IsActive = true, MocTemplateName = "Radar Change System", Description = "The marine radar is classified under the x-band (10 GHz) or S-band (3GHz) frequencies. The x-band, being of higher frequency is used for a sharper image and better resolution whereas the S-band is used especially when in rain or fog as well as for identification and tracking. ", MocTemplateType = "Navigation",
                });
            Add(new MOCTemplateDummyEntity()
                {
                    IsActive = true, MocTemplateName = "Change Control via Other Administrative Systems", Description = "MoC is only one system among many management system practices normally in place within an organization.", MocTemplateType = "Administrative",
                });
            Add(new MOCTemplateDummyEntity()
                {
                    IsActive = false, MocTemplateName = "Pilot Roll-Out", Description = "Implementing the MoC program on a pilot ship or offshore facility will help achieve a smooth transition throughout the organization.This can be taken as a test run opportunity to identify issues and resolve problems before complete roll-out.", MocTemplateType = "Administrative",
                });
        }

        /// <summary>
        /// Contains no await, so it runs synchronously. It removes the current SelectedItem only
        /// when the collection is non-empty and something is selected.
        /// </summary>
        async private Task DeleteAppraisalAsync()
        {
            if (Items != null && Items.Any() && SelectedItem != null)
            {
                Remove(SelectedItem);
            }
        }
    }
}
