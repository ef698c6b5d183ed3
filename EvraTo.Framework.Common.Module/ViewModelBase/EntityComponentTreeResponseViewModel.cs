/*
 * Wraps one node of a component tree so views can show and edit it. Three string fields read and
 * write straight through to the wrapped entity. Each write marks the entity dirty only when an
 * entity exists and the value differs. IsExpanded and ChildComponents are kept only in the view
 * model. GetChildComponents asks the purchasing data service for the nodes under this one, using
 * the node's accounting company and EppId, and wraps each result as a new node on the same
 * navigation context, so the tree fills in one level per call.
 */
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity component tree response, as its views show and edit it.
    /// </summary>
    public class EntityComponentTreeResponseViewModel : BaseEntityWrapper<EntityComponentTreeResponse>
    {
        #region Constructors

        /// <summary>
        /// The third base argument is false here, as in every constructor in these files that wraps
        /// an existing entity; the only one passing true builds a new empty entity.
        /// </summary>
        public EntityComponentTreeResponseViewModel(EntityComponentTreeResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// No entity is given here, so until one is set the getters return null and the setters
        /// ignore every value, because each checks Entity for null first.
        /// </summary>
        public EntityComponentTreeResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityComponentTreeResponse.EppId"/>
        /// </summary>
        public string EppId
        {
            get { return Entity?.EppId; }
            set
            {
                // Equals(object, object) compares nulls without throwing. Writing null over null,
                // or the same text again, therefore raises no change notification and leaves the
                // dirty state alone.
                if (Entity != null && !Equals(Entity.EppId, value))
                {
                    Entity.EppId = value;
                    RaisePropertyChanged(() => EppId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentTreeResponse.AccountingCompayId"/>
        /// </summary>
        public string AccountingCompayId
        {
            get { return Entity?.AccountingCompayId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompayId, value))
                {
                    Entity.AccountingCompayId = value;
                    RaisePropertyChanged(() => AccountingCompayId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityComponentTreeResponse.EppName"/>
        /// </summary>
        public string EppName
        {
            get { return Entity?.EppName; }
            set
            {
                if (Entity != null && !Equals(Entity.EppName, value))
                {
                    Entity.EppName = value;
                    RaisePropertyChanged(() => EppName);
                    AddConditionalIsDirty();
                }
            }
        }


        private bool _isExpanded;
        /// <summary>
        /// True when the component's tree node is expanded.
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }
        private SpecialisedObservableCollection<EntityComponentTreeResponseViewModel> _childComponents;

        /// <summary>
        /// The components directly under this one, as GetChildComponents last loaded them.
        /// </summary>
        public SpecialisedObservableCollection<EntityComponentTreeResponseViewModel> ChildComponents
        {
            get { return _childComponents; }
            set { Set(() => ChildComponents, ref _childComponents, value); }
        }

        /// <summary>
        /// Loads the components under this one (its EppId) of its accounting company from the
        /// purchasing service's component tree.
        /// </summary>
        public async Task GetChildComponents()
        {
            // The request takes the accounting company straight from the entity and EppId through
            // the property; both are null when no entity is set. CancellationToken.None means a
            // started load cannot be cancelled from here.
            var children = await VMService.DataService.PurchasingDataserviceAPI.GetEntityComponentTree(new EntityComponentTreeRequest
            {
                AccountingCompanyId = Entity?.AccountingCompayId,
                EppId = EppId
            }, CancellationToken.None);

            // A null reply becomes an empty list, so after a completed call ChildComponents is
            // never null. Each call builds brand-new child view models with isStartMarkingDirty
            // false. Any IsExpanded state or loaded grandchildren on earlier children are dropped,
            // and the whole collection is replaced with one change notification.
            ChildComponents = new SpecialisedObservableCollection<EntityComponentTreeResponseViewModel>(
                (children ?? new System.Collections.Generic.List<EntityComponentTreeResponse>()).Select(x => new EntityComponentTreeResponseViewModel(x, NavigationContext, false)));
        }

        #endregion
    }
}
