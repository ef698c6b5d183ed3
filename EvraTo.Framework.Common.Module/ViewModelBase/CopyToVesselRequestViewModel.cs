using System;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A copy to vessel request, as its views show and edit it.
    /// </summary>
    public class CopyToVesselRequestViewModel : BaseEntityWrapper<CopyToVesselRequest>
    {
        #region Constructors

        public CopyToVesselRequestViewModel(CopyToVesselRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CopyToVesselRequest.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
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
        /// <see cref="CopyToVesselRequest.EventsForecastAverage"/>
        /// </summary>
        public int? EventsForecastAverage
        {
            get { return Entity?.EventsForecastAverage; }
            set
            {
                if (Entity != null && !Equals(Entity.EventsForecastAverage, value))
                {
                    Entity.EventsForecastAverage = value;
                    RaisePropertyChanged(() => EventsForecastAverage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.RevolutionsForecastAverage"/>
        /// </summary>
        public int? RevolutionsForecastAverage
        {
            get { return Entity?.RevolutionsForecastAverage; }
            set
            {
                if (Entity != null && !Equals(Entity.RevolutionsForecastAverage, value))
                {
                    Entity.RevolutionsForecastAverage = value;
                    RaisePropertyChanged(() => RevolutionsForecastAverage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.RunningHoursForecastAverage"/>
        /// </summary>
        public int? RunningHoursForecastAverage
        {
            get { return Entity?.RunningHoursForecastAverage; }
            set
            {
                if (Entity != null && !Equals(Entity.RunningHoursForecastAverage, value))
                {
                    Entity.RunningHoursForecastAverage = value;
                    RaisePropertyChanged(() => RunningHoursForecastAverage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.CopyAllChildComponents"/>
        /// </summary>
        public bool CopyAllChildComponents
        {
            get { return Entity != null ? Entity.CopyAllChildComponents : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CopyAllChildComponents, value))
                {
                    Entity.CopyAllChildComponents = value;
                    RaisePropertyChanged(() => CopyAllChildComponents);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.CopyAllSpares"/>
        /// </summary>
        public bool CopyAllSpares
        {
            get { return Entity != null ? Entity.CopyAllSpares : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CopyAllSpares, value))
                {
                    Entity.CopyAllSpares = value;
                    RaisePropertyChanged(() => CopyAllSpares);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.CopyAllScheduleTask"/>
        /// </summary>
        public bool CopyAllScheduleTask
        {
            get { return Entity != null ? Entity.CopyAllScheduleTask : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CopyAllScheduleTask, value))
                {
                    Entity.CopyAllScheduleTask = value;
                    RaisePropertyChanged(() => CopyAllScheduleTask);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyToVesselRequest.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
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
        /// <see cref="CopyToVesselRequest.Lastdate"/>
        /// </summary>
        public DateTime? Lastdate
        {
            get { return Entity != null ? Entity.Lastdate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.Lastdate, value))
                {
                    Entity.Lastdate = value;
                    RaisePropertyChanged(() => Lastdate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
