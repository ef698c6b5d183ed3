/*
 * Wraps a catalogue component entity with two bindable string ids. Each one writes through to the
 * entity only when an entity exists and the value differs, then raises a notification and calls
 * AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A catalogue component details, as its views show and edit it.
    /// </summary>
    public class CatalogueComponentDetailsViewModel : BaseEntityWrapper<CatalogueComponentDetails>
    {
        #region Constructors

        /// <summary>
        /// Uses the base parameterless constructor. The getters return null until an entity is
        /// present.
        /// </summary>
        public CatalogueComponentDetailsViewModel()
        {
        }

        public CatalogueComponentDetailsViewModel(CatalogueComponentDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CatalogueComponentDetails.PtrId"/>
        /// </summary>
        public string PtrId
        {
            get { return Entity != null ? Entity.PtrId : default(string); }
            set
            {
                // A write is skipped when there is no entity or the value is unchanged. Setting
                // the same id twice therefore causes one notification at most.
                if (Entity != null && !Equals(Entity.PtrId, value))
                {
                    Entity.PtrId = value;
                    RaisePropertyChanged(() => PtrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueComponentDetails.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
