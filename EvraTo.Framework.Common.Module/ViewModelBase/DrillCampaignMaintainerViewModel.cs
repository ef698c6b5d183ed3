using System;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A drill campaign of the drill campaign maintainer (category, group, interval, due date, responsible rank).
    /// </summary>
    public class DrillCampaignMaintainerViewModel : BaseEntityWrapper<DrillCampaignMaintainer>
    {
        #region Events

        /// <summary>
        /// Raised when the drill's category changes.
        /// </summary>
        public event EventHandler CategoryChanged;

        /// <summary>
        /// Asked for the label of a group id (the page that holds the group lookups answers it).
        /// </summary>
        public event Func<string, string> GroupLabelRequested;

        #endregion

        #region Constructors

        public DrillCampaignMaintainerViewModel(DrillCampaignMaintainer entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public DrillCampaignMaintainerViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DrillCampaignMaintainer(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillCampaignMaintainer.DcdId"/>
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
        /// <see cref="DrillCampaignMaintainer.RnkIdResponsibility"/>
        /// </summary>
        public string RnkIdResponsibility
        {
            get { return Entity?.RnkIdResponsibility; }
            set
            {
                if (Entity != null && !Equals(Entity.RnkIdResponsibility, value))
                {
                    Entity.RnkIdResponsibility = value;
                    RaisePropertyChanged(() => RnkIdResponsibility);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainer.IsStanding"/>
        /// </summary>
        public bool? IsStanding
        {
            get { return Entity?.IsStanding; }
            set
            {
                if (Entity != null && !Equals(Entity.IsStanding, value))
                {
                    Entity.IsStanding = value;
                    RaisePropertyChanged(() => IsStanding);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainer.IsCritical"/>
        /// </summary>
        public bool? IsCritical
        {
            get { return Entity?.IsCritical; }
            set
            {
                if (Entity != null && !Equals(Entity.IsCritical, value))
                {
                    Entity.IsCritical = value;
                    RaisePropertyChanged(() => IsCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainer.DclIdGroup"/>
        /// </summary>
        public string DclIdGroup
        {
            get { return Entity?.DclIdGroup; }
            set
            {
                if (Entity != null && !Equals(Entity.DclIdGroup, value))
                {
                    Entity.DclIdGroup = value;
                    RaisePropertyChanged(() => DclIdGroup);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainer.DueDate"/>
        /// </summary>
        public DateTime? DueDate
        {
            get { return Entity?.DueDate; }
            set
            {
                if (Entity != null && !Equals(Entity.DueDate, value))
                {
                    Entity.DueDate = value;
                    RaisePropertyChanged(() => DueDate);
                    AddConditionalIsDirty();
                    OnDueDateChange?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainer.PjiIdIntervaltype"/>
        /// </summary>
        public string PjiIdIntervaltype
        {
            get { return Entity?.PjiIdIntervaltype; }
            set
            {
                if (Entity != null && !Equals(Entity.PjiIdIntervaltype, value))
                {
                    Entity.PjiIdIntervaltype = value;
                    RaisePropertyChanged(() => PjiIdIntervaltype);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainer.DclIdCategory"/>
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
        /// <see cref="DrillCampaignMaintainer.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity?.StatusId; }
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
        /// <see cref="DrillCampaignMaintainer.TypeId"/>
        /// </summary>
        public string TypeId
        {
            get { return Entity?.TypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.TypeId, value))
                {
                    Entity.TypeId = value;
                    RaisePropertyChanged(() => TypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainer.RankName"/>
        /// </summary>
        public string RankName
        {
            get { return Entity?.RankName; }
            set
            {
                if (Entity != null && !Equals(Entity.RankName, value))
                {
                    Entity.RankName = value;
                    RaisePropertyChanged(() => RankName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainer.DcdrefNo"/>
        /// </summary>
        public int? DcdrefNo
        {
            get { return Entity?.DcdrefNo; }
            set
            {
                if (Entity != null && !Equals(Entity.DcdrefNo, value))
                {
                    Entity.DcdrefNo = value;
                    RaisePropertyChanged(() => DcdrefNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainer.DcdIntervalValue"/>
        /// </summary>
        public int? DcdIntervalValue
        {
            get { return Entity?.DcdIntervalValue; }
            set
            {
                if (Entity != null && !Equals(Entity.DcdIntervalValue, value))
                {
                    Entity.DcdIntervalValue = value;
                    RaisePropertyChanged(() => DcdIntervalValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainer.IsDefault"/>
        /// </summary>
        public bool? IsDefault
        {
            get { return Entity?.IsDefault; }
            set
            {
                if (Entity != null && !Equals(Entity.IsDefault, value))
                {
                    Entity.IsDefault = value;
                    RaisePropertyChanged(() => IsDefault);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainer.DcdCampaignRefNo"/>
        /// </summary>
        public string DcdCampaignRefNo
        {
            get { return Entity?.DcdCampaignRefNo; }
            set
            {
                if (Entity != null && !Equals(Entity.DcdCampaignRefNo, value))
                {
                    Entity.DcdCampaignRefNo = value;
                    RaisePropertyChanged(() => DcdCampaignRefNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainer.DcdTitle"/>
        /// </summary>
        public string DcdTitle
        {
            get { return Entity?.DcdTitle; }
            set
            {
                if (Entity != null && !Equals(Entity.DcdTitle, value))
                {
                    Entity.DcdTitle = value;
                    RaisePropertyChanged(() => DcdTitle);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainer.DcdDescription"/>
        /// </summary>
        public string DcdDescription
        {
            get { return Entity?.DcdDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.DcdDescription, value))
                {
                    Entity.DcdDescription = value;
                    RaisePropertyChanged(() => DcdDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        private Lookup _selectedIntervalType;

        /// <summary>
        /// The interval type picked from the lookup; it sets <see cref="PjiIdIntervaltype"/>.
        /// </summary>
        public Lookup SelectedIntervalType
        {
            get { return _selectedIntervalType; }
            set
            {
                if (Set(() => SelectedIntervalType, ref _selectedIntervalType, value))
                {
                    PjiIdIntervaltype = value?.Identifier;
                }
            }
        }

        /// <summary>
        /// The label of the drill's group, which the pages keep as its category (<see cref="DclIdCategory"/>), as the page answers <see cref="GroupLabelRequested"/>.
        /// </summary>
        public string GroupLabel
        {
            get { return GroupLabelRequested?.Invoke(DclIdCategory); }
        }

        /// <summary>
        /// Shows the group's label again, once the page can answer for it.
        /// </summary>
        public void UpdateLabel()
        {
            RaisePropertyChanged(() => GroupLabel);
        }


        private bool _isValidated;
        /// <summary>
        /// True once the validation rules are added.
        /// </summary>
        public bool IsValidated
        {
            get { return _isValidated; }
            set { Set(() => IsValidated, ref _isValidated, value); }
        }

        private bool _isDueDateMandatory;
        /// <summary>
        /// True when the due date must be given.
        /// </summary>
        public bool IsDueDateMandatory
        {
            get { return _isDueDateMandatory; }
            set { Set(() => IsDueDateMandatory, ref _isDueDateMandatory, value); }
        }

        private bool _isActivateMode;
        /// <summary>
        /// True while the drill or campaign is opened to be activated.
        /// </summary>
        public bool IsActivateMode
        {
            get { return _isActivateMode; }
            set { Set(() => IsActivateMode, ref _isActivateMode, value); }
        }

        private bool _isCampaignOverdue;
        /// <summary>
        /// True when the campaign's due date has passed.
        /// </summary>
        public bool IsCampaignOverdue
        {
            get { return _isCampaignOverdue; }
            set { Set(() => IsCampaignOverdue, ref _isCampaignOverdue, value); }
        }

        private bool _isMappingNotEmpty;
        /// <summary>
        /// True once at least one vessel is mapped.
        /// </summary>
        public bool IsMappingNotEmpty
        {
            get { return _isMappingNotEmpty; }
            set { Set(() => IsMappingNotEmpty, ref _isMappingNotEmpty, value); }
        }

        /// <summary>
        /// The details tabs' check: given the wrapper's own result, returns whether the tabs are valid too.
        /// </summary>
        public Func<bool, bool> ValidateDrillCampaign;

        /// <summary>
        /// The vessel mapping tab's check: given the result so far, returns whether the mapping is valid too.
        /// </summary>
        public Func<bool, bool> ValidateVesselMapping;

        /// <summary>
        /// Run when the due date changes (the vessel mapping tab passes it to its vessels).
        /// </summary>
        public Action OnDueDateChange;

        /// <summary>
        /// Validates the wrapper, then hands the result to the tabs' checks.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = base.Validate();
            if (ValidateDrillCampaign != null)
            {
                isValid = ValidateDrillCampaign(isValid);
            }
            if (ValidateVesselMapping != null)
            {
                isValid = ValidateVesselMapping(isValid);
            }
            return isValid;
        }
        #endregion
    }
}
