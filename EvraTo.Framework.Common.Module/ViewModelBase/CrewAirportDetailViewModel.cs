using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew airport detail, as its views show and edit it.
    /// </summary>
    public class CrewAirportDetailViewModel : SelectableEntityWrapper<CrewAirportDetail>
    {
        #region Constructors

        public CrewAirportDetailViewModel(CrewAirportDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {    AddAirportValidations();
        }

        /// <summary>
        /// A new entry; isPopulated false starts it empty and new.
        /// </summary>
        public CrewAirportDetailViewModel(INavigationContext navigationContext, bool isPopulated)
            : base(new CrewAirportDetail(), navigationContext, !isPopulated, true, true)
        {
            AddAirportValidations();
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
                    IsPrimaryChanged?.Invoke(this);
                }
            }
        }

        #endregion

        #region Owner list

        private string _airportTypeDesc;

        /// <summary>
        /// The owning list answers whether no other live entry of the same airport type is primary.
        /// </summary>
        public event Predicate<CrewAirportDetailViewModel> IsPrimaryValidating;

        /// <summary>
        /// The owning list answers whether no other live entry holds the same airport and type.
        /// </summary>
        public event Predicate<CrewAirportDetailViewModel> AirportIdAndTypeValidating;

        /// <summary>
        /// Raised when the user changes IsPrimary, so the list re-checks the other entries.
        /// </summary>
        public event Action<CrewAirportDetailViewModel> IsPrimaryChanged;

        /// <summary>
        /// The owning list gives an airport type's description by its id.
        /// </summary>
        public event Func<string, string> AirportTypeDescByIdRequested;

        public string AirportTypeDesc
        {
            get { return _airportTypeDesc; }
            set { Set(() => AirportTypeDesc, ref _airportTypeDesc, value); }
        }

        /// <summary>
        /// Refreshes AirportTypeDesc from the owning list without marking the entry dirty.
        /// </summary>
        public void UpdateAirportTypeDescInternally()
        {
            AirportTypeDesc = AirportTypeDescByIdRequested?.Invoke(AirportTypeId?.ToString());
        }

        /// <summary>
        /// Re-checks IsPrimary after another entry's IsPrimary changed.
        /// </summary>
        public void RaiseIsPrimaryChangedInternally()
        {
            RaisePropertyChanged(() => IsPrimary);
        }

        private void AddAirportValidations()
        {
            AddPropertyValidation(() => IsPrimary, () =>
                IsPrimaryValidating != null && !IsPrimaryValidating(this) ? "Another airport of this type is already primary." : null);
            AddPropertyValidation(() => AirportCodeId, () =>
                AirportIdAndTypeValidating != null && !AirportIdAndTypeValidating(this) ? "Selected airport already exist for this airport type." : null);
        }

        #endregion
    }
}
