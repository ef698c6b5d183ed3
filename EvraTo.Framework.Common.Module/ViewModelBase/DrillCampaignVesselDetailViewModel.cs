using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A drill campaign vessel detail, as its views show and edit it.
    /// </summary>
    public class DrillCampaignVesselDetailViewModel : BaseEntityWrapper<DrillCampaignVesselDetail>
    {
        #region Events

        /// <summary>
        /// Raised when the drill's category changes.
        /// </summary>
        public event EventHandler CategoryChanged;

        /// <summary>
        /// Raised when the interval value changes.
        /// </summary>
        public event EventHandler VdcIntervalValueChanged;

        /// <summary>
        /// Raised when the interval type changes.
        /// </summary>
        public event EventHandler PjiIntervalTypeChanged;

        /// <summary>
        /// Asked for the label of a group id (the page that holds the group lookups answers it).
        /// </summary>
        public event Func<string, string> GroupLabelRequested;

        #endregion

        #region Constructors

        public DrillCampaignVesselDetailViewModel(DrillCampaignVesselDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public DrillCampaignVesselDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DrillCampaignVesselDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.DcdId"/>
        /// </summary>
        public string DcdId
        {
            get { return Entity?.DcdId; }
            set
            {
                if (Entity != null && !Equals(Entity.DcdId, value))
                {
                    Entity.DcdId = value;
                    RaisePropertyChanged(() => DcdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.DclIdCategory"/>
        /// </summary>
        public string DclIdCategory
        {
            get { return Entity?.DclIdCategory; }
            set
            {
                if (Entity != null && !Equals(Entity.DclIdCategory, value))
                {
                    Entity.DclIdCategory = value;
                    RaisePropertyChanged(() => DclIdCategory);
                    AddConditionalIsDirty();
                    CategoryChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.VdcId"/>
        /// </summary>
        public string VdcId
        {
            get { return Entity?.VdcId; }
            set
            {
                if (Entity != null && !Equals(Entity.VdcId, value))
                {
                    Entity.VdcId = value;
                    RaisePropertyChanged(() => VdcId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.DclIDGroup"/>
        /// </summary>
        public string DclIDGroup
        {
            get { return Entity?.DclIDGroup; }
            set
            {
                if (Entity != null && !Equals(Entity.DclIDGroup, value))
                {
                    Entity.DclIDGroup = value;
                    RaisePropertyChanged(() => DclIDGroup);
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => GroupLabel);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.VdcIntervalValue"/>
        /// </summary>
        public int? VdcIntervalValue
        {
            get { return Entity?.VdcIntervalValue; }
            set
            {
                if (Entity != null && !Equals(Entity.VdcIntervalValue, value))
                {
                    Entity.VdcIntervalValue = value;
                    RaisePropertyChanged(() => VdcIntervalValue);
                    AddConditionalIsDirty();
                    VdcIntervalValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.PjiIntervalType"/>
        /// </summary>
        public string PjiIntervalType
        {
            get { return Entity?.PjiIntervalType; }
            set
            {
                if (Entity != null && !Equals(Entity.PjiIntervalType, value))
                {
                    Entity.PjiIntervalType = value;
                    RaisePropertyChanged(() => PjiIntervalType);
                    AddConditionalIsDirty();
                    PjiIntervalTypeChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.RnkIDResponsibility"/>
        /// </summary>
        public string RnkIDResponsibility
        {
            get { return Entity?.RnkIDResponsibility; }
            set
            {
                if (Entity != null && !Equals(Entity.RnkIDResponsibility, value))
                {
                    Entity.RnkIDResponsibility = value;
                    RaisePropertyChanged(() => RnkIDResponsibility);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.DclIdType"/>
        /// </summary>
        public string DclIdType
        {
            get { return Entity?.DclIdType; }
            set
            {
                if (Entity != null && !Equals(Entity.DclIdType, value))
                {
                    Entity.DclIdType = value;
                    RaisePropertyChanged(() => DclIdType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.CategoryName"/>
        /// </summary>
        public string CategoryName
        {
            get { return Entity?.CategoryName; }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryName, value))
                {
                    Entity.CategoryName = value;
                    RaisePropertyChanged(() => CategoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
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

        private string _vesselName;

        /// <summary>
        /// The name of the vessel the drill is for, as the page that opens it gives it.
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// The label of the drill's group, which the pages keep as its category (<see cref="DclIdCategory"/>), as the page answers <see cref="GroupLabelRequested"/>.
        /// </summary>
        public string GroupLabel
        {
            get { return GroupLabelRequested?.Invoke(DclIdCategory); }
        }

        private bool _isInChangeResponsibilityMode;

        /// <summary>
        /// The drill is opened only to change its responsibility.
        /// </summary>
        public bool IsInChangeResponsibilityMode
        {
            get { return _isInChangeResponsibilityMode; }
            set { Set(() => IsInChangeResponsibilityMode, ref _isInChangeResponsibilityMode, value); }
        }

        private bool _canModifyAllDetails;

        /// <summary>
        /// Every detail of the drill may be changed: set by the page that opens it for a drill of the vessel's own
        /// (no maintainer drill behind it) that is not done yet.
        /// </summary>
        public bool CanModifyAllDetails
        {
            get { return _canModifyAllDetails; }
            set { Set(() => CanModifyAllDetails, ref _canModifyAllDetails, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Saves the vessel's drill or campaign and takes back the stored record.
        /// </summary>
        protected override Task<UpdateResponse<DrillCampaignVesselDetail>> ExecuteSave(DrillCampaignVesselDetail entity, CancellationToken token)
        {
            return VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.AddEditDrillCampaignDetail(entity, true, token);
        }

        #endregion
    }
}
