using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// A verification awt sign off response, as its views show and edit it.
    /// </summary>
    public class VerificationAwtSignOffResponseViewModel : BaseEntityWrapper<VerificationAwtSignOffResponse>
    {
        #region Constructors

        public VerificationAwtSignOffResponseViewModel(VerificationAwtSignOffResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty verification awt sign off response; the caller fills it in.
        /// </summary>
        public VerificationAwtSignOffResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VerificationAwtSignOffResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public VerificationAwtSignOffResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.plaId"/>
        /// </summary>
        public string plaId
        {
            get { return Entity != null ? Entity.plaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.plaId, value))
                {
                    Entity.plaId = value;
                    RaisePropertyChanged(() => plaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.posId"/>
        /// </summary>
        public string posId
        {
            get { return Entity != null ? Entity.posId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.posId, value))
                {
                    Entity.posId = value;
                    RaisePropertyChanged(() => posId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.totalBreakHours"/>
        /// </summary>
        public float totalBreakHours
        {
            get { return Entity != null ? Entity.totalBreakHours : default(float); }
            set
            {
                if (Entity != null && !Equals(Entity.totalBreakHours, value))
                {
                    Entity.totalBreakHours = value;
                    RaisePropertyChanged(() => totalBreakHours);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.totalDistance"/>
        /// </summary>
        public float totalDistance
        {
            get { return Entity != null ? Entity.totalDistance : default(float); }
            set
            {
                if (Entity != null && !Equals(Entity.totalDistance, value))
                {
                    Entity.totalDistance = value;
                    RaisePropertyChanged(() => totalDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.totalTimeSailed"/>
        /// </summary>
        public float totalTimeSailed
        {
            get { return Entity != null ? Entity.totalTimeSailed : default(float); }
            set
            {
                if (Entity != null && !Equals(Entity.totalTimeSailed, value))
                {
                    Entity.totalTimeSailed = value;
                    RaisePropertyChanged(() => totalTimeSailed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.vesId"/>
        /// </summary>
        public string vesId
        {
            get { return Entity != null ? Entity.vesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.vesId, value))
                {
                    Entity.vesId = value;
                    RaisePropertyChanged(() => vesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.PlaId"/>
        /// </summary>
        public string PlaId
        {
            get { return Entity != null ? Entity.PlaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlaId, value))
                {
                    Entity.PlaId = value;
                    RaisePropertyChanged(() => PlaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationAwtSignOffResponse.VesId"/>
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
        /// <see cref="VerificationAwtSignOffResponse.ClarificationRequestedRemarks"/>
        /// </summary>
        public string ClarificationRequestedRemarks
        {
            get { return Entity != null ? Entity.ClarificationRequestedRemarks : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ClarificationRequestedRemarks, value))
                {
                    Entity.ClarificationRequestedRemarks = value;
                    RaisePropertyChanged(() => ClarificationRequestedRemarks);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
