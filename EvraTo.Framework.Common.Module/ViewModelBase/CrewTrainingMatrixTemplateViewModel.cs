using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew training matrix template, as its views show and edit it.
    /// </summary>
    public class CrewTrainingMatrixTemplateViewModel : BaseEntityWrapper<CrewTrainingMatrixTemplate>
    {
        #region Constructors

        public CrewTrainingMatrixTemplateViewModel(CrewTrainingMatrixTemplate entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
