using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An incident light, as its views show and edit it.
    /// </summary>
    public class IncidentLightViewModel : BaseEntityWrapper<IncidentLight>
    {
        #region Constructors

        public IncidentLightViewModel(IncidentLight entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public IncidentLightViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new IncidentLight(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="IncidentLight.VesselId"/>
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
        /// <see cref="IncidentLight.ReportTypeId"/>
        /// </summary>
        public string ReportTypeId
        {
            get { return Entity?.ReportTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.ReportTypeId, value))
                {
                    Entity.ReportTypeId = value;
                    RaisePropertyChanged(() => ReportTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="IncidentLight.ClassificationId"/>
        /// </summary>
        public string ClassificationId
        {
            get { return Entity?.ClassificationId; }
            set
            {
                if (Entity != null && !Equals(Entity.ClassificationId, value))
                {
                    Entity.ClassificationId = value;
                    RaisePropertyChanged(() => ClassificationId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="IncidentLight.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="IncidentLight.ReportDate"/>
        /// </summary>
        public DateTime ReportDate
        {
            get { return Entity != null ? Entity.ReportDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.ReportDate, value))
                {
                    Entity.ReportDate = value;
                    RaisePropertyChanged(() => ReportDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="IncidentLight.ImrId"/>
        /// </summary>
        public string ImrId
        {
            get { return Entity?.ImrId; }
            set
            {
                if (Entity != null && !Equals(Entity.ImrId, value))
                {
                    Entity.ImrId = value;
                    RaisePropertyChanged(() => ImrId);
                    AddConditionalIsDirty();
                }
            }
        }


        private string _vesselName;
        /// <summary>
        /// The name of the vessel the report is for.
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        private bool _createDefect;
        /// <summary>
        /// True when a defect is to be created with the report.
        /// </summary>
        public bool CreateDefect
        {
            get { return _createDefect; }
            set { Set(() => CreateDefect, ref _createDefect, value); }
        }

        private HierarchyExplorerMappingDetailViewModel _componentToCreateDefect;
        /// <summary>
        /// The component the defect is created for.
        /// </summary>
        public HierarchyExplorerMappingDetailViewModel ComponentToCreateDefect
        {
            get { return _componentToCreateDefect; }
            set { Set(() => ComponentToCreateDefect, ref _componentToCreateDefect, value); }
        }

        private VesselLookupWrapper _selectedVessel;
        /// <summary>
        /// The vessel the report is for; choosing it sets <see cref="VesselId"/> and <see cref="VesselName"/>.
        /// </summary>
        public VesselLookupWrapper SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    VesselId = value?.VesselId;
                    VesselName = value?.VesselName;
                    RaisePropertyChanged(() => IsSelectedVesselInManagement);
                }
            }
        }

        /// <summary>
        /// True when a vessel is chosen and today lies within its management dates.
        /// </summary>
        public bool IsSelectedVesselInManagement => SelectedVessel != null
            && (!SelectedVessel.ManagementStartDate.HasValue || SelectedVessel.ManagementStartDate.Value.Date <= DateTime.Today)
            && (!SelectedVessel.ManagementEndDate.HasValue || SelectedVessel.ManagementEndDate.Value.Date >= DateTime.Today);

        /// <summary>
        /// Run when the report's dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action ExternalChanges { get; set; }

        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            ExternalChanges?.Invoke();
        }
        #endregion
    }
}
