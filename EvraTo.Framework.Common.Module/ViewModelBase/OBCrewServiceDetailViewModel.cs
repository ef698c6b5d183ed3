/*
 * Wraps an OBCrewServiceDetail contract for the views and adds no properties of its own over the
 * base wrapper.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ob crew service detail, as its views show and edit it.
    /// </summary>
    public class OBCrewServiceDetailViewModel : BaseEntityWrapper<OBCrewServiceDetail>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity and both flags unchanged, with false as the third base argument.
        /// </summary>
        public OBCrewServiceDetailViewModel(OBCrewServiceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public OBCrewServiceDetailViewModel()
        {
        }

        #endregion
    }
}
