/*
 * Holds the purchasing search filter handed over when navigating, as a property whose setter goes
 * through BaseViewModel's Set. The constructor supplies an empty filter, CloneFilter builds a new
 * filter from the current one's values, and Cleanup drops the filter before the base cleanup runs.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.Purchasing
{
  public class EntityPurchasingStartParameter : BaseViewModel
  {
    #region Private Field

    EntityPurchasingFilter _filter;
    public EntityPurchasingFilter Filter
    {
      get { return _filter; }
      set
      {
        Set(() => Filter, ref _filter, value);
      }
    }

    #endregion

    #region Constructor

    public EntityPurchasingStartParameter()
    {
      _filter = new EntityPurchasingFilter();
    }


    #endregion Constructor

    public EntityPurchasingFilter CloneFilter()
    {
      EntityPurchasingFilter filter = new EntityPurchasingFilter();
      // After Cleanup, or once Filter is set to null, this returns a new default filter instead of
      // failing.
      if (Filter != null)
      {
        filter.AccountingCompanyId = Filter.AccountingCompanyId;
        filter.OrderNumber = Filter.OrderNumber;
        filter.AccId = Filter.AccId;
        filter.Title = Filter.Title;
        filter.EosId = Filter.EosId;
        filter.PsoIds = Filter.PsoIds;
        filter.OrderTypeIds = Filter.OrderTypeIds;
        filter.OrderPriorityIds = Filter.OrderPriorityIds;
        filter.IsTrackedOrder = Filter.IsTrackedOrder;
      }
      return filter;
    }

    public override void Cleanup()
    {
      if (_filter != null)
        _filter = null;
      base.Cleanup();
    }
  }
}
