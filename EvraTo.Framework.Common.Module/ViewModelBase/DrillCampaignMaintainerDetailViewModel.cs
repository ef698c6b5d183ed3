/*
 * Wraps one DrillCampaignMaintainerDetail entity so views can bind to and edit its fields, with
 * each wrapper property reading straight through to the entity field of the same name. Every
 * setter follows one order: it skips when there is no entity or the value is unchanged, writes the
 * entity, raises the property's change notification, and then calls the base's
 * AddConditionalIsDirty. With no entity, getters return null or the type's default, and setters
 * drop the value without notifying. IsCampaign is derived from Category alone, so a null Category
 * gives false, because the lifted comparison with Campaign fails.
 */
using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A drill campaign of the drill campaign maintainer.
    /// </summary>
    public class DrillCampaignMaintainerDetailViewModel : BaseEntityWrapper<DrillCampaignMaintainerDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third argument, where the
        /// new-record constructor passes true along with a fresh entity; the dirty-marking and
        /// delete-confirmation flags pass through unchanged.
        /// </summary>
        public DrillCampaignMaintainerDetailViewModel(DrillCampaignMaintainerDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public DrillCampaignMaintainerDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DrillCampaignMaintainerDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves the entity to the base's parameterless constructor; if no entity is set, every
        /// accessor below takes its null-entity path instead of throwing.
        /// </summary>
        public DrillCampaignMaintainerDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.DcdId"/>
        /// </summary>
        public string DcdId
        {
            // With no entity this yields null rather than throwing, so a bound field simply shows
            // empty.
            get { return Entity?.DcdId; }
            set
            {
                // The static Equals compares string contents, and null differs from an empty
                // string, so clearing a field from null to "" still counts as a change and marks
                // the record, while setting the same text again does nothing.
                if (Entity != null && !Equals(Entity.DcdId, value))
                {
                    // The entity is written before notifying, so listeners that read DcdId during
                    // the change event already get the new value.
                    Entity.DcdId = value;
                    RaisePropertyChanged(() => DcdId);
                    // Runs only after a real change, so unchanged assignments coming back from
                    // bindings never reach the dirty marking.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.Description"/>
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
        /// <see cref="DrillCampaignMaintainerDetail.Category"/>
        /// </summary>
        public DrillCampaignCategory? Category
        {
            // Category is nullable, so a missing entity and an entity without a category both read
            // as null.
            get { return Entity?.Category; }
            set
            {
                // Both sides are boxed: an enum value equals only the same enum member, and null
                // equals only null, so moving from null to any category raises the change.
                if (Entity != null && !Equals(Entity.Category, value))
                {
                    Entity.Category = value;
                    RaisePropertyChanged(() => Category);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.Title"/>
        /// </summary>
        public string Title
        {
            get { return Entity?.Title; }
            set
            {
                if (Entity != null && !Equals(Entity.Title, value))
                {
                    Entity.Title = value;
                    RaisePropertyChanged(() => Title);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.RecommendedInterval"/>
        /// </summary>
        public string RecommendedInterval
        {
            get { return Entity?.RecommendedInterval; }
            set
            {
                if (Entity != null && !Equals(Entity.RecommendedInterval, value))
                {
                    Entity.RecommendedInterval = value;
                    RaisePropertyChanged(() => RecommendedInterval);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.RefNo"/>
        /// </summary>
        public string RefNo
        {
            get { return Entity?.RefNo; }
            set
            {
                if (Entity != null && !Equals(Entity.RefNo, value))
                {
                    Entity.RefNo = value;
                    RaisePropertyChanged(() => RefNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.GroupName"/>
        /// </summary>
        public string GroupName
        {
            get { return Entity?.GroupName; }
            set
            {
                if (Entity != null && !Equals(Entity.GroupName, value))
                {
                    Entity.GroupName = value;
                    RaisePropertyChanged(() => GroupName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.UpdatedOn"/>
        /// </summary>
        public DateTime UpdatedOn
        {
            // Returns default(DateTime), which is DateTime.MinValue, when there is no entity,
            // since a non-nullable DateTime cannot be null.
            get { return Entity != null ? Entity.UpdatedOn : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind is treated as unchanged and raises nothing.
                if (Entity != null && !Equals(Entity.UpdatedOn, value))
                {
                    Entity.UpdatedOn = value;
                    RaisePropertyChanged(() => UpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.UpdatedBy"/>
        /// </summary>
        public string UpdatedBy
        {
            get { return Entity?.UpdatedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedBy, value))
                {
                    Entity.UpdatedBy = value;
                    RaisePropertyChanged(() => UpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.IsCritical"/>
        /// </summary>
        public bool IsCritical
        {
            // Without an entity the flag reads false, which callers cannot tell apart from an
            // entity that is not critical.
            get { return Entity != null ? Entity.IsCritical : default(bool); }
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
        /// <see cref="DrillCampaignMaintainerDetail.StatusId"/>
        /// </summary>
        public string StatusId
        {
            // default(string) is null, so this behaves the same as the null-conditional getters
            // above.
            get { return Entity != null ? Entity.StatusId : default(string); }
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
        /// <see cref="DrillCampaignMaintainerDetail.TypeId"/>
        /// </summary>
        public string TypeId
        {
            get { return Entity != null ? Entity.TypeId : default(string); }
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
        /// <see cref="DrillCampaignMaintainerDetail.DueDate"/>
        /// </summary>
        public DateTime? DueDate
        {
            // DueDate stays nullable, so a missing entity and a record without a due date both
            // read as null.
            get { return Entity != null ? Entity.DueDate : default(DateTime?); }
            set
            {
                // As with UpdatedOn, the comparison ignores the DateTime's Kind, and null against
                // any date counts as a change.
                if (Entity != null && !Equals(Entity.DueDate, value))
                {
                    Entity.DueDate = value;
                    RaisePropertyChanged(() => DueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.IntervalValue"/>
        /// </summary>
        public int? IntervalValue
        {
            // Example: with IntervalValue 5, assigning 5 again finds the boxed values equal and
            // stops, while assigning null clears the value and marks the record.
            get { return Entity != null ? Entity.IntervalValue : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.IntervalValue, value))
                {
                    Entity.IntervalValue = value;
                    RaisePropertyChanged(() => IntervalValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.IntervalType"/>
        /// </summary>
        public string IntervalType
        {
            get { return Entity != null ? Entity.IntervalType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IntervalType, value))
                {
                    Entity.IntervalType = value;
                    RaisePropertyChanged(() => IntervalType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.IsStanding"/>
        /// </summary>
        public bool? IsStanding
        {
            get { return Entity != null ? Entity.IsStanding : default(bool?); }
            set
            {
                // Null, false and true are three distinct values here, so changing null to false
                // is a change and goes through the full notify-and-mark path.
                if (Entity != null && !Equals(Entity.IsStanding, value))
                {
                    Entity.IsStanding = value;
                    RaisePropertyChanged(() => IsStanding);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.CategoryName"/>
        /// </summary>
        public string CategoryName
        {
            get { return Entity != null ? Entity.CategoryName : default(string); }
            set
            {
                // CategoryName is stored apart from Category; setting one neither updates nor
                // notifies the other.
                if (Entity != null && !Equals(Entity.CategoryName, value))
                {
                    Entity.CategoryName = value;
                    RaisePropertyChanged(() => CategoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// True when the record is a campaign rather than a drill.
        /// </summary>
        public bool IsCampaign => Category == DrillCampaignCategory.Campaign;

        #endregion
    }
}
