using System;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Module.ViewModel.Forms.Data
{
    /// <summary>
    /// What the form dialog opens on: the form to edit and what to call to refresh the list it was
    /// opened from once the form is saved.
    /// </summary>
    public class EditFormViewModelParameters
    {
        public EditFormViewModelParameters(Action refresh, FormLight model)
        {
            Refresh = refresh;
            Model = model;
        }

        public Action Refresh { get; }

        public FormLight Model { get; }
    }
}
