/*
 * Wraps an InspectionRatingHeaderDetail for its views. It declares no properties, so bindings rely
 * on what BaseEntityWrapper exposes.
 */
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An inspection rating header detail, as its views show and edit it.
    /// </summary>
    public class InspectionRatingHeaderDetailViewModel : BaseEntityWrapper<InspectionRatingHeaderDetail>
    {
        #region Constructors

        /// <summary>
        /// Only an existing header can be wrapped. The third base argument is false, and the caller
        /// may turn either optional flag off.
        /// </summary>
        public InspectionRatingHeaderDetailViewModel(InspectionRatingHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
