/*
 * Lets views bind and edit a POSBunkeringFuelDetailResponse's tank capacity, id and name. Every
 * property reads from the wrapped entity and returns null when there is none. A write that differs
 * stores the value, raises the change and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A POS bunkering fuel detail response, as its views show and edit it.
    /// </summary>
    public class POSBunkeringFuelDetailResponseViewModel : BaseEntityWrapper<POSBunkeringFuelDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// isNew is fixed to false; the dirty-marking and delete-confirmation flags default to
        /// true.
        /// </summary>
        public POSBunkeringFuelDetailResponseViewModel(POSBunkeringFuelDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="POSBunkeringFuelDetailResponse.TankCapacity"/>
        /// </summary>
        public decimal? TankCapacity
        {
            get { return Entity?.TankCapacity; }
            set
            {
                // decimal? values compare by value through object.Equals: 10.5 over 10.50 does
                // nothing, while null over 10.5 counts as a change.
                if (Entity != null && !Equals(Entity.TankCapacity, value))
                {
                    Entity.TankCapacity = value;
                    RaisePropertyChanged(() => TankCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSBunkeringFuelDetailResponse.TankId"/>
        /// </summary>
        public string TankId
        {
            get { return Entity?.TankId; }
            set
            {
                // Ignored entirely when no entity is wrapped; the new value is not kept anywhere
                // else.
                if (Entity != null && !Equals(Entity.TankId, value))
                {
                    Entity.TankId = value;
                    RaisePropertyChanged(() => TankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSBunkeringFuelDetailResponse.TankName"/>
        /// </summary>
        public string TankName
        {
            get { return Entity?.TankName; }
            set
            {
                if (Entity != null && !Equals(Entity.TankName, value))
                {
                    Entity.TankName = value;
                    RaisePropertyChanged(() => TankName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
