/*
 * Holds the purchasing filter a caller builds before opening the purchasing screens, along with a
 * few extra start values. At construction it reads each PurchaseOrderStage's
 * PurchaseStatusAttribute into a stage-to-statuses map, then defaults the filter to the Purchaser
 * menu item and the Processing stage. The SetStatus overloads use that map to keep stage and
 * status consistent in either direction, while SetStageAndStatus sets both without any check.
 * Filter is null after Cleanup, so the Set methods must not be called after it.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.Purchasing;

public class PurchasingStartParameter : BaseViewModel
{
    /// <summary>
    /// Filled once in the constructor; stages without the attribute are absent, so SetStatus with
    /// such a stage throws KeyNotFoundException.
    /// </summary>
    private readonly Dictionary<PurchaseOrderStage, List<PurchaseOrderStatus>> _stageStatuses;
    
    public PurchasingFilter Filter
    {
        get => _filter;
        set => Set(() => Filter, ref _filter, value);
    }
    private PurchasingFilter _filter;
    
    private bool _selectedVesselInLookup;
    
    public PurchasingStartParameter()
    {
        _stageStatuses = InitialiseStageFilters();

        _filter = new PurchasingFilter
        {
            MenuItem = new UserMenuItem
            {
                UserMenuItemType = UserMenuItemType.Purchaser
            }
        };

        // Must run after both assignments above, since it reads the map and writes into the
        // filter.
        SetStatus(PurchaseOrderStage.Processing);
    }

    public void SetStatus(PurchaseOrderStatus status)
    {
        Filter.PurchaseOrderStatus = [status];
        // If several stages list the status, the first one the dictionary enumerates wins; if none
        // does, the result is the enum's default value, not null.
        Filter.PurchaseOrderStage = _stageStatuses.Where(x => x.Value.Contains(status))
            .Select(x => x.Key)
            .FirstOrDefault(); 
    }

    public void SetStatus(PurchaseOrderStage stage)
    {
        // ToList builds a new list, so later edits to the filter's status list leave the map's
        // list unchanged.
        Filter.PurchaseOrderStatus = _stageStatuses[stage].Where(x => x != PurchaseOrderStatus.Cancelled).ToList(); //take out the cancelled option from the list#IK-000566
        Filter.PurchaseOrderStage = stage;
    }

    public void SetStageAndStatus(PurchaseOrderStage? purchaseOrderStage, PurchaseOrderStatus purchaseOrderStatus)
    {
        // No check that the status belongs to the stage, and the stage may be null.
        Filter.PurchaseOrderStage = purchaseOrderStage;
        Filter.PurchaseOrderStatus = [purchaseOrderStatus];
    }

    public void SetUrgency(PurchaseOrderPriority? priority)
    {
        // A null priority leaves any existing priorities in place rather than clearing them.
        if (priority.HasValue)
        {
            Filter.PurchaseOrderPriorities = [priority.Value];
        }
    }

    public PurchasingFilter CloneFilter()
    {
        // Only the properties listed here are carried over; any other PurchasingFilter property
        // starts at its default in the copy.
        var filter = new PurchasingFilter
        {
            CoyId = Filter.CoyId,
            OrderNo = Filter.OrderNo,
            IsTrackedOrder = Filter.IsTrackedOrder,
            IsRequestAdditionalInfo = Filter.IsRequestAdditionalInfo,
            PurchaseOrderStage = Filter.PurchaseOrderStage,
            PurchaseOrderStatus = Filter.PurchaseOrderStatus,
            PurchaseOrderTypes = Filter.PurchaseOrderTypes,
            PurchaseOrderPriorities = Filter.PurchaseOrderPriorities,
            SearchWithFilters = Filter.SearchWithFilters,
            OrderNumberType = Filter.OrderNumberType,
            MenuItem = Filter.MenuItem,
            VesselId = Filter.VesselId,
            BuyerOrders = Filter.BuyerOrders,
            IsAuthorisationPendingOrder = Filter.IsAuthorisationPendingOrder,
            IsNonConfirmedOrder = Filter.IsNonConfirmedOrder,
            IsShowOverdueOrder = Filter.IsShowOverdueOrder,
            IsDryDock = Filter.IsDryDock,
            IsRollingPO = Filter.IsRollingPO
        };

        return filter;
    }

    public void SetVesselId(string vesselId)
    {
        // A null, empty or whitespace id switches the menu item to CloseDown with no identifier;
        // otherwise it becomes a Vessel item carrying the id.
        Filter.MenuItem = string.IsNullOrWhiteSpace(vesselId) ? new UserMenuItem
        {
            UserMenuItemType = UserMenuItemType.CloseDown
        } : new UserMenuItem
        {
            UserMenuItemType = UserMenuItemType.Vessel,
            Identifier = vesselId
        };
    }

    public void SetBuyerId(string buyerId, bool buyerOrders)
    {
        // Replaces the whole menu item, so any vessel selection made earlier is dropped.
        Filter.MenuItem = new UserMenuItem
        {
            UserMenuItemType = UserMenuItemType.Purchaser,
            Identifier = buyerId
        };
        Filter.BuyerOrders = buyerOrders;
    }

    private Dictionary<PurchaseOrderStage, List<PurchaseOrderStatus>> InitialiseStageFilters()
    {
        Dictionary<PurchaseOrderStage, List<PurchaseOrderStatus>> stageFilters = new();

        // For each stage value, the attribute's ValidStatusList is copied into a new list; stages
        // with no attribute are skipped.
        List<PurchaseOrderStage> stages = EnumExtensions.GetEnumTypes<PurchaseOrderStage>();
        foreach (var stage in stages)
        {
            var categoryAttribute = stage.GetEnumMetadata<PurchaseOrderStage, PurchaseStatusAttribute>();

            if (categoryAttribute is not null)
            {
                stageFilters[stage] = categoryAttribute.ValidStatusList.ToList();
            }
        }

        return stageFilters;
    }        

    #region Cleanup

    public override void Cleanup()
    {
        if (_filter is not null)
        {
            _filter = null;
        }

        base.Cleanup();
    }

    /// <summary>
    /// A public delegate field, not an event; it stays null until a caller assigns it.
    /// </summary>
    public System.Action<string> OnPurchaseBasketItemsMerged;

    public bool SelectedVesselInLookup
    {
        get => _selectedVesselInLookup;
        // Goes through Set, so bound views are notified when the flag changes.
        set => Set(() => SelectedVesselInLookup, ref _selectedVesselInLookup, value);
    }

    public string ComponentId { get; set; }

    /// <summary>
    /// Separate from Filter.VesselId; SetVesselId changes only the menu item and leaves this
    /// untouched.
    /// </summary>
    public string VesselId { get; set; }

    #endregion
}
