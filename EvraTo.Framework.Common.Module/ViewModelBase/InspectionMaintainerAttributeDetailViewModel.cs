/*
 * Wraps an InspectionMaintainerAttributeDetail for its views and adds no properties, so anything
 * bound on it comes from BaseEntityWrapper.
 */
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An inspection maintainer attribute detail, as its views show and edit it.
    /// </summary>
    public class InspectionMaintainerAttributeDetailViewModel : BaseEntityWrapper<InspectionMaintainerAttributeDetail>
    {
        #region Constructors

        /// <summary>
        /// Existing entity only. Passes false as the third base argument and hands both optional
        /// flags, true by default, straight through.
        /// </summary>
        public InspectionMaintainerAttributeDetailViewModel(InspectionMaintainerAttributeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
