using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage charter cruise detail, as its views show and edit it.
    /// </summary>
    public class VoyageCharterCruiseDetailViewModel : BaseEntityWrapper<VoyageCharterCruiseDetail>
    {
        #region Constructors

        public VoyageCharterCruiseDetailViewModel()
        {
        }

        public VoyageCharterCruiseDetailViewModel(VoyageCharterCruiseDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageCharterCruiseDetail.ChtId"/>
        /// </summary>
        public string ChtId
        {
            get { return Entity?.ChtId; }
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
        /// <see cref="VoyageCharterCruiseDetail.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity?.StartDate; }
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
        /// <see cref="VoyageCharterCruiseDetail.EndDate"/>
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
        /// <see cref="VoyageCharterCruiseDetail.NumberOfCrew"/>
        /// </summary>
        public int? NumberOfCrew
        {
            get { return Entity != null ? Entity.NumberOfCrew : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.NumberOfCrew, value))
                {
                    Entity.NumberOfCrew = value;
                    RaisePropertyChanged(() => NumberOfCrew);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageCharterCruiseDetail.NumberOfPassengers"/>
        /// </summary>
        public int? NumberOfPassengers
        {
            get { return Entity != null ? Entity.NumberOfPassengers : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.NumberOfPassengers, value))
                {
                    Entity.NumberOfPassengers = value;
                    RaisePropertyChanged(() => NumberOfPassengers);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageCharterCruiseDetail.NumberOfProjectCrew"/>
        /// </summary>
        public int? NumberOfProjectCrew
        {
            get { return Entity != null ? Entity.NumberOfProjectCrew : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.NumberOfProjectCrew, value))
                {
                    Entity.NumberOfProjectCrew = value;
                    RaisePropertyChanged(() => NumberOfProjectCrew);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageCharterCruiseDetail.VesselId"/>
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
