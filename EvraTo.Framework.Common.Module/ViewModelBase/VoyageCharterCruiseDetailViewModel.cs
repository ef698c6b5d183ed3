/*
 * Wraps a charter cruise detail for views that show and edit it. Each entity-backed property
 * forwards to the entity. It raises a change notification and marks the record dirty only when an
 * entity exists and the value really changes. Three flags live only on the view model: passenger
 * vessel, offshore vessel and charter overlapped. SetOverlappedValue compares this charter's
 * period with one other period and can only set the overlapped flag. It never clears it, so a
 * false state has to be written by the caller before checking again.
 */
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

        /// <summary>
        /// Without an entity, every entity-backed property reads as null and ignores writes.
        /// </summary>
        public VoyageCharterCruiseDetailViewModel()
        {
        }

        /// <summary>
        /// The entity is wrapped as given, and the base's third argument is fixed to false.
        /// </summary>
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
            // The null-conditional form here and the conditional form in the getters below give
            // the same result: null when there is no entity.
            get { return Entity?.ChtId; }
            set
            {
                // String Equals compares by exact value and is case-sensitive, so a change of case
                // alone counts as an edit.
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
            // Null stands for both "no entity" and "no count". Setting null over null is seen as
            // equal, so it is ignored.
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

        /// <summary>
        /// Kept on the view model only and false until set. Writing it leaves the entity and its
        /// dirty state untouched through this path.
        /// </summary>
        private bool _isPassengerVessel;
        /// <summary>
        /// True when the vessel carries passengers, so the row shows its passenger count.
        /// </summary>
        public bool IsPassengerVessel
        {
            get { return _isPassengerVessel; }
            set { Set(() => IsPassengerVessel, ref _isPassengerVessel, value); }
        }

        private bool _isOffShoreVessel;
        /// <summary>
        /// True for an offshore vessel, so the row shows its project crew.
        /// </summary>
        public bool IsOffShoreVessel
        {
            get { return _isOffShoreVessel; }
            set { Set(() => IsOffShoreVessel, ref _isOffShoreVessel, value); }
        }

        /// <summary>
        /// Set only by SetOverlappedValue in this class, and only ever to true there.
        /// </summary>
        private bool _isCharterOverlapped;
        /// <summary>
        /// True when the charter's period overlaps another charter's, as SetOverlappedValue finds.
        /// </summary>
        public bool IsCharterOverlapped
        {
            get { return _isCharterOverlapped; }
            set { Set(() => IsCharterOverlapped, ref _isCharterOverlapped, value); }
        }

        /// <summary>
        /// Marks the charter overlapped when its period and the other charter's period share time.
        /// </summary>
        public void SetOverlappedValue(DateTime? otherStartDate, DateTime? otherEndDate)
        {
            // Both periods must be complete. The strict comparisons make periods that only touch
            // at an end not overlap. Example: days 1–10 against days 10–15 gives 1 < 15 but not 10
            // < 10, so no overlap. Against days 5–12, both 1 < 12 and 5 < 10 hold, so they
            // overlap. Any missing date leaves the flag unchanged.
            if (StartDate.HasValue && EndDate.HasValue && otherStartDate.HasValue && otherEndDate.HasValue
                && StartDate.Value < otherEndDate.Value && otherStartDate.Value < EndDate.Value)
            {
                // Once true, the flag stays true through later calls, even for periods that do not
                // overlap.
                IsCharterOverlapped = true;
            }
        }
        #endregion
    }
}
