/*
 * Wraps a FixedAssetDepreciationHistoryDetails entity and exposes its EIDID for binding; a change
 * updates the entity, raises PropertyChanged and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fixed asset depreciation history details, as its views show and edit it.
    /// </summary>
    public class FixedAssetDepreciationHistoryDetailsViewModel : BaseEntityWrapper<FixedAssetDepreciationHistoryDetails>
    {
        #region Constructors

        /// <summary>
        /// Uses the base parameterless constructor; while no entity is present, EIDID reads null
        /// and writes are dropped.
        /// </summary>
        public FixedAssetDepreciationHistoryDetailsViewModel()
        {
        }

        /// <summary>
        /// Wraps the given entity, passing false as the base's third argument and forwarding both
        /// flags, which default to true.
        /// </summary>
        public FixedAssetDepreciationHistoryDetailsViewModel(FixedAssetDepreciationHistoryDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FixedAssetDepreciationHistoryDetails.EIDID"/>
        /// </summary>
        public string EIDID
        {
            get { return Entity?.EIDID; }
            set
            {
                // A write of the current value, including null over null, leaves the entity
                // untouched and raises nothing.
                if (Entity != null && !Equals(Entity.EIDID, value))
                {
                    Entity.EIDID = value;
                    RaisePropertyChanged(() => EIDID);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
