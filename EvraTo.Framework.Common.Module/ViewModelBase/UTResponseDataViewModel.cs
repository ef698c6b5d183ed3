/*
 * Wraps a UTResponseData entity for views without adding properties of its own. The first
 * constructor forwards the entity, context and both flags to the base with the new-model flag
 * fixed at false; the second supplies nothing.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ut response data, as its views show and edit it.
    /// </summary>
    public class UTResponseDataViewModel : BaseEntityWrapper<UTResponseData>
    {
        #region Constructors

        public UTResponseDataViewModel(UTResponseData entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public UTResponseDataViewModel()
        {
        }

        #endregion
    }
}
