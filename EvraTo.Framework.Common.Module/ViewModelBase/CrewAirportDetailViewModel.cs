using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew airport detail, as its views show and edit it.
    /// </summary>
    public class CrewAirportDetailViewModel : BaseEntityWrapper<CrewAirportDetail>
    {
        #region Constructors

        public CrewAirportDetailViewModel(CrewAirportDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public CrewAirportDetailViewModel(INavigationContext navigationContext, CrewAirportDetail entity)
            : this(entity, navigationContext)
        {
        }

        public CrewAirportDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewAirportDetail.AirportCodeId"/>
        /// </summary>
        public string AirportCodeId
        {
            get { return Entity != null ? Entity.AirportCodeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AirportCodeId, value))
                {
                    Entity.AirportCodeId = value;
                    RaisePropertyChanged(() => AirportCodeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAirportDetail.AirportTypeId"/>
        /// </summary>
        public int? AirportTypeId
        {
            get { return Entity != null ? Entity.AirportTypeId : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.AirportTypeId, value))
                {
                    Entity.AirportTypeId = value;
                    RaisePropertyChanged(() => AirportTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAirportDetail.CapId"/>
        /// </summary>
        public string CapId
        {
            get { return Entity != null ? Entity.CapId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CapId, value))
                {
                    Entity.CapId = value;
                    RaisePropertyChanged(() => CapId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAirportDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAirportDetail.IsCancelled"/>
        /// </summary>
        public bool IsCancelled
        {
            get { return Entity != null ? Entity.IsCancelled : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCancelled, value))
                {
                    Entity.IsCancelled = value;
                    RaisePropertyChanged(() => IsCancelled);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAirportDetail.IsPrimary"/>
        /// </summary>
        public bool IsPrimary
        {
            get { return Entity != null ? Entity.IsPrimary : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPrimary, value))
                {
                    Entity.IsPrimary = value;
                    RaisePropertyChanged(() => IsPrimary);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
