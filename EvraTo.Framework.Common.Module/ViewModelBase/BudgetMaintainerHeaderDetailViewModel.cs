/*
 * Wraps one BudgetMaintainerHeaderDetail entity for a budget maintainer screen. Most properties
 * are read from and written to the entity, but CloneFromYear, RankCategoryId and the GetDetails
 * callback are kept in this view model only. Entity-backed setters ignore writes when no entity is
 * attached or the value is unchanged. Otherwise they write the entity, raise the change
 * notification and call AddConditionalIsDirty. EffectiveFrom adds one step: after a real change it
 * runs GetDetails, so the owner of the screen must assign GetDetails for a date change to load
 * anything.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget maintainer header detail, as its views show and edit it.
    /// </summary>
    public class BudgetMaintainerHeaderDetailViewModel : BaseEntityWrapper<BudgetMaintainerHeaderDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity: the base's third argument is false here, where the constructor
        /// below passes true for a new, empty entity.
        /// </summary>
        public BudgetMaintainerHeaderDetailViewModel(BudgetMaintainerHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BudgetMaintainerHeaderDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BudgetMaintainerHeaderDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Calls the base's parameterless constructor and sets no entity here. If Entity stays
        /// null, entity-backed getters return defaults and setters ignore every value.
        /// </summary>
        public BudgetMaintainerHeaderDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetMaintainerHeaderDetail.HeaderId"/>
        /// </summary>
        public string HeaderId
        {
            get { return Entity?.HeaderId; }
            set
            {
                // Writing HeaderId only changes the entity; nothing in this setter reloads data
                // for the new header.
                if (Entity != null && !Equals(Entity.HeaderId, value))
                {
                    Entity.HeaderId = value;
                    RaisePropertyChanged(() => HeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetMaintainerHeaderDetail.EffectiveFrom"/>
        /// </summary>
        public DateTime? EffectiveFrom
        {
            get { return Entity?.EffectiveFrom; }
            set
            {
                if (Entity != null && !Equals(Entity.EffectiveFrom, value))
                {
                    Entity.EffectiveFrom = value;
                    RaisePropertyChanged(() => EffectiveFrom);
                    AddConditionalIsDirty();
                    // Runs only after the entity write, the notification and the dirty call, so
                    // GetDetails reads the new date. It is skipped when the date is unchanged,
                    // when no entity is attached, or when GetDetails is null. For example, setting
                    // the same date twice loads only once.
                    GetDetails?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetMaintainerHeaderDetail.AuditLogEventType"/>
        /// </summary>
        public BudgetAuditLogEventType AuditLogEventType
        {
            // Not nullable: with no entity attached the getter gives the zero value of
            // BudgetAuditLogEventType.
            get { return Entity != null ? Entity.AuditLogEventType : default(BudgetAuditLogEventType); }
            set
            {
                if (Entity != null && !Equals(Entity.AuditLogEventType, value))
                {
                    Entity.AuditLogEventType = value;
                    RaisePropertyChanged(() => AuditLogEventType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetMaintainerHeaderDetail.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity?.Name; }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetMaintainerHeaderDetail.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // For a bool, Equals compares values, so setting IsActive to its current value
                // raises nothing and calls no dirty marking.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetMaintainerHeaderDetail.Description"/>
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
        /// <see cref="BudgetMaintainerHeaderDetail.IsCloning"/>
        /// </summary>
        public bool IsCloning
        {
            get { return Entity != null ? Entity.IsCloning : default(bool); }
            set
            {
                // IsCloning and CloneId are written independently; setting one does not set or
                // clear the other.
                if (Entity != null && !Equals(Entity.IsCloning, value))
                {
                    Entity.IsCloning = value;
                    RaisePropertyChanged(() => IsCloning);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetMaintainerHeaderDetail.CloneId"/>
        /// </summary>
        public string CloneId
        {
            get { return Entity?.CloneId; }
            set
            {
                if (Entity != null && !Equals(Entity.CloneId, value))
                {
                    Entity.CloneId = value;
                    RaisePropertyChanged(() => CloneId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetMaintainerHeaderDetail.WageScaleTypeID"/>
        /// </summary>
        public string WageScaleTypeID
        {
            get { return Entity?.WageScaleTypeID; }
            set
            {
                // Stored as given; like the other ids here it is a plain string, with no lookup in
                // this setter.
                if (Entity != null && !Equals(Entity.WageScaleTypeID, value))
                {
                    Entity.WageScaleTypeID = value;
                    RaisePropertyChanged(() => WageScaleTypeID);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// A DateTime? held in this view model, not on the entity, so changing it goes through Set
        /// and never calls AddConditionalIsDirty or GetDetails.
        /// </summary>
        private DateTime? _cloneFromYear;
        /// <summary>
        /// The year picked to clone from.
        /// </summary>
        public DateTime? CloneFromYear
        {
            get { return _cloneFromYear; }
            set { Set(() => CloneFromYear, ref _cloneFromYear, value); }
        }

        /// <summary>
        /// Only the id is kept here, while RankCategoryDescription below lives on the entity;
        /// setting one does not change the other.
        /// </summary>
        private string _rankCategoryId;
        /// <summary>
        /// The rank category the grid is refreshed for.
        /// </summary>
        public string RankCategoryId
        {
            get { return _rankCategoryId; }
            set { Set(() => RankCategoryId, ref _rankCategoryId, value); }
        }

        /// <summary>
        /// <see cref="BudgetMaintainerHeaderDetail.RankCategoryDescription"/>
        /// </summary>
        public string RankCategoryDescription
        {
            // Uses the longer Entity != null form but behaves like the Entity?. getters: it
            // returns null when no entity is attached.
            get { return Entity != null ? Entity.RankCategoryDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankCategoryDescription, value))
                {
                    Entity.RankCategoryDescription = value;
                    RaisePropertyChanged(() => RankCategoryDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Run when the effective from date changes, to load what the chosen year already holds.
        /// </summary>
        public Action GetDetails { get; set; }
        #endregion
    }
}
