using System;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A template summary response, as its views show and edit it.
    /// </summary>
    public class TemplateSummaryResponseViewModel : BaseEntityWrapper<TemplateSummaryResponse>
    {
        #region Constructors

        public TemplateSummaryResponseViewModel(TemplateSummaryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
