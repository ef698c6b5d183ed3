/*
 * Exposes a vessel's default stop settings (penalty, duration, frequency, port and vessel) for
 * binding, and writes each edit into the wrapped entity. Each setter returns early when no entity
 * is wrapped or the value is unchanged. Otherwise it updates the entity, raises the change notice
 * and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// Wraps <see cref="VesselDefaultStopDetail"/> for the pages that list and show it.
    /// </summary>
    public class VesselDefaultStopDetailViewModel : BaseEntityWrapper<VesselDefaultStopDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for an empty one, so the base always receives an entity; isNew
        /// is passed through as the base's third argument.
        /// </summary>
        public VesselDefaultStopDetailViewModel(VesselDefaultStopDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new VesselDefaultStopDetail(), context, isNew)
        {
        }

        /// <summary>
        /// Starts from an empty entity with a null navigation context and false as the third
        /// argument.
        /// </summary>
        public VesselDefaultStopDetailViewModel()
            : base(new VesselDefaultStopDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselDefaultStopDetail.CrewPenalty"/>
        /// </summary>
        public double? CrewPenalty
        {
            // Reads null both when there is no entity and when no penalty is set.
            get { return Entity != null ? Entity.CrewPenalty : default(double?); }
            set
            {
                // Equals on nullable doubles compares values, so assigning 1.5 over 1.5 counts as
                // unchanged; null against null is also equal.
                if (Entity != null && !Equals(Entity.CrewPenalty, value))
                {
                    Entity.CrewPenalty = value;
                    RaisePropertyChanged(() => CrewPenalty);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselDefaultStopDetail.DurationInDays"/>
        /// </summary>
        public int? DurationInDays
        {
            get { return Entity != null ? Entity.DurationInDays : default(int?); }
            set
            {
                // Changing a count from 7 to null counts as a change, because Equals(7, null) is
                // false, so the entity update, notice and dirty call all follow.
                if (Entity != null && !Equals(Entity.DurationInDays, value))
                {
                    Entity.DurationInDays = value;
                    RaisePropertyChanged(() => DurationInDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselDefaultStopDetail.FrequencyInDays"/>
        /// </summary>
        public int? FrequencyInDays
        {
            get { return Entity != null ? Entity.FrequencyInDays : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.FrequencyInDays, value))
                {
                    Entity.FrequencyInDays = value;
                    RaisePropertyChanged(() => FrequencyInDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselDefaultStopDetail.PortId"/>
        /// </summary>
        public string PortId
        {
            // default(string) is null, the same result the other text getters give through the
            // null-conditional operator.
            get { return Entity != null ? Entity.PortId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortId, value))
                {
                    Entity.PortId = value;
                    RaisePropertyChanged(() => PortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselDefaultStopDetail.VesselId"/>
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
