/*
 * Wraps a FixedAssetSubclassRequest entity and exposes IsForVessel, FaClassId and Active for
 * binding. Each setter acts only when an entity exists and the value differs: it updates the
 * entity, raises PropertyChanged for that property and calls AddConditionalIsDirty. The only
 * constructor takes the entity as an argument. If that argument is null, the checks make the two
 * flags read false and FaClassId read null, and they drop all writes.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fixed asset subclass request, as its views show and edit it.
    /// </summary>
    public class FixedAssetSubclassRequestViewModel : BaseEntityWrapper<FixedAssetSubclassRequest>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument and forwards isStartMarkingDirty and
        /// showDeleteConfirmation, both true by default.
        /// </summary>
        public FixedAssetSubclassRequestViewModel(FixedAssetSubclassRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FixedAssetSubclassRequest.IsForVessel"/>
        /// </summary>
        public bool IsForVessel
        {
            // Reads false when there is no entity, the same as a stored false.
            get { return Entity != null ? Entity.IsForVessel : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsForVessel, value))
                {
                    Entity.IsForVessel = value;
                    RaisePropertyChanged(() => IsForVessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetSubclassRequest.FaClassId"/>
        /// </summary>
        public string FaClassId
        {
            get { return Entity?.FaClassId; }
            set
            {
                // Ordinal string comparison decides the change: "FA01" over "fa01" counts as a
                // change and is written.
                if (Entity != null && !Equals(Entity.FaClassId, value))
                {
                    Entity.FaClassId = value;
                    RaisePropertyChanged(() => FaClassId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetSubclassRequest.Active"/>
        /// </summary>
        public bool Active
        {
            get { return Entity != null ? Entity.Active : default(bool); }
            set
            {
                // Active and IsForVessel are independent; setting one neither changes nor notifies
                // the other.
                if (Entity != null && !Equals(Entity.Active, value))
                {
                    Entity.Active = value;
                    RaisePropertyChanged(() => Active);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
