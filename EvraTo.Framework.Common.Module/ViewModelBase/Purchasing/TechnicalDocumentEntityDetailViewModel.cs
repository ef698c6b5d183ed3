using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A technical document entity detail, as its views show and edit it.
    /// </summary>
    public class TechnicalDocumentEntityDetailViewModel : BaseEntityWrapper<TechnicalDocumentEntityDetail>
    {
        #region Constructors

        public TechnicalDocumentEntityDetailViewModel(TechnicalDocumentEntityDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public TechnicalDocumentEntityDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new TechnicalDocumentEntityDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
