/*
 * Holds the editable order lines of a requisition and accepts order lines dragged onto it. CanDrop
 * accepts a drop only when the collection is not busy and the dropped data contains at least one
 * order line view model. Drop does not add items itself; it passes the dropped data to
 * AddOrderLinesAction, which the owner must assign.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses
{
    public class EntityOrderLinesEditableCollectionViewModel : BaseEditableCollection<EntityRequisitionOrderLineDetailViewModel>, IDropTarget
    {
        #region Fields

        /// <summary>
        /// Set by the owning view model. Cleanup clears it so this collection stops holding a
        /// reference to the owner's delegate.
        /// </summary>
        public Action<IEnumerable<IDragData>> AddOrderLinesAction;

        #endregion Fields

        #region Constructors

        public EntityOrderLinesEditableCollectionViewModel(INavigationContext context) : base(context)
        {
        }

        public EntityOrderLinesEditableCollectionViewModel() : base(global::EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        #endregion Constructors

        #region RefreshItems

        public override async Task RefreshItems(CancellationToken token)
        {
        }

        #endregion RefreshItems

        #region OnSelectedItemsChanged

        protected override void OnSelectedItemsChanged(IEnumerable items)
        {
            base.OnSelectedItemsChanged(items);
        }

        #endregion OnSelectedItemsChanged

        #region CanDrop

        /// <summary>
        /// A null selection returns false. Example: a drop of two items, neither an order line view
        /// model, returns false even when the collection is idle.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> selectedItems)
        {
            if (selectedItems != null)
            {
                var items = selectedItems.OfType<EntityRequisitionOrderLineDetailViewModel>();
                return !IsBusy && (items != null && items.Any());
            }
            return false;
        }

        #endregion CanDrop

        #region Drop

        public void Drop(IEnumerable<IDragData> selectedItems)
        {
            if (CanDrop(selectedItems))
            {
                if (AddOrderLinesAction != null)
                {
                    // The whole original selection is passed on, including any items that did not
                    // match the type check in CanDrop.
                    AddOrderLinesAction.Invoke(selectedItems);
                }

            }
        }

        #endregion Drop

        #region Cleanup

        public override void Cleanup()
        {
            AddOrderLinesAction = null;
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
