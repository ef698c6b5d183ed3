/*
 * Holds the vessel, warehouse, accounting company, order number and supplier values used when
 * opening a purchasing freight order view. Each string property stores into its own backing field
 * through BaseViewModel's Set, passing a lambda that names the property. The values are
 * independent, with no defaults or checks, so any of them may stay null.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.Purchasing
{
  public class PurchasingFreightOrderParameter : BaseViewModel
  {
    private string _vesselId;

    public string VesselId
    {
      get { return _vesselId; }
      set { Set(() => VesselId, ref _vesselId, value); }
    }

    private string _vesselName;

    public string VesselName
    {
      get { return _vesselName; }
      set { Set(() => VesselName, ref _vesselName, value); }
    }

    private string _warehouseId;

    public string WarehouseId
    {
      get { return _warehouseId; }
      set { Set(() => WarehouseId, ref _warehouseId, value); }
    }

    private string _accountingCompanyId;

    public string AccountingCompanyId
    {
      get { return _accountingCompanyId; }
      set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
    }

    private string _orderNumber;

    public string OrderNumber
    {
      get { return _orderNumber; }
      set { Set(() => OrderNumber, ref _orderNumber, value); }
    }
    private string _supplierId;

    public string SupplierId
    {
      get { return _supplierId; }
      set { Set(() => SupplierId, ref _supplierId, value); }
    }

  }
}
