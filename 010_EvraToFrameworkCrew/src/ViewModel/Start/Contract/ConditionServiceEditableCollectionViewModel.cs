/*
 * Keeps an editable collection of contract wage-tab rows in step with a list the caller supplies.
 * The constructor shows that list's items, and Create builds each new row numbered one past the
 * highest serial number in the list. UpdateItem appends the row to the list before handing it to
 * the base class. Cleanup clears and drops the caller's list, so the caller's own list is left
 * empty afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
 
namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public class ConditionServiceEditableCollectionViewModel : BaseEditableCollection<DummyEntityContractWageTab>
    {
        #region Constructors
        private List<DummyEntityContractWageTab> _conditionServiceList;
        public ConditionServiceEditableCollectionViewModel(INavigationContext context, List<DummyEntityContractWageTab> ConditionServiceList) : base(context)
        {
            this._conditionServiceList = ConditionServiceList;
            this.AddRange(ConditionServiceList);
        }
        #endregion

        #region Methods
        public override Task RefreshItems(CancellationToken token)
        {
            return null;
        }

        public override object Create()
        {
            var item = new DummyEntityContractWageTab();
            if (this._conditionServiceList != null)
            {
                // Numbering starts at 1 for an empty list; with existing serials 3 and 7 the new
                // row gets 8. Without a list, the row keeps its default serial number and date.
                var id = this._conditionServiceList.Any() ? this._conditionServiceList.Max(x => x.SerialNumber) : 0;
                item.SerialNumber = ++id;
                item.DateIssued = DateTime.Now;
            }
            return item;

        }

        protected override void UpdateItem(DummyEntityContractWageTab item)
        {
            if (item != null)
            {
                // The list is the caller's own object, so an added row is visible to the caller as
                // well.
                this._conditionServiceList.Add(item);
            }
            base.UpdateItem(item);
        }

        public override void Cleanup()
        {
            if (this._conditionServiceList != null)
            {
                this._conditionServiceList.Clear();
                this._conditionServiceList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
