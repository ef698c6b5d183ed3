using System;

namespace EvraTo.Framework.Common.Module.ViewModel.Forms.Data
{
    /// <summary>
    /// What the form allocation dialog opens on: the form whose allocations are picked (empty for
    /// any form) and what to call to refresh the allocation list once they are saved.
    /// </summary>
    public class EditFormAllocationViewModelParameters
    {
        public EditFormAllocationViewModelParameters(Action refresh, string formId)
        {
            Refresh = refresh;
            FormId = formId;
        }

        public Action Refresh { get; }

        public string FormId { get; }
    }
}
