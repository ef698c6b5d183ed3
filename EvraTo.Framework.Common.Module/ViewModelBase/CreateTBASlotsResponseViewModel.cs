using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A create TBA slots response, as its views show and edit it.
    /// </summary>
    public class CreateTBASlotsResponseViewModel : BaseEntityWrapper<CreateTBASlotsResponse>
    {
        #region Constructors

        public CreateTBASlotsResponseViewModel()
        {
        }

        public CreateTBASlotsResponseViewModel(CreateTBASlotsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
