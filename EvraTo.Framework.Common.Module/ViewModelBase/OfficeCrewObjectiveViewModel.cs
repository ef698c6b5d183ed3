/*
 * Presents one OfficeCrewObjective for editing: crew, vessel, rank, service, status, source type
 * and date range. The entity-backed properties write, notify and call AddConditionalIsDirty only
 * when the value changes. SelectedReviewer differs from the rest: it holds a nullable rank enum in
 * a field of its own and turns it into the entity's ReviewedBy key through
 * EnumsHelper.GetKeyValue.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A office crew objective, as its views show and edit it.
    /// </summary>
    public class OfficeCrewObjectiveViewModel : BaseEntityWrapper<OfficeCrewObjective>
    {
        #region Constructors

        /// <summary>
        /// An existing objective: the third base flag is false, and dirty marking and delete
        /// confirmation default to true.
        /// </summary>
        public OfficeCrewObjectiveViewModel(OfficeCrewObjective entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty office crew objective; the caller fills it in.
        /// </summary>
        public OfficeCrewObjectiveViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OfficeCrewObjective(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes nothing to the base; every property below tolerates a null Entity.
        /// </summary>
        public OfficeCrewObjectiveViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeCrewObjective.CrewId"/>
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
        /// <see cref="OfficeCrewObjective.EndDate"/>
        /// </summary>
        public Nullable<DateTime> EndDate
        {
            get { return Entity != null ? Entity.EndDate : default(Nullable<DateTime>); }
            set
            {
                // StartDate and EndDate are set independently; nothing here checks that the end
                // falls after the start.
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeCrewObjective.NextStatusId"/>
        /// </summary>
        public string NextStatusId
        {
            get { return Entity != null ? Entity.NextStatusId : default(string); }
            set
            {
                // NextStatusId and StatusId are separate fields, and neither one updates the
                // other.
                if (Entity != null && !Equals(Entity.NextStatusId, value))
                {
                    Entity.NextStatusId = value;
                    RaisePropertyChanged(() => NextStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeCrewObjective.RankShortCode"/>
        /// </summary>
        public string RankShortCode
        {
            get { return Entity != null ? Entity.RankShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankShortCode, value))
                {
                    Entity.RankShortCode = value;
                    RaisePropertyChanged(() => RankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeCrewObjective.ServiceActiveStatusId"/>
        /// </summary>
        public int ServiceActiveStatusId
        {
            // Reads 0 without an entity, the same as a real status id of 0.
            get { return Entity != null ? Entity.ServiceActiveStatusId : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceActiveStatusId, value))
                {
                    Entity.ServiceActiveStatusId = value;
                    RaisePropertyChanged(() => ServiceActiveStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeCrewObjective.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity != null ? Entity.ServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeCrewObjective.SourceTypeId"/>
        /// </summary>
        public Nullable<int> SourceTypeId
        {
            // Nullable, so null and 0 differ: setting 0 over null is a change and is marked.
            get { return Entity != null ? Entity.SourceTypeId : default(Nullable<int>); }
            set
            {
                if (Entity != null && !Equals(Entity.SourceTypeId, value))
                {
                    Entity.SourceTypeId = value;
                    RaisePropertyChanged(() => SourceTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeCrewObjective.StartDate"/>
        /// </summary>
        public Nullable<DateTime> StartDate
        {
            get { return Entity != null ? Entity.StartDate : default(Nullable<DateTime>); }
            set
            {
                // DateTime equality compares ticks only, so the same instant with another Kind
                // counts as no change.
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeCrewObjective.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity != null ? Entity.StatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeCrewObjective.VesselId"/>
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
        /// <see cref="OfficeCrewObjective.VesselName"/>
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

        /// <summary>
        /// This field is not loaded from the entity's ReviewedBy here. For an entity loaded with a
        /// reviewer, it stays null until something assigns it.
        /// </summary>
        private EvraTo.DataServices.Shared.Enumerations.Vessel.ObjectiveReviewedByRanks? _selectedReviewer;
        /// <summary>
        /// The rank picked as reviewer; its key is what <see cref="OfficeCrewObjective.ReviewedBy"/> saves.
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Vessel.ObjectiveReviewedByRanks? SelectedReviewer
        {
            get { return _selectedReviewer; }
            set
            {
                // The entity is updated only when Set reports a change and there is an entity;
                // otherwise only the field changes, and AddConditionalIsDirty is not called.
                if (Set(() => SelectedReviewer, ref _selectedReviewer, value) && Entity != null)
                {
                    // Clearing the reviewer (null) writes null to ReviewedBy; any rank writes the
                    // key GetKeyValue returns for it.
                    Entity.ReviewedBy = value.HasValue ? EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(value.Value) : null;
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
