using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew attribute value detail, as its views show and edit it.
    /// </summary>
    public class CrewAttributeValueDetailViewModel : BaseEntityWrapper<CrewAttributeValueDetail>
    {
        #region Constructors

        public CrewAttributeValueDetailViewModel(CrewAttributeValueDetail entity, INavigationContext navigationContext, bool isNew = false, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, isNew, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
