/*
 * Wraps one component found by a component search so a list can show its fields and let the user
 * tick it. The descriptive properties read and write the wrapped entity, and each setter stores
 * the value, notifies listeners and calls AddConditionalIsDirty only when the value differs. Two
 * pieces of state live in the view model instead of the entity. One is the IsSelect tick, which
 * reports each change through the SelectionChanged callback; the other is IsComponentSelectable,
 * which starts true. Neither writes to the entity, so ticking a row does not go through the
 * entity's dirty marking.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity component search response, as its views show and edit it.
    /// </summary>
    public class EntityComponentSearchResponseViewModel : BaseEntityWrapper<EntityComponentSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// This creates a row with no entity supplied. The string properties then read as null and
        /// the two component flags read as false.
        /// </summary>
        public EntityComponentSearchResponseViewModel()
        {
        }

        /// <summary>
        /// The third base argument is fixed at false, and the dirty-marking and delete-confirmation
        /// flags default to true.
        /// </summary>
        public EntityComponentSearchResponseViewModel(EntityComponentSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityComponentSearchResponse.EppId"/>
        /// </summary>
        public string EppId
        {
            // The null-conditional read gives null when there is no entity, which matches the
            // explicit default(string) form used by other wrappers.
            get { return Entity?.EppId; }
            set
            {
                // The comparison is ordinal, so an id that differs only in case counts as a change
                // and marks the row through AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.EppId, value))
                {
                    Entity.EppId = value;
                    RaisePropertyChanged(() => EppId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentSearchResponse.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity?.ComponentName; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentSearchResponse.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentSearchResponse.ClassCode"/>
        /// </summary>
        public string ClassCode
        {
            get { return Entity?.ClassCode; }
            set
            {
                if (Entity != null && !Equals(Entity.ClassCode, value))
                {
                    Entity.ClassCode = value;
                    RaisePropertyChanged(() => ClassCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentSearchResponse.ComponentNotes"/>
        /// </summary>
        public string ComponentNotes
        {
            get { return Entity?.ComponentNotes; }
            set
            {
                // Notes are compared as whole strings. Appending one character is a change and is
                // flagged, while setting identical text leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.ComponentNotes, value))
                {
                    Entity.ComponentNotes = value;
                    RaisePropertyChanged(() => ComponentNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentSearchResponse.ComponentType"/>
        /// </summary>
        public string ComponentType
        {
            get { return Entity?.ComponentType; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentType, value))
                {
                    Entity.ComponentType = value;
                    RaisePropertyChanged(() => ComponentType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentSearchResponse.Department"/>
        /// </summary>
        public string Department
        {
            get { return Entity?.Department; }
            set
            {
                if (Entity != null && !Equals(Entity.Department, value))
                {
                    Entity.Department = value;
                    RaisePropertyChanged(() => Department);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentSearchResponse.DesignType"/>
        /// </summary>
        public string DesignType
        {
            get { return Entity?.DesignType; }
            set
            {
                if (Entity != null && !Equals(Entity.DesignType, value))
                {
                    Entity.DesignType = value;
                    RaisePropertyChanged(() => DesignType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentSearchResponse.IsActiveComponent"/>
        /// </summary>
        public bool IsActiveComponent
        {
            // A missing entity reads as an inactive component, the same as one whose flag is
            // false.
            get { return Entity != null ? Entity.IsActiveComponent : default(bool); }
            set
            {
                // The flags are compared as boxed bools, so setting true on a component that is
                // already active raises nothing.
                if (Entity != null && !Equals(Entity.IsActiveComponent, value))
                {
                    Entity.IsActiveComponent = value;
                    RaisePropertyChanged(() => IsActiveComponent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentSearchResponse.IsCriticalComponent"/>
        /// </summary>
        public bool IsCriticalComponent
        {
            get { return Entity != null ? Entity.IsCriticalComponent : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCriticalComponent, value))
                {
                    Entity.IsCriticalComponent = value;
                    RaisePropertyChanged(() => IsCriticalComponent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentSearchResponse.Maker"/>
        /// </summary>
        public string Maker
        {
            get { return Entity?.Maker; }
            set
            {
                if (Entity != null && !Equals(Entity.Maker, value))
                {
                    Entity.Maker = value;
                    RaisePropertyChanged(() => Maker);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentSearchResponse.Model"/>
        /// </summary>
        public string Model
        {
            get { return Entity?.Model; }
            set
            {
                if (Entity != null && !Equals(Entity.Model, value))
                {
                    Entity.Model = value;
                    RaisePropertyChanged(() => Model);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentSearchResponse.ParentEppId"/>
        /// </summary>
        public string ParentEppId
        {
            // A null parent id and an empty one are different values, so writing "" over null is
            // stored and flagged.
            get { return Entity?.ParentEppId; }
            set
            {
                if (Entity != null && !Equals(Entity.ParentEppId, value))
                {
                    Entity.ParentEppId = value;
                    RaisePropertyChanged(() => ParentEppId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentSearchResponse.Position"/>
        /// </summary>
        public string Position
        {
            get { return Entity?.Position; }
            set
            {
                if (Entity != null && !Equals(Entity.Position, value))
                {
                    Entity.Position = value;
                    RaisePropertyChanged(() => Position);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentSearchResponse.SerialNumber"/>
        /// </summary>
        public string SerialNumber
        {
            get { return Entity?.SerialNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.SerialNumber, value))
                {
                    Entity.SerialNumber = value;
                    RaisePropertyChanged(() => SerialNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The tick is held here rather than on the entity, so it is not part of the wrapped record
        /// and every new instance starts unticked.
        /// </summary>
        private bool _isSelect;

        /// <summary>
        /// True while the component is ticked in the list; a change is reported to SelectionChanged.
        /// </summary>
        public bool IsSelect
        {
            get { return _isSelect; }
            set
            {
                // Set's boolean result gates the callback, so SelectionChanged is called only when
                // Set reports a change. Ticking a row that is already ticked does not call it.
                if (Set(() => IsSelect, ref _isSelect, value))
                {
                    // The field is updated before the callback runs, so an owner that reads
                    // IsSelect inside the callback sees the new value. A null SelectionChanged is
                    // skipped. Because SelectionChanged is a plain public field, assigning it with
                    // = replaces any earlier handler.
                    SelectionChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// The initializer runs before any constructor body, so every instance starts selectable
        /// until an owner sets this false, including one made by the parameterless constructor.
        /// </summary>
        private bool _isComponentSelectable = true;

        /// <summary>
        /// False for a component that cannot be picked (for example one already mapped).
        /// </summary>
        public bool IsComponentSelectable
        {
            // Nothing in this class ties this flag to IsSelect: setting it to false does not
            // untick a row that is already ticked.
            get { return _isComponentSelectable; }
            set { Set(() => IsComponentSelectable, ref _isComponentSelectable, value); }
        }

        /// <summary>
        /// Called when the component is ticked or unticked, so the owner can re-evaluate its commands.
        /// </summary>
        public Action SelectionChanged;

        #endregion
    }
}
