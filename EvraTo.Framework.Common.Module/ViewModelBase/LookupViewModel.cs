/*
 * Wraps a Lookup item (identifier, descriptions, codes and an accessibility flag) so lists can
 * show and pick it. Property getters read through the wrapped entity and return null or false when
 * there is none. Setters write only to an existing entity and only on a real change, then raise a
 * notification and call AddConditionalIsDirty. One constructor also takes a callback, so a list
 * can learn of selection changes: it runs whenever the row's IsSelected changes.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A lookup item (identifier and description) as the lookup lists show and pick it.
    /// </summary>
    public class LookupViewModel : BaseEntityWrapper<Lookup>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing lookup. Passing false as the base's third argument sets it apart from
        /// the constructor below, which builds a fresh Lookup and passes true.
        /// </summary>
        public LookupViewModel(Lookup entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public LookupViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new Lookup(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves the entity to the base class's parameterless constructor. The null checks in
        /// every accessor keep reads and writes from throwing if none is set.
        /// </summary>
        public LookupViewModel()
        {
        }

        /// <summary>
        /// A row whose selection changes call onChanged with the row.
        /// </summary>
        public LookupViewModel(Lookup entity, INavigationContext navigationContext, Action<LookupViewModel> onChanged)
            : this(entity, navigationContext)
        {
            // A null callback attaches nothing, so the row then behaves exactly like one built
            // with the two-argument constructor and its defaults.
            if (onChanged != null)
            {
                PropertyChanged += (sender, e) =>
                {
                    // Every property change reaches this handler, but only an IsSelected change is
                    // passed on. Editing Identifier or Description does not call onChanged.
                    if (e.PropertyName == nameof(IsSelected))
                    {
                        // The row itself is passed, so one callback shared by many rows can tell
                        // which one changed.
                        onChanged(this);
                    }
                };
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="Lookup.Identifier"/>
        /// </summary>
        public string Identifier
        {
            get { return Entity?.Identifier; }
            set
            {
                // Strings compare by value here, so assigning an equal string neither raises a
                // notification nor marks the item dirty.
                if (Entity != null && !Equals(Entity.Identifier, value))
                {
                    Entity.Identifier = value;
                    RaisePropertyChanged(() => Identifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Lookup.Description"/>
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
        /// <see cref="Lookup.LongDescription"/>
        /// </summary>
        public string LongDescription
        {
            get { return Entity?.LongDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.LongDescription, value))
                {
                    Entity.LongDescription = value;
                    RaisePropertyChanged(() => LongDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Lookup.LookupCode"/>
        /// </summary>
        public string LookupCode
        {
            get { return Entity?.LookupCode; }
            set
            {
                if (Entity != null && !Equals(Entity.LookupCode, value))
                {
                    Entity.LookupCode = value;
                    RaisePropertyChanged(() => LookupCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Lookup.IsAccessible"/>
        /// </summary>
        public bool IsAccessible
        {
            get { return Entity != null ? Entity.IsAccessible : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAccessible, value))
                {
                    Entity.IsAccessible = value;
                    RaisePropertyChanged(() => IsAccessible);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Lookup.ShortCode"/>
        /// </summary>
        public string ShortCode
        {
            // default(string) is null, so this getter behaves like the ?. getters above it.
            get { return Entity != null ? Entity.ShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ShortCode, value))
                {
                    Entity.ShortCode = value;
                    RaisePropertyChanged(() => ShortCode);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
