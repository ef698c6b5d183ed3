using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// A sea passage report details, as its views show and edit it.
    /// </summary>
    public class SeaPassageReportDetailsViewModel : BaseEntityWrapper<SeaPassageReportDetails>
    {
        #region Constructors

        public SeaPassageReportDetailsViewModel(SeaPassageReportDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SeaPassageReportDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SeaPassageReportDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public SeaPassageReportDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SeaPassageReportDetails.PositionListActivityType"/>
        /// </summary>
        public string PositionListActivityType
        {
            get { return Entity?.PositionListActivityType; }
            set
            {
                if (Entity != null && !Equals(Entity.PositionListActivityType, value))
                {
                    Entity.PositionListActivityType = value;
                    RaisePropertyChanged(() => PositionListActivityType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.SeaPostionActivityId"/>
        /// </summary>
        public string SeaPostionActivityId
        {
            get { return Entity?.SeaPostionActivityId; }
            set
            {
                if (Entity != null && !Equals(Entity.SeaPostionActivityId, value))
                {
                    Entity.SeaPostionActivityId = value;
                    RaisePropertyChanged(() => SeaPostionActivityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.Date"/>
        /// </summary>
        public DateTime? Date
        {
            get { return Entity?.Date; }
            set
            {
                if (Entity != null && !Equals(Entity.Date, value))
                {
                    Entity.Date = value;
                    RaisePropertyChanged(() => Date);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.Activity"/>
        /// </summary>
        public string Activity
        {
            get { return Entity?.Activity; }
            set
            {
                if (Entity != null && !Equals(Entity.Activity, value))
                {
                    Entity.Activity = value;
                    RaisePropertyChanged(() => Activity);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
