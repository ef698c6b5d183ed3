using System;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Module.ViewModel.Forms.Data
{
    /// <summary>
    /// What the form template dialog opens on: the template to edit (a blank one to create) and
    /// what to call to refresh the list it was opened from once the template is saved.
    /// </summary>
    public class EditFormTemplateViewModelParameters
    {
        public EditFormTemplateViewModelParameters(Action refresh, FormTemplateLight model)
        {
            Refresh = refresh;
            Model = model;
        }

        public Action Refresh { get; }

        public FormTemplateLight Model { get; }
    }
}
