/*
 * Wraps one budget template hierarchy entity for binding. Each scalar property reads through to
 * the entity and writes back to it, and returns the type's default when no entity is held. A
 * setter that gets a different value stores it on the entity, raises that property's change notice
 * and then calls AddConditionalIsDirty, in that order; an equal value does nothing. Child nodes
 * are wrapped in this same type the first time they are read, so a tree becomes view models one
 * level at a time as each node's children are asked for.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget template hierarchy, as its views show and edit it.
    /// </summary>
    public class BudgetTemplateHierarchyViewModel : BaseEntityWrapper<BudgetTemplateHierarchy>
    {
        #region Constructors

        /// <summary>
        /// Every instance built here passes false as the base's third argument, and
        /// isStartMarkingDirty and showDeleteConfirmation go through unchanged. Children built by
        /// ChildBudgetTemplateHierarchy use false for isStartMarkingDirty.
        /// </summary>
        public BudgetTemplateHierarchyViewModel(BudgetTemplateHierarchy entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// No entity is given here, so while Entity is null the getters below return defaults and
        /// the guarded setters ignore writes.
        /// </summary>
        public BudgetTemplateHierarchyViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetTemplateHierarchy.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            // The null check keeps a wrapper with no entity bindable: AccountCode reads as null
            // instead of throwing.
            get { return Entity != null ? Entity.AccountCode : default(string); }
            set
            {
                // Comparing first means that binding the same value again neither raises a notice
                // nor calls AddConditionalIsDirty. With no entity the write is dropped and the
                // value is not kept anywhere.
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    // The notice is raised only after the entity holds the new value, so a
                    // listener that reads AccountCode in response sees the update.
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Cache for the wrapped children. It stays null until the getter finds a non-null entity
        /// list or the setter assigns a collection.
        /// </summary>
        private SpecialisedObservableCollection<BudgetTemplateHierarchyViewModel> _childBudgetTemplateHierarchy;

        /// <summary>
        /// The children of <see cref="BudgetTemplateHierarchy.ChildBudgetTemplateHierarchy"/>, wrapped.
        /// </summary>
        public SpecialisedObservableCollection<BudgetTemplateHierarchyViewModel> ChildBudgetTemplateHierarchy
        {
            get
            {
                // The collection is built once, and later reads return the same instance, so a
                // list swapped on the entity directly is not picked up. If the entity's list is
                // null, the getter returns null and tries again on the next read.
                if (_childBudgetTemplateHierarchy == null && Entity != null && Entity.ChildBudgetTemplateHierarchy != null)
                {
                    // Each child is wrapped with isStartMarkingDirty false. Because the child is
                    // this same type, its own children are only wrapped when its getter is read.
                    _childBudgetTemplateHierarchy = new SpecialisedObservableCollection<BudgetTemplateHierarchyViewModel>(Entity.ChildBudgetTemplateHierarchy.Select(x => new BudgetTemplateHierarchyViewModel(x, NavigationContext, false)));
                }

                return _childBudgetTemplateHierarchy;
            }
            set
            {
                // Unlike the scalar setters there is no equality check, so assigning even the same
                // collection raises the notice and calls AddConditionalIsDirty. The field is
                // stored even when Entity is null.
                _childBudgetTemplateHierarchy = value;
                if (Entity != null)
                {
                    // The entity gets a new List that ToList builds from the wrappers' entities at
                    // this moment, not the collection itself. A null value clears the entity's
                    // list, and the getter then returns null.
                    Entity.ChildBudgetTemplateHierarchy = value?.Select(x => x.Entity).ToList();
                }

                RaisePropertyChanged(() => ChildBudgetTemplateHierarchy);
                AddConditionalIsDirty();
            }
        }

        /// <summary>
        /// <see cref="BudgetTemplateHierarchy.CtsCode"/>
        /// </summary>
        public CostSplitupCode? CtsCode
        {
            // A missing entity and an entity with no code both read as null, so a binding cannot
            // tell the two apart.
            get { return Entity != null ? Entity.CtsCode : default(CostSplitupCode?); }
            set
            {
                // Nullable enum values compare by value, so null over null, or the same code
                // twice, is a no-op.
                if (Entity != null && !Equals(Entity.CtsCode, value))
                {
                    Entity.CtsCode = value;
                    RaisePropertyChanged(() => CtsCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetTemplateHierarchy.CtsGroupShortCode"/>
        /// </summary>
        public CtsGroupingShortCode? CtsGroupShortCode
        {
            get { return Entity != null ? Entity.CtsGroupShortCode : default(CtsGroupingShortCode?); }
            set
            {
                if (Entity != null && !Equals(Entity.CtsGroupShortCode, value))
                {
                    Entity.CtsGroupShortCode = value;
                    RaisePropertyChanged(() => CtsGroupShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetTemplateHierarchy.IsExistInBudgetCrewCost"/>
        /// </summary>
        public bool IsExistInBudgetCrewCost
        {
            // With no entity this reads false, the same as an entity whose flag is unset.
            get { return Entity != null ? Entity.IsExistInBudgetCrewCost : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsExistInBudgetCrewCost, value))
                {
                    Entity.IsExistInBudgetCrewCost = value;
                    RaisePropertyChanged(() => IsExistInBudgetCrewCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetTemplateHierarchy.IsExistInBudgetOtherCrewCost"/>
        /// </summary>
        public bool IsExistInBudgetOtherCrewCost
        {
            get { return Entity != null ? Entity.IsExistInBudgetOtherCrewCost : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsExistInBudgetOtherCrewCost, value))
                {
                    Entity.IsExistInBudgetOtherCrewCost = value;
                    RaisePropertyChanged(() => IsExistInBudgetOtherCrewCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetTemplateHierarchy.IsNationalityApplicable"/>
        /// </summary>
        public bool IsNationalityApplicable
        {
            get { return Entity != null ? Entity.IsNationalityApplicable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsNationalityApplicable, value))
                {
                    Entity.IsNationalityApplicable = value;
                    RaisePropertyChanged(() => IsNationalityApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetTemplateHierarchy.IsPosting"/>
        /// </summary>
        public bool IsPosting
        {
            get { return Entity != null ? Entity.IsPosting : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPosting, value))
                {
                    Entity.IsPosting = value;
                    RaisePropertyChanged(() => IsPosting);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetTemplateHierarchy.IsSplitUpApplicableForCba"/>
        /// </summary>
        public bool IsSplitUpApplicableForCba
        {
            get { return Entity != null ? Entity.IsSplitUpApplicableForCba : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSplitUpApplicableForCba, value))
                {
                    Entity.IsSplitUpApplicableForCba = value;
                    RaisePropertyChanged(() => IsSplitUpApplicableForCba);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetTemplateHierarchy.IsTemplateIncluded"/>
        /// </summary>
        public bool IsTemplateIncluded
        {
            get { return Entity != null ? Entity.IsTemplateIncluded : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsTemplateIncluded, value))
                {
                    Entity.IsTemplateIncluded = value;
                    RaisePropertyChanged(() => IsTemplateIncluded);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetTemplateHierarchy.ParentTemplateId"/>
        /// </summary>
        public string ParentTemplateId
        {
            // Setting this does not move the node into or out of any parent's
            // ChildBudgetTemplateHierarchy; the two are kept separately.
            get { return Entity != null ? Entity.ParentTemplateId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParentTemplateId, value))
                {
                    Entity.ParentTemplateId = value;
                    RaisePropertyChanged(() => ParentTemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetTemplateHierarchy.SequenceNumber"/>
        /// </summary>
        public decimal SequenceNumber
        {
            // With no entity this reads 0.
            get { return Entity != null ? Entity.SequenceNumber : default(decimal); }
            set
            {
                // The decimals compare as numbers, not by scale. With 1.0 held, setting 1.00
                // counts as equal, so the entity keeps 1.0 and nothing is raised.
                if (Entity != null && !Equals(Entity.SequenceNumber, value))
                {
                    Entity.SequenceNumber = value;
                    RaisePropertyChanged(() => SequenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetTemplateHierarchy.TemplateDescription"/>
        /// </summary>
        public string TemplateDescription
        {
            get { return Entity != null ? Entity.TemplateDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TemplateDescription, value))
                {
                    Entity.TemplateDescription = value;
                    RaisePropertyChanged(() => TemplateDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetTemplateHierarchy.TemplateId"/>
        /// </summary>
        public string TemplateId
        {
            get { return Entity != null ? Entity.TemplateId : default(string); }
            set
            {
                // Strings compare ordinally, so changing only the letter case, as "a" to "A",
                // counts as a change and marks the entry.
                if (Entity != null && !Equals(Entity.TemplateId, value))
                {
                    Entity.TemplateId = value;
                    RaisePropertyChanged(() => TemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetTemplateHierarchy.ViewId"/>
        /// </summary>
        public string ViewId
        {
            get { return Entity != null ? Entity.ViewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ViewId, value))
                {
                    Entity.ViewId = value;
                    RaisePropertyChanged(() => ViewId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
