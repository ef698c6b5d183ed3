/*
 * Wraps a CrewPerformanceAppraisalDetailResponse for views through six string properties. Each
 * getter returns the entity's value, or null while no entity is wrapped. A differing write stores
 * the value in the entity, raises a change notification and calls AddConditionalIsDirty; a write
 * with no entity is dropped.
 */
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew performance appraisal detail response, as its views show and edit it.
    /// </summary>
    public class CrewPerformanceAppraisalDetailResponseViewModel : BaseEntityWrapper<CrewPerformanceAppraisalDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing response, passing false as the base constructor's third argument and
        /// the two flags as given.
        /// </summary>
        public CrewPerformanceAppraisalDetailResponseViewModel(CrewPerformanceAppraisalDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// While Entity is null, every getter returns null and every setter does nothing.
        /// </summary>
        public CrewPerformanceAppraisalDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewPerformanceAppraisalDetailResponse.CahId"/>
        /// </summary>
        public string CahId
        {
            get { return Entity != null ? Entity.CahId : default(string); }
            set
            {
                // Strings compare ordinally, so a change only in case, such as "a" to "A", is
                // stored and marked dirty. Rewriting the same text does nothing.
                if (Entity != null && !Equals(Entity.CahId, value))
                {
                    // The entity is written before the notification is raised, so a handler that
                    // reads CahId already sees the new value.
                    Entity.CahId = value;
                    RaisePropertyChanged(() => CahId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPerformanceAppraisalDetailResponse.CrewId"/>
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
        /// <see cref="CrewPerformanceAppraisalDetailResponse.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity != null ? Entity.SetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPerformanceAppraisalDetailResponse.StatusId"/>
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
        /// <see cref="CrewPerformanceAppraisalDetailResponse.SvlId"/>
        /// </summary>
        public string SvlId
        {
            get { return Entity != null ? Entity.SvlId : default(string); }
            set
            {
                // Each property maps to its own entity field; setting SvlId, for example, leaves
                // VesselId and the rest unchanged.
                if (Entity != null && !Equals(Entity.SvlId, value))
                {
                    Entity.SvlId = value;
                    RaisePropertyChanged(() => SvlId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPerformanceAppraisalDetailResponse.VesselId"/>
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
