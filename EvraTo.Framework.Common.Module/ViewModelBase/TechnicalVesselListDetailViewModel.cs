/*
 * Exposes a technical vessel list detail to views through two string properties that read from and
 * write to the wrapped entity. Each setter writes only when an entity exists and the value
 * differs, then raises that property's notice and calls AddConditionalIsDirty.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A technical vessel list detail, as its views show and edit it.
    /// </summary>
    public class TechnicalVesselListDetailViewModel : BaseEntityWrapper<TechnicalVesselListDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument and forwards both flags; the entity goes to
        /// the base as given, with no empty-entity substitution for null.
        /// </summary>
        public TechnicalVesselListDetailViewModel(TechnicalVesselListDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public TechnicalVesselListDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TechnicalVesselListDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // The static Equals treats null and null as equal and compares strings by content,
                // so writing the same value raises nothing.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalVesselListDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
