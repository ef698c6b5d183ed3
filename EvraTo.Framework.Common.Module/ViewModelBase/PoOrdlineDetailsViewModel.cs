using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A po ordline details, as its views show and edit it.
    /// </summary>
    public class PoOrdlineDetailsViewModel : BaseEntityWrapper<PoOrdlineDetails>
    {
        #region Constructors

        public PoOrdlineDetailsViewModel()
        {
        }

        public PoOrdlineDetailsViewModel(PoOrdlineDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
