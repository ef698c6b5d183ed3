/*
 * Wraps one form overview row for the generated-forms maintainer. It adds group and edit-template
 * commands and supplies edit, delete and save behaviour to the base view model. Each action opens
 * a dialog through the dialog service in the "Common" module, passing Unity parameter overrides
 * that carry the form or template and the navigation context. The refresh callback given at
 * construction is handed to the edit dialogs and called after a delete, so the owning list can
 * reload.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Forms.Data;
using EvraTo.Framework.Common.Module.ViewModel.Planner;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer.Data
{
    public class FormOverviewWrapper : FormOverviewViewModel
    {
        private Action _refresh;
        private RelayCommand _groupCommand;
        public RelayCommand GroupCommand
        {
            get
            {
                return _groupCommand ?? (_groupCommand = new RelayCommand(GroupForm, CanGroup));
            }
        }
        private RelayCommand _editTemplateCommand;
        public RelayCommand EditTemplateCommand
        {
            get
            {
                return _editTemplateCommand ?? (_editTemplateCommand = new RelayCommand(EditTemplate, CanEditTemplate));
            }
        }
        /// <summary>
        /// Design-time constructor; with no refresh callback, Refresh does nothing.
        /// </summary>
        public FormOverviewWrapper()
            : base(NavigationContext.DesignContext())
        {
        }
        public FormOverviewWrapper(FormOverview entity, Action refresh, INavigationContext navigationContext)
            : base(entity, navigationContext)
        {
            _refresh = refresh;
        }
        private bool CanGroup()
        {
            return true;
        }
        
        /// <summary>
        /// Opens the form group selection dialog for this form's id.
        /// </summary>
        private void GroupForm()
        {
            var parameters = new Microsoft.Practices.Unity.ParameterOverrides
            {
                { "formId", FormId}
                , { "groupingId", ""}
                , { "navigationContext", NavigationContext }
            };
            VMService.DialogService.ShowInContext("Common", "SelectFormGroupView", parameters, NavigationContext);
        }

        private void Refresh()
        {
            if (_refresh != null)
            {
                _refresh();
            }
        }
        /// <summary>
        /// Only the first template arrangement is used. Both its id and its name must be non-blank,
        /// or an error alert is shown instead of the dialog.
        /// </summary>
        public void EditTemplate()
        {
            if (CanEditTemplate())
            {
                if (!string.IsNullOrWhiteSpace(Entity.FormTemplateArrangements.FirstOrDefault().TemplateId)
               && !string.IsNullOrWhiteSpace(Entity.FormTemplateArrangements.FirstOrDefault().TemplateName))
                {
                    FormTemplateLight model = new FormTemplateLight()
                    {
                        FormTemplateId = Entity.FormTemplateArrangements.FirstOrDefault().TemplateId
                        ,
                        Name = Entity.FormTemplateArrangements.FirstOrDefault().TemplateName
                    };

                    // The raw callback is passed here, whereas ExecuteEdit passes the Refresh
                    // wrapper that checks for null.
                    var parameter = new EditFormTemplateViewModelParameters(_refresh, model);
                    var parameters = new Microsoft.Practices.Unity.ParameterOverrides
                    {
                        { "parameters", parameter }
                        ,
                        {
                            "navigationContext", NavigationContext
                        }
                    };
                    VMService.DialogService.ShowInContext("Common", "EditFormTemplateView", parameters, NavigationContext);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Template not exist.");
                }
            }
        }
        /// <summary>
        /// Guarantees that EditTemplate's FirstOrDefault calls return an arrangement.
        /// </summary>
        public bool CanEditTemplate()
        {
            return Entity != null && Entity.FormTemplateArrangements != null && Entity.FormTemplateArrangements.FirstOrDefault() != null;
        }
        public override bool CanEdit()
        {
            return base.CanEdit();
        }
        /// <summary>
        /// Only id, name and active flag are copied into the light model handed to the edit form
        /// dialog.
        /// </summary>
        protected override void ExecuteEdit(FormOverview entity)
        {
            var model = new FormLight() { FormId = entity.FormId, Name = entity.Name, IsActive = entity.IsActive };
            var parameter = new EditFormViewModelParameters(Refresh, model);
            var parameters = new Microsoft.Practices.Unity.ParameterOverrides
            {
                { "parameters", parameter }
                ,
                {
                    "navigationContext", NavigationContext
                }
            };
            VMService.DialogService.ShowInContext("Common", "EditFormView", parameters, NavigationContext);
        }
        /// <summary>
        /// Shows an information alert when rows were affected and an error alert when no result
        /// came back. A result with zero rows shows no alert. The list is refreshed in every case,
        /// and RecordsAffected is null when there was no result.
        /// </summary>
        protected override async Task<DataServices.Shared.Contracts.UpdateResponse<FormOverview>> ExecuteDelete(FormOverview entity, System.Threading.CancellationToken token)
        {
            var result = await GeneratedFormsHelper.DeleteForm(entity.FormId);
            if (result != null && result.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Form deleted successfully.");
            }
            else if(result==null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Form delete failed.");
            }

            Refresh();
            return new DataServices.Shared.Contracts.UpdateResponse<FormOverview>
            {
                Result = entity,
                RecordsAffected = result != null ? result.RecordsAffected : (int?)null
            };
        }
        /// <summary>
        /// Makes no service call and returns the entity unchanged as the result.
        /// </summary>
        protected override async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<FormOverview>> ExecuteSave(FormOverview entity, System.Threading.CancellationToken token)
        {
            return new EvraTo.DataServices.Shared.Contracts.UpdateResponse<FormOverview>
            {
                Result = entity
            };
        }

        /// <summary>
        /// Drops the callback and both commands so this row holds no reference to its owner after
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_refresh != null)
            {
                _refresh = null;
            }
            _groupCommand = null;
            _editTemplateCommand = null;
            base.Cleanup();
        }
    }
}
