using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Data
{
    /// <summary>
    /// What a buyer's orders widget publishes when its orders change: the widget, before it
    /// reloads, or the summary and vessel rows it loaded.
    /// </summary>
    public class BuyerMenuItemClickHolder
    {
        public BuyerMenuItemClickHolder(BaseWidgetViewModel widget)
        {
            Widget = widget;
        }

        public BuyerMenuItemClickHolder(SummaryMenuItem summary, SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> vesselOrders)
        {
            Summary = summary;
            VesselOrders = vesselOrders;
        }

        public BaseWidgetViewModel Widget { get; }

        public SummaryMenuItem Summary { get; }

        public SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> VesselOrders { get; }
    }
}
