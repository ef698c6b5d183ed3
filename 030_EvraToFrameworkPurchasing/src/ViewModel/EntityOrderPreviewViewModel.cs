/*
 * Wraps one EntityOrderPreview so that order list rows and tabs can bind to it. Each string
 * property reads the wrapped entity through a null-conditional access. It writes back only when an
 * entity is present and the value differs, and then raises change notification for that property.
 * Actions is the one property held on the view model itself rather than in the entity, and it is
 * stored through the base Set helper. Only the AccountDescription and EpoId setters go on to call
 * AddConditionalIsDirty, so the other order fields change without that call.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Purchasing.ViewModel
{
    /// <summary>
    /// List row and tab parameter for one entity purchase order; its properties read from and
    /// write to the wrapped EntityOrderPreview, and those setters do nothing while Entity is null.
    /// </summary>
    public class EntityOrderPreviewViewModel : BaseEntityWrapper<EntityOrderPreview>
    {
        /// <summary>
        /// Backing field of Actions. It stays null until a caller assigns a menu, because no
        /// constructor here fills it.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _actions;

        /// <summary>
        /// Wraps an existing order as not new, which is the same as passing false to the
        /// three-argument constructor below.
        /// </summary>
        public EntityOrderPreviewViewModel(EntityOrderPreview entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        /// <summary>
        /// Lets the caller choose whether the wrapped order counts as new; the flag is handed
        /// unchanged to the base wrapper.
        /// </summary>
        public EntityOrderPreviewViewModel(EntityOrderPreview entity, INavigationContext context, bool isNew)
            : base(entity, context, isNew)
        {
        }

        /// <summary>
        /// An empty order header, shown while no order could be loaded.
        /// </summary>
        public EntityOrderPreviewViewModel(INavigationContext context, bool isNew)
            : base(new EntityOrderPreview(), context, isNew)
        {
        }

        public EntityOrderPreviewViewModel()
        {
        }

        /// <summary>
        /// <see cref="EntityOrderPreview.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            // The null-conditional read means a missing entity yields null instead of throwing.
            get { return Entity?.AccountingCompanyId; }
            set
            {
                // Static object.Equals copes with either side being null and compares strings by
                // value. Assigning the id the entity already holds returns early, so no
                // PropertyChanged is raised for it.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    // The lambda names the property being notified, which is this wrapper property
                    // rather than the entity's own.
                    RaisePropertyChanged(() => AccountingCompanyId);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderPreview.EosId"/>
        /// </summary>
        public string EosId
        {
            get { return Entity?.EosId; }
            set
            {
                // Same guard as above: with no entity, or with an unchanged value, the assignment
                // is dropped without any notification.
                if (Entity != null && !Equals(Entity.EosId, value))
                {
                    Entity.EosId = value;
                    RaisePropertyChanged(() => EosId);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderPreview.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                // For example, setting OrderNumber from null to "A" writes and notifies, while
                // setting "A" a second time stops at this check.
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderPreview.PatIdOrderType"/>
        /// </summary>
        public string PatIdOrderType
        {
            get { return Entity?.PatIdOrderType; }
            set
            {
                if (Entity != null && !Equals(Entity.PatIdOrderType, value))
                {
                    Entity.PatIdOrderType = value;
                    RaisePropertyChanged(() => PatIdOrderType);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderPreview.PsoId"/>
        /// </summary>
        public string PsoId
        {
            get { return Entity?.PsoId; }
            set
            {
                // Clearing an already-null PsoId counts as no change, because Equals(null, null)
                // is true.
                if (Entity != null && !Equals(Entity.PsoId, value))
                {
                    Entity.PsoId = value;
                    RaisePropertyChanged(() => PsoId);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderPreview.PsoName"/>
        /// </summary>
        public string PsoName
        {
            get { return Entity?.PsoName; }
            set
            {
                if (Entity != null && !Equals(Entity.PsoName, value))
                {
                    Entity.PsoName = value;
                    RaisePropertyChanged(() => PsoName);
                }
            }
        }

        /// <summary>
        /// The order's action menu; the start view hands the selected order the detail's actions.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> Actions
        {
            get { return _actions; }
            // Set takes the field by ref. Unlike the entity properties, this value is kept on the
            // view model and is not written into EntityOrderPreview.
            set { Set(() => Actions, ref _actions, value); }
        }

        /// <summary>
        /// <see cref="EntityOrderPreview.AccountingCompanyName"/>
        /// </summary>
        public string AccountingCompanyName
        {
            get { return Entity?.AccountingCompanyName; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyName, value))
                {
                    Entity.AccountingCompanyName = value;
                    RaisePropertyChanged(() => AccountingCompanyName);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderPreview.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity?.AccountId; }
            set
            {
                // AccountId follows the same pattern and, like the fields before it, does not call
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderPreview.CatalogueId"/>
        /// </summary>
        public string CatalogueId
        {
            get { return Entity?.CatalogueId; }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogueId, value))
                {
                    Entity.CatalogueId = value;
                    RaisePropertyChanged(() => CatalogueId);
                }
            }
        }
        /// <summary>
        /// <see cref="EntityOrderPreview.AccountDescription"/>
        /// </summary>
        public string AccountDescription
        {
            get { return Entity?.AccountDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountDescription, value))
                {
                    Entity.AccountDescription = value;
                    RaisePropertyChanged(() => AccountDescription);
                    // This setter and the EpoId setter are the only ones in this class that call
                    // AddConditionalIsDirty after notifying; it runs only when the value actually
                    // changed.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderPreview.EpoId"/>
        /// </summary>
        public string EpoId
        {
            // Written as a conditional rather than with ?., but with the same result: null when no
            // entity is wrapped.
            get { return Entity != null ? Entity.EpoId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EpoId, value))
                {
                    Entity.EpoId = value;
                    RaisePropertyChanged(() => EpoId);
                    // Runs only after a real change has been written, so re-assigning the same
                    // EpoId leaves it uncalled.
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
