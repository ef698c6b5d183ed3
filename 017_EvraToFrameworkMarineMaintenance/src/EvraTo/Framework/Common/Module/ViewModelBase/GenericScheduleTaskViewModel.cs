using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A generic (library) job's schedule task on a component, with the full interval, counter,
    /// spares and staff handling of <see cref="JobsMaintainerScheduleTaskViewModel"/>. The task
    /// is edited as a <see cref="ScheduleTask"/> made from the generic one; saving copies the
    /// edits back into the same generic task object, which the owning job keeps in its list.
    /// </summary>
    public class GenericScheduleTaskViewModel : JobsMaintainerScheduleTaskViewModel
    {
        #region Fields

        private static readonly JsonSerializerSettings MappingSettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            ObjectCreationHandling = ObjectCreationHandling.Replace
        };

        private readonly GenericScheduleTask _genericEntity;

        private List<Lookup> _departmentList;

        private List<ParameterGenericColumn> _columns;

        #endregion

        #region Constructors

        public GenericScheduleTaskViewModel(GenericScheduleTask entity, INavigationContext navigationContext)
            : this(entity, navigationContext, entity?.CbtId, entity?.MlaIndicationTypeId)
        {
        }

        public GenericScheduleTaskViewModel(GenericScheduleTask entity, INavigationContext navigationContext, string cbmTaskId, string indicationTypeId)
            : base(ToScheduleTask(entity), navigationContext, cbmTaskId, indicationTypeId)
        {
            _genericEntity = entity;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The generic task this view model edits.
        /// </summary>
        public new GenericScheduleTask Entity => _genericEntity;

        /// <summary>
        /// <see cref="ScheduleTask.PgrId"/>, the system area of the task.
        /// </summary>
        public string PgrId
        {
            get { return base.Entity?.PgrId; }
            set
            {
                if (base.Entity != null && !Equals(base.Entity.PgrId, value))
                {
                    base.Entity.PgrId = value;
                    RaisePropertyChanged(() => PgrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.PjbId"/>, the generic job.
        /// </summary>
        public string PjbId => _genericEntity?.PjbId;

        /// <summary>
        /// <see cref="GenericScheduleTask.JobTypeId"/>
        /// </summary>
        public string JobTypeId => _genericEntity?.JobTypeId;

        /// <summary>
        /// <see cref="GenericScheduleTask.JobDescription"/>
        /// </summary>
        public JobDescription JobDescription => _genericEntity?.JobDescription;

        /// <summary>
        /// <see cref="GenericScheduleTask.CbtId"/>, the condition-based task type.
        /// </summary>
        public string CbtId => _genericEntity?.CbtId;

        /// <summary>
        /// <see cref="GenericScheduleTask.MlaSourceId"/>
        /// </summary>
        public string MlaSourceId => _genericEntity?.MlaSourceId;

        /// <summary>
        /// <see cref="GenericScheduleTask.TtcId"/>
        /// </summary>
        public string TtcId => _genericEntity?.TtcId;

        /// <summary>
        /// Called when a value of the task changes (the task's <see cref="JobsMaintainerScheduleTaskViewModel.ValuesChanged"/>).
        /// </summary>
        public System.Action ExternalChanges
        {
            get { return ValuesChanged; }
            set { ValuesChanged = value; }
        }

        /// <summary>
        /// The departments the responsible department is picked from.
        /// </summary>
        public List<Lookup> DepartmentList
        {
            get { return _departmentList; }
            set { Set(() => DepartmentList, ref _departmentList, value); }
        }

        /// <summary>
        /// The job's parameter columns, shared by the job's components.
        /// </summary>
        public List<ParameterGenericColumn> Columns
        {
            get { return _columns; }
            private set { Set(() => Columns, ref _columns, value); }
        }

        /// <summary>
        /// True for lube oil, fuel oil and analysis tasks, whose oil parameters are shown.
        /// </summary>
        public bool ShowCMTParameters =>
            CbmTaskId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.LubeOil) ||
            CbmTaskId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.FuelOil) ||
            CbmTaskId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.Analysis);

        #endregion

        #region Methods

        /// <summary>
        /// Saves the edits into the schedule task and copies them back into the generic task.
        /// </summary>
        public new void SetSave()
        {
            base.SetSave();
            CopyToGenericTask();
        }

        /// <summary>
        /// Loads the oil parameters for the chosen oil source and grade.
        /// </summary>
        public Task GetCMTParameters()
        {
            if (OilParameterList == null)
            {
                OilParameterList = new JobsMaintainerFuelOilSourceCollectionViewModel(NavigationContext, ID);
            }
            return GetOilsParameters();
        }

        /// <summary>
        /// Refreshes whether the row's commands can run.
        /// </summary>
        public void UpdateListingCommandsEnabilities()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Takes the job's parameter columns.
        /// </summary>
        public void SetColumns(List<ParameterGenericColumn> columns)
        {
            Columns = columns;
        }

        /// <summary>
        /// Sets the interval type, its drop-downs and the stored interval values, as the jobs
        /// maintainer does for its selected task.
        /// </summary>
        public void SetIntervalDetails()
        {
            SetJobIntervalType();
            SetIntervalTypeDropDowns(CalendarBasedList, CounterBasedList, JobIntervalTypeList);
            SelectedJobInterval = JobIntervalTypeList.FirstOrDefault(x => x.AttributeId == JobIntervalTypeId);
            if (Entity != null && Entity.TaskIntervalValue != null && Entity.TaskIntervalValue.Any())
            {
                SetScheduleTaskIntervalValues();
            }
        }

        /// <summary>
        /// Loads the oil grades and the oil sources (fuel oil sources for a fuel oil task, else
        /// lube oil sources) the task's oil parameters are picked from.
        /// </summary>
        public async Task SetUpFluidAnalysisData()
        {
            OilGradeTypeLookup = new OilGradeTypeLookupControlViewModel(NavigationContext, new List<OillGradeTypeSpecification>() { OillGradeTypeSpecification.CPL203, OillGradeTypeSpecification.CPL225, OillGradeTypeSpecification.CompactEngine }, null);
            MaintenanceAttributeLookupCode code = CbmTaskId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.FuelOil)
                ? MaintenanceAttributeLookupCode.FuelOilSource
                : MaintenanceAttributeLookupCode.LubeOilSource;
            List<MaintenanceAttributeLookup> oilSources = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(new List<MaintenanceAttributeLookupCode>() { code }, CreateCurrentCancelationToken());
            OilSourceList = oilSources?.Select(x => new MaintenanceAttributeLookupViewModel(x, NavigationContext)).ToList();
        }

        /// <summary>
        /// The one mapping between the two task shapes: fields of the same name (the interval
        /// values are TaskIntervalValue on the generic task and TaskIntervalValues on the other).
        /// </summary>
        private static ScheduleTask ToScheduleTask(GenericScheduleTask entity)
        {
            if (entity == null)
            {
                return null;
            }
            ScheduleTask task = JsonConvert.DeserializeObject<ScheduleTask>(JsonConvert.SerializeObject(entity, MappingSettings), MappingSettings);
            task.TaskIntervalValues = JsonConvert.DeserializeObject<System.Collections.Generic.List<TaskIntervalValue>>(JsonConvert.SerializeObject(entity.TaskIntervalValue, MappingSettings), MappingSettings);
            return task;
        }

        private void CopyToGenericTask()
        {
            ScheduleTask task = base.Entity;
            if (task == null || _genericEntity == null)
            {
                return;
            }
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(task, MappingSettings), _genericEntity, MappingSettings);
            _genericEntity.TaskIntervalValue = JsonConvert.DeserializeObject<System.Collections.Generic.List<GenericScheduleTaskIntervalValue>>(JsonConvert.SerializeObject(task.TaskIntervalValues, MappingSettings), MappingSettings);
        }

        #endregion
    }
}
