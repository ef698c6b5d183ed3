using System;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A document expiry details, as its views show and edit it.
    /// </summary>
    public class DocumentExpiryDetailsViewModel : BaseEntityWrapper<DocumentExpiryDetails>
    {
        #region Constructors

        public DocumentExpiryDetailsViewModel(DocumentExpiryDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
