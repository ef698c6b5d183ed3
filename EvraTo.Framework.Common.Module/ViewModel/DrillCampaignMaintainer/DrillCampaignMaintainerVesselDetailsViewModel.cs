using System;
using EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.DrillCampaignMaintainer
{
    /// <summary>
    /// A drill campaign maintainer vessel details, as its views show and edit it.
    /// </summary>
    public class DrillCampaignMaintainerVesselDetailsViewModel : BaseEntityWrapper<DrillCampaignMaintainerVesselDetails>
    {
        #region Constructors

        public DrillCampaignMaintainerVesselDetailsViewModel(DrillCampaignMaintainerVesselDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public DrillCampaignMaintainerVesselDetailsViewModel()
        {
        }

        /// <param name="dueDate">the campaign's due date, which the vessel's row takes.</param>
        public DrillCampaignMaintainerVesselDetailsViewModel(DrillCampaignMaintainerVesselDetails entity, INavigationContext navigationContext, DateTime? dueDate)
            : this(entity, navigationContext)
        {
            OldDueDate = entity?.DueDate;
            SetDueDate(dueDate);
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillCampaignMaintainerVesselDetails.ClientId"/>
        /// </summary>
        public string? ClientId
        {
            get { return Entity != null ? Entity.ClientId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.ClientId, value))
                {
                    Entity.ClientId = value;
                    RaisePropertyChanged(() => ClientId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerVesselDetails.Flag"/>
        /// </summary>
        public string? Flag
        {
            get { return Entity != null ? Entity.Flag : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.Flag, value))
                {
                    Entity.Flag = value;
                    RaisePropertyChanged(() => Flag);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerVesselDetails.FleetId"/>
        /// </summary>
        public string? FleetId
        {
            get { return Entity != null ? Entity.FleetId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.FleetId, value))
                {
                    Entity.FleetId = value;
                    RaisePropertyChanged(() => FleetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerVesselDetails.OfficeId"/>
        /// </summary>
        public string? OfficeId
        {
            get { return Entity != null ? Entity.OfficeId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.OfficeId, value))
                {
                    Entity.OfficeId = value;
                    RaisePropertyChanged(() => OfficeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerVesselDetails.VesGenTypeId"/>
        /// </summary>
        public string? VesGenTypeId
        {
            get { return Entity != null ? Entity.VesGenTypeId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesGenTypeId, value))
                {
                    Entity.VesGenTypeId = value;
                    RaisePropertyChanged(() => VesGenTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerVesselDetails.VesselId"/>
        /// </summary>
        public string? VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string?); }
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
        /// <see cref="DrillCampaignMaintainerVesselDetails.VesselName"/>
        /// </summary>
        public string? VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string?); }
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
        /// <see cref="DrillCampaignMaintainerVesselDetails.VesselType"/>
        /// </summary>
        public string? VesselType
        {
            get { return Entity != null ? Entity.VesselType : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselType, value))
                {
                    Entity.VesselType = value;
                    RaisePropertyChanged(() => VesselType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerVesselDetails.VtyId"/>
        /// </summary>
        public string? VtyId
        {
            get { return Entity != null ? Entity.VtyId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.VtyId, value))
                {
                    Entity.VtyId = value;
                    RaisePropertyChanged(() => VtyId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// <see cref="DrillCampaignMaintainerVesselDetails.DueDate"/>
        /// </summary>
        public DateTime? DueDate
        {
            get { return Entity != null ? Entity.DueDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.DueDate, value))
                {
                    Entity.DueDate = value;
                    RaisePropertyChanged(() => DueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        private string _dvfId;
        /// <summary>
        /// The id of the vessel's saved mapping to the drill or campaign; empty while unmapped.
        /// </summary>
        public string DvfId
        {
            get { return _dvfId; }
            set { Set(() => DvfId, ref _dvfId, value); }
        }

        /// <summary>
        /// Gives the vessel the campaign's due date.
        /// </summary>
        public void SetDueDate(DateTime? dueDate)
        {
            DueDate = dueDate;
        }

        private DateTime? _oldDueDate;
        /// <summary>
        /// The vessel's due date as the service gave it, before the campaign's was set.
        /// </summary>
        public DateTime? OldDueDate
        {
            get { return _oldDueDate; }
            set { Set(() => OldDueDate, ref _oldDueDate, value); }
        }

        private bool _isDueDateEditable = true;
        /// <summary>
        /// False when the vessel's due date is locked (a vessel ticked as loaded without validation).
        /// </summary>
        public bool IsDueDateEditable
        {
            get { return _isDueDateEditable; }
            set { Set(() => IsDueDateEditable, ref _isDueDateEditable, value); }
        }

        /// <summary>
        /// Run after the user changes the row.
        /// </summary>
        public Action RaiseExternalChanges;

        private bool? _isSelected;

        /// <summary>
        /// Raised when the user ticks or unticks the vessel.
        /// </summary>
        public event EventHandler IsSelectedChanged;

        /// <summary>
        /// The user's tick: it marks the row dirty and raises IsSelectedChanged.
        /// </summary>
        public new bool? IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    AddConditionalIsDirty();
                    IsSelectedChanged?.Invoke(this, EventArgs.Empty);
                    RaiseExternalChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// Ticks the row as loaded, without marking it dirty or raising IsSelectedChanged; a row
        /// ticked without validation keeps its due date locked.
        /// </summary>
        public void SetIsSelectedInternally(bool value, bool showValidationAfterSelected = true)
        {
            _isSelected = value;
            IsDueDateEditable = showValidationAfterSelected;
            RaisePropertyChanged(() => IsSelected);
            if (value && showValidationAfterSelected)
            {
                Validate();
            }
        }
        #endregion
    }
}
