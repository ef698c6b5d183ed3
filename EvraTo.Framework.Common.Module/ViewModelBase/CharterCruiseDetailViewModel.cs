using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A charter cruise detail, as its views show and edit it.
    /// </summary>
    public class CharterCruiseDetailViewModel : BaseEntityWrapper<CharterCruiseDetail>
    {
        #region Constructors

        public CharterCruiseDetailViewModel(CharterCruiseDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty charter cruise detail; the caller fills it in.
        /// </summary>
        public CharterCruiseDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CharterCruiseDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public CharterCruiseDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CharterCruiseDetail.AuxCode"/>
        /// </summary>
        public string AuxCode
        {
            get { return Entity != null ? Entity.AuxCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AuxCode, value))
                {
                    Entity.AuxCode = value;
                    RaisePropertyChanged(() => AuxCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.BallastDoConsumption"/>
        /// </summary>
        public float? BallastDoConsumption
        {
            get { return Entity != null ? Entity.BallastDoConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.BallastDoConsumption, value))
                {
                    Entity.BallastDoConsumption = value;
                    RaisePropertyChanged(() => BallastDoConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.BallastFoConsumption"/>
        /// </summary>
        public float? BallastFoConsumption
        {
            get { return Entity != null ? Entity.BallastFoConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.BallastFoConsumption, value))
                {
                    Entity.BallastFoConsumption = value;
                    RaisePropertyChanged(() => BallastFoConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.BallastGoConsumption"/>
        /// </summary>
        public float? BallastGoConsumption
        {
            get { return Entity != null ? Entity.BallastGoConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.BallastGoConsumption, value))
                {
                    Entity.BallastGoConsumption = value;
                    RaisePropertyChanged(() => BallastGoConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.BallastLngConsumption"/>
        /// </summary>
        public float? BallastLngConsumption
        {
            get { return Entity != null ? Entity.BallastLngConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.BallastLngConsumption, value))
                {
                    Entity.BallastLngConsumption = value;
                    RaisePropertyChanged(() => BallastLngConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.BallastLsfoConsumption"/>
        /// </summary>
        public float? BallastLsfoConsumption
        {
            get { return Entity != null ? Entity.BallastLsfoConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.BallastLsfoConsumption, value))
                {
                    Entity.BallastLsfoConsumption = value;
                    RaisePropertyChanged(() => BallastLsfoConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.BudgetDistance"/>
        /// </summary>
        public decimal? BudgetDistance
        {
            get { return Entity != null ? Entity.BudgetDistance : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetDistance, value))
                {
                    Entity.BudgetDistance = value;
                    RaisePropertyChanged(() => BudgetDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.CharterType"/>
        /// </summary>
        public string CharterType
        {
            get { return Entity != null ? Entity.CharterType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CharterType, value))
                {
                    Entity.CharterType = value;
                    RaisePropertyChanged(() => CharterType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.ChtCharterer"/>
        /// </summary>
        public string ChtCharterer
        {
            get { return Entity != null ? Entity.ChtCharterer : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChtCharterer, value))
                {
                    Entity.ChtCharterer = value;
                    RaisePropertyChanged(() => ChtCharterer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.ChtChartererRef"/>
        /// </summary>
        public string ChtChartererRef
        {
            get { return Entity != null ? Entity.ChtChartererRef : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChtChartererRef, value))
                {
                    Entity.ChtChartererRef = value;
                    RaisePropertyChanged(() => ChtChartererRef);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.ChtId"/>
        /// </summary>
        public string ChtId
        {
            get { return Entity != null ? Entity.ChtId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChtId, value))
                {
                    Entity.ChtId = value;
                    RaisePropertyChanged(() => ChtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.Comments"/>
        /// </summary>
        public string Comments
        {
            get { return Entity != null ? Entity.Comments : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Comments, value))
                {
                    Entity.Comments = value;
                    RaisePropertyChanged(() => Comments);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.CpDate"/>
        /// </summary>
        public DateTime? CpDate
        {
            get { return Entity != null ? Entity.CpDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CpDate, value))
                {
                    Entity.CpDate = value;
                    RaisePropertyChanged(() => CpDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.Crew"/>
        /// </summary>
        public int? Crew
        {
            get { return Entity != null ? Entity.Crew : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.Crew, value))
                {
                    Entity.Crew = value;
                    RaisePropertyChanged(() => Crew);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.EndPort"/>
        /// </summary>
        public string EndPort
        {
            get { return Entity != null ? Entity.EndPort : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EndPort, value))
                {
                    Entity.EndPort = value;
                    RaisePropertyChanged(() => EndPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.EndTimeZone"/>
        /// </summary>
        public decimal? EndTimeZone
        {
            get { return Entity != null ? Entity.EndTimeZone : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndTimeZone, value))
                {
                    Entity.EndTimeZone = value;
                    RaisePropertyChanged(() => EndTimeZone);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.LoadedDoConsumption"/>
        /// </summary>
        public float? LoadedDoConsumption
        {
            get { return Entity != null ? Entity.LoadedDoConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.LoadedDoConsumption, value))
                {
                    Entity.LoadedDoConsumption = value;
                    RaisePropertyChanged(() => LoadedDoConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.LoadedGoConsumption"/>
        /// </summary>
        public float? LoadedGoConsumption
        {
            get { return Entity != null ? Entity.LoadedGoConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.LoadedGoConsumption, value))
                {
                    Entity.LoadedGoConsumption = value;
                    RaisePropertyChanged(() => LoadedGoConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.LoadedLsfoConsumption"/>
        /// </summary>
        public float? LoadedLsfoConsumption
        {
            get { return Entity != null ? Entity.LoadedLsfoConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.LoadedLsfoConsumption, value))
                {
                    Entity.LoadedLsfoConsumption = value;
                    RaisePropertyChanged(() => LoadedLsfoConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.LoadedlFoConsumption"/>
        /// </summary>
        public float? LoadedlFoConsumption
        {
            get { return Entity != null ? Entity.LoadedlFoConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.LoadedlFoConsumption, value))
                {
                    Entity.LoadedlFoConsumption = value;
                    RaisePropertyChanged(() => LoadedlFoConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.LoadedlLngConsumption"/>
        /// </summary>
        public float? LoadedlLngConsumption
        {
            get { return Entity != null ? Entity.LoadedlLngConsumption : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.LoadedlLngConsumption, value))
                {
                    Entity.LoadedlLngConsumption = value;
                    RaisePropertyChanged(() => LoadedlLngConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.MinAvgBallastSpeed"/>
        /// </summary>
        public float? MinAvgBallastSpeed
        {
            get { return Entity != null ? Entity.MinAvgBallastSpeed : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.MinAvgBallastSpeed, value))
                {
                    Entity.MinAvgBallastSpeed = value;
                    RaisePropertyChanged(() => MinAvgBallastSpeed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.MinAvgLoadedSpeed"/>
        /// </summary>
        public float? MinAvgLoadedSpeed
        {
            get { return Entity != null ? Entity.MinAvgLoadedSpeed : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.MinAvgLoadedSpeed, value))
                {
                    Entity.MinAvgLoadedSpeed = value;
                    RaisePropertyChanged(() => MinAvgLoadedSpeed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.Number"/>
        /// </summary>
        public string Number
        {
            get { return Entity != null ? Entity.Number : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Number, value))
                {
                    Entity.Number = value;
                    RaisePropertyChanged(() => Number);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.Pax"/>
        /// </summary>
        public int? Pax
        {
            get { return Entity != null ? Entity.Pax : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.Pax, value))
                {
                    Entity.Pax = value;
                    RaisePropertyChanged(() => Pax);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.PosCharterHistories"/>
        /// </summary>
        public List<PosCharterHistory> PosCharterHistories
        {
            get { return Entity != null ? Entity.PosCharterHistories : default(List<PosCharterHistory>); }
            set
            {
                if (Entity != null && !Equals(Entity.PosCharterHistories, value))
                {
                    Entity.PosCharterHistories = value;
                    RaisePropertyChanged(() => PosCharterHistories);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity != null ? Entity.StartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.StartPort"/>
        /// </summary>
        public string StartPort
        {
            get { return Entity != null ? Entity.StartPort : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StartPort, value))
                {
                    Entity.StartPort = value;
                    RaisePropertyChanged(() => StartPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.StartTimeZone"/>
        /// </summary>
        public decimal? StartTimeZone
        {
            get { return Entity != null ? Entity.StartTimeZone : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartTimeZone, value))
                {
                    Entity.StartTimeZone = value;
                    RaisePropertyChanged(() => StartTimeZone);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.SuperNum"/>
        /// </summary>
        public int? SuperNum
        {
            get { return Entity != null ? Entity.SuperNum : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.SuperNum, value))
                {
                    Entity.SuperNum = value;
                    RaisePropertyChanged(() => SuperNum);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.UniqueIdentifier"/>
        /// </summary>
        public string UniqueIdentifier
        {
            get { return Entity != null ? Entity.UniqueIdentifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UniqueIdentifier, value))
                {
                    Entity.UniqueIdentifier = value;
                    RaisePropertyChanged(() => UniqueIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.VoyageNumber"/>
        /// </summary>
        public int? VoyageNumber
        {
            get { return Entity != null ? Entity.VoyageNumber : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.VoyageNumber, value))
                {
                    Entity.VoyageNumber = value;
                    RaisePropertyChanged(() => VoyageNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseDetail.WindForce"/>
        /// </summary>
        public string WindForce
        {
            get { return Entity != null ? Entity.WindForce : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WindForce, value))
                {
                    Entity.WindForce = value;
                    RaisePropertyChanged(() => WindForce);
                    AddConditionalIsDirty();
                }
            }
        }


        private bool _isPassengerVessel;
        /// <summary>
        /// True when the vessel carries passengers.
        /// </summary>
        public bool IsPassengerVessel
        {
            get { return _isPassengerVessel; }
            set { Set(() => IsPassengerVessel, ref _isPassengerVessel, value); }
        }
        #endregion
    }
}
