using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// A sea passage activity, as its views show and edit it.
    /// </summary>
    public class SeaPassageActivityViewModel : BaseEntityWrapper<SeaPassageActivity>
    {
        #region Constructors

        public SeaPassageActivityViewModel(SeaPassageActivity entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool parameterSupport = false)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            ParameterSupport = parameterSupport;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The parameterSupport flag the view model was built with.
        /// </summary>
        public bool ParameterSupport { get; }

        /// <summary>
        /// <see cref="SeaPassageActivity.ActivityDetails"/>
        /// </summary>
        public List<SeaPassageReportDetails> ActivityDetails
        {
            get { return Entity?.ActivityDetails; }
            set
            {
                if (Entity != null && !Equals(Entity.ActivityDetails, value))
                {
                    Entity.ActivityDetails = value;
                    RaisePropertyChanged(() => ActivityDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageActivity.TotalDistance"/>
        /// </summary>
        public float? TotalDistance
        {
            get { return Entity?.TotalDistance; }
            set
            {
                if (Entity != null && !Equals(Entity.TotalDistance, value))
                {
                    Entity.TotalDistance = value;
                    RaisePropertyChanged(() => TotalDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageActivity.TotalTime"/>
        /// </summary>
        public string TotalTime
        {
            get { return Entity?.TotalTime; }
            set
            {
                if (Entity != null && !Equals(Entity.TotalTime, value))
                {
                    Entity.TotalTime = value;
                    RaisePropertyChanged(() => TotalTime);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageActivity.StartPortName"/>
        /// </summary>
        public string StartPortName
        {
            get { return Entity != null ? Entity.StartPortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StartPortName, value))
                {
                    Entity.StartPortName = value;
                    RaisePropertyChanged(() => StartPortName);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
