/*
 * Wraps a CrewBenefitsDetail entity as a bindable view model and exposes each entity field as a
 * property that reads from and writes to the wrapped entity. Getters return null, false or 0 when
 * no entity is present. Setters do nothing at all in that case; otherwise they write only when the
 * value differs and then call AddConditionalIsDirty. Every constructor except the parameterless
 * one runs OnInitialised after the base constructor, which registers the StartDate and CrewId
 * validation rules with the base class.
 */
namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Model.Crew;
    
    
    /// <summary>
    /// ViewModel associated to CrewBenefitsDetail Entity.
    /// </summary>
    public class CrewBenefitsDetailViewModel : BaseEntityWrapper<CrewBenefitsDetail>
    {
        #region Properties
        /// <summary>
        /// Each rule is a closure passed to AddPropertyValidation that returns an error message
        /// when the value is invalid and null when it is valid. Because the closures read the
        /// properties when they run, they see the entity's current values. When no entity is
        /// wrapped, both getters return null, so both rules report an error.
        /// </summary>
        private void AddPropertyValidations()
        {
            // Only a missing date fails. Any non-null date passes, and nothing here compares
            // StartDate with EndDate.
            AddPropertyValidation(() => StartDate, () =>
                {
                    if (!this.StartDate.HasValue) return "Benefit start date cannot be blank";
                    return null;
                });
            // Only a null CrewId is rejected; any non-null string passes this rule, whatever its
            // content.
            AddPropertyValidation(() => CrewId, () =>
                {
                    if (this.CrewId == null) return "Please select crew to add benefits";
                    return null;
                });
        }

        /// <summary>
        /// The property shows the pattern every property below repeats. The getter falls back to a
        /// default when Entity is null. The setter changes the entity only when the value differs,
        /// marks the model dirty through the base, and then raises the change notification.
        /// </summary>
        public String CrewId
        {
            get
            {
                return this.Entity == null? null : this.Entity.CrewId;
            }
            set
            {
                // With no entity the assignment is dropped silently and no notification is raised,
                // so a bound view keeps showing the getter's default.
                if (this.Entity != null)
                {
                    // Object.Equals accepts null on either side, so null to null counts as
                    // unchanged and null to a value counts as changed. Assigning the value the
                    // entity already holds therefore leaves the dirty state alone.
                    if (!Object.Equals(this.Entity.CrewId, value))
                    {
                        this.Entity.CrewId = value;
                        AddConditionalIsDirty();
                    }
                    // The notification sits outside the equality check, so it fires even for an
                    // unchanged value, and bound controls refresh on every assignment.
                    RaisePropertyChanged(() => CrewId);
                }
            }
        }

        public String BenefitId
        {
            get
            {
                return this.Entity == null? null : this.Entity.BenefitId;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.BenefitId, value))
                    {
                        this.Entity.BenefitId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BenefitId);
                }
            }
        }

        public String BenefitName
        {
            get
            {
                return this.Entity == null? null : this.Entity.BenefitName;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.BenefitName, value))
                    {
                        this.Entity.BenefitName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BenefitName);
                }
            }
        }

        public String BenefitNumber
        {
            get
            {
                return this.Entity == null? null : this.Entity.BenefitNumber;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.BenefitNumber, value))
                    {
                        this.Entity.BenefitNumber = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BenefitNumber);
                }
            }
        }

        /// <summary>
        /// Nullable DateTime values are boxed for Object.Equals. Two nulls compare equal, and two
        /// equal DateTime values compare equal, so re-entering the same date does not mark the
        /// model dirty.
        /// </summary>
        public System.Nullable<System.DateTime> StartDate
        {
            get
            {
                // The cast gives the conditional expression the nullable type; without it the null
                // branch and the DateTime? branch would have no common type.
                return this.Entity == null? (System.Nullable<System.DateTime>)null  : this.Entity.StartDate;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.StartDate, value))
                    {
                        this.Entity.StartDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => StartDate);
                }
            }
        }

        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                // Like StartDate, EndDate is simply stored as entered; no rule here checks it or
                // relates it to StartDate.
                return this.Entity == null? (System.Nullable<System.DateTime>)null  : this.Entity.EndDate;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.EndDate, value))
                    {
                        this.Entity.EndDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => EndDate);
                }
            }
        }

        public String UpdatedBy
        {
            get
            {
                return this.Entity == null? null : this.Entity.UpdatedBy;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.UpdatedBy, value))
                    {
                        this.Entity.UpdatedBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => UpdatedBy);
                }
            }
        }

        public System.Nullable<System.DateTime> UpdatedOn
        {
            get
            {
                return this.Entity == null? (System.Nullable<System.DateTime>)null  : this.Entity.UpdatedOn;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.UpdatedOn, value))
                    {
                        this.Entity.UpdatedOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => UpdatedOn);
                }
            }
        }

        public String CreatedBy
        {
            get
            {
                return this.Entity == null? null : this.Entity.CreatedBy;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.CreatedBy, value))
                    {
                        this.Entity.CreatedBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CreatedBy);
                }
            }
        }

        public System.Nullable<System.DateTime> CreatedOn
        {
            get
            {
                return this.Entity == null? (System.Nullable<System.DateTime>)null  : this.Entity.CreatedOn;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.CreatedOn, value))
                    {
                        this.Entity.CreatedOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CreatedOn);
                }
            }
        }

        /// <summary>
        /// With no entity this returns false, so a bound control cannot tell a missing entity apart
        /// from an inactive record.
        /// </summary>
        public Boolean IsActive
        {
            get
            {
                return this.Entity == null? false : this.Entity.IsActive;
            }
            set
            {
                if (this.Entity != null)
                {
                    // Both booleans are boxed and compared by value, so setting true on a record
                    // that is already true skips AddConditionalIsDirty but still notifies.
                    if (!Object.Equals(this.Entity.IsActive, value))
                    {
                        this.Entity.IsActive = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsActive);
                }
            }
        }

        public String Notes
        {
            get
            {
                return this.Entity == null? null : this.Entity.Notes;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.Notes, value))
                    {
                        this.Entity.Notes = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Notes);
                }
            }
        }

        /// <summary>
        /// Returns 0 when no entity is wrapped, and 0 is also what an entity with an unset id would
        /// hold.
        /// </summary>
        public Int32 BenefitTypeId
        {
            get
            {
                return this.Entity == null? 0 : this.Entity.BenefitTypeId;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.BenefitTypeId, value))
                    {
                        this.Entity.BenefitTypeId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BenefitTypeId);
                }
            }
        }

        /// <summary>
        /// The setter is public, so a caller can overwrite the count directly, and that assignment
        /// marks the model dirty like any field edit.
        /// </summary>
        public Int32 AttachmentCount
        {
            get
            {
                return this.Entity == null? 0 : this.Entity.AttachmentCount;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.AttachmentCount, value))
                    {
                        this.Entity.AttachmentCount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttachmentCount);
                }
            }
        }

        /// <summary>
        /// Falls back to false without an entity, the same as IsActive.
        /// </summary>
        public Boolean IsCancelled
        {
            get
            {
                return this.Entity == null? false : this.Entity.IsCancelled;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.IsCancelled, value))
                    {
                        this.Entity.IsCancelled = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsCancelled);
                }
            }
        }

        public String UserDisplayName
        {
            get
            {
                return this.Entity == null? null : this.Entity.UserDisplayName;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.UserDisplayName, value))
                    {
                        this.Entity.UserDisplayName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => UserDisplayName);
                }
            }
        }

        /// <summary>
        /// List&lt;Int32&gt; does not override Equals, so Object.Equals compares references here.
        /// Assigning a new list with the same contents still marks the model dirty. Adding to or
        /// removing from the returned list changes the entity in place without passing through this
        /// setter, so it neither marks dirty nor raises a notification.
        /// </summary>
        public List<Int32> BenefitTypeIds
        {
            get
            {
                // The getter returns the entity's own list instance, not a copy, so callers share
                // it with the entity.
                return this.Entity == null? null : this.Entity.BenefitTypeIds;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.BenefitTypeIds, value))
                    {
                        this.Entity.BenefitTypeIds = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BenefitTypeIds);
                }
            }
        }
        #endregion



        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="CrewBenefitsDetailViewModel"/> class.
        /// </summary>
        /// <param name="entity">
        /// The Model Entity wrapped in this ViewModel.
        /// </param>
        /// <param name="context">
        /// The <see cref="INavigationContext"/> to use for navigation from this instance.
        /// </param>
        public CrewBenefitsDetailViewModel(CrewBenefitsDetail entity, 
                INavigationContext context)
            : this(entity, context, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="CrewBenefitsDetailViewModel"/> class.
        /// </summary>
        /// <param name="entity">
        /// The Model Entity wrapped in this ViewModel.
        /// </param>
        /// <param name="context">
        /// The <see cref="INavigationContext"/> to use for navigation from this instance.
        /// </param>
        /// <param name="isStartMarkingDirty">
        /// If set to false will not StartChangeTracking.
        /// </param>
        public CrewBenefitsDetailViewModel(CrewBenefitsDetail entity,
                INavigationContext context,
                bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, 
                    true /*isReadOnlyMode*/)
        {
            // OnInitialised runs after the base constructor has stored the entity, so the
            // validation closures are registered against a fully constructed instance. The
            // wrapped-entity path passes false and the new-entity path passes true as the third
            // base argument; both pass true for isReadOnlyMode.
            this.OnInitialised();
        }

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="CrewBenefitsDetailViewModel"/> class.
        /// A new(Dummy) Entity is instantiated and wrapped in this ViewModel.
        /// </summary>
        /// <param name="context">
        /// The <see cref="INavigationContext"/> to use for navigation from this instance.
        /// </param>
        public CrewBenefitsDetailViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="CrewBenefitsDetailViewModel"/> class.
        /// A new(Dummy) Entity is instantiated and wrapped in this ViewModel.
        /// </summary>
        /// <param name="context">
        /// The <see cref="INavigationContext"/> to use for navigation from this instance.
        /// </param>
        /// <param name="isStartMarkingDirty">
        /// If set to false will not StartChangeTracking.
        /// </param>
        public CrewBenefitsDetailViewModel(INavigationContext context,
                bool isStartMarkingDirty)
            : base(new CrewBenefitsDetail(), context, true,
                    isStartMarkingDirty, true /*isReadOnlyMode*/)
        {
            // This path wraps a freshly created CrewBenefitsDetail instead of a caller's entity,
            // but it registers the same validations. Both chained single-argument constructors
            // arrive here with isStartMarkingDirty set to true.
            this.OnInitialised();
        }

        /// <summary>
        /// Dummy constructor needed for Telerik Data Entry Form preview in designer.
        /// </summary>
        public CrewBenefitsDetailViewModel() 
            : base()
        {
            // Needs to have no args
            
    
        }

        /// <summary>
        /// This is the single setup hook reached by all four constructors that take a navigation
        /// context. Setup added here applies to both the wrapped-entity path and the new-entity
        /// path, but not to the parameterless constructor, which registers no validations.
        /// </summary>
        private void OnInitialised()
        {
            AddPropertyValidations();
        }
    }
}
