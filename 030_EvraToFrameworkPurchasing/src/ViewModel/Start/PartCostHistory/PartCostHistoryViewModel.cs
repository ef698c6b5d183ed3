/*
 * Backs a navigable Part Cost History screen. RefreshAsync reads navigation input from a
 * dictionary, optionally looks up a port by id, and then builds a new collection view model from
 * those values and the navigation context. The navigate-order command sends a selected row's order
 * number and company id to purchasing navigation. Cleanup tears down the collection and drops the
 * cached command.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.PartCostHistory
{
    using GalaSoft.MvvmLight.Command;

    using System;
    using System.Threading.Tasks;
    using System.Collections.Generic;

    using Telerik.Windows.Controls;
    using Telerik.Windows.Data;

    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;

    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.DataServices.Shared.Contracts.Common;

    public class PartCostHistoryViewModel : BaseNavigationViewModel
    {
        private PartCostHistoryCollectionViewModel _partCostHistoryCollection;
        public PartCostHistoryCollectionViewModel PartCostHistoryCollection
        {
            get { return _partCostHistoryCollection; }
            // Set raises a property-changed notification, so the bound view picks up a replaced
            // collection.
            set { Set(() => PartCostHistoryCollection, ref _partCostHistoryCollection, value); }
        }

        public PartCostHistoryViewModel()
            : base("Part Cost History", "Part Cost History")
        {
            // Only design mode gets a parameterless collection here; at runtime the property stays
            // null until RefreshAsync builds one.
            if (IsInDesignMode)
            {
                PartCostHistoryCollection = new PartCostHistoryCollectionViewModel();
            }
        }

        private RelayCommand<BaseScrollItem<PartCostHistoryDetailViewModel>> _navigateOrderCommand;
        public RelayCommand<BaseScrollItem<PartCostHistoryDetailViewModel>> NavigateOrderCommand
        {
            // The command is created on first access and cached; because Cleanup nulls the field,
            // a later access creates a new one.
            get { return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<BaseScrollItem<PartCostHistoryDetailViewModel>>(NavigateOrder)); }
        }

        private void NavigateOrder(BaseScrollItem<PartCostHistoryDetailViewModel> partCostHistory)
        {
            // Navigation happens only when the item, its entity, the order number and the company
            // id are all non-null; otherwise the command does nothing.
            if (partCostHistory != null && partCostHistory.Entity != null && partCostHistory.Entity.OrderNo != null && partCostHistory.Entity.CoyId != null)
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(partCostHistory.Entity.OrderNo, partCostHistory.Entity.CoyId);
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            // The token from any previous refresh is released before a new one is created below.
            ReleaseCurrentCancelationToken();

            // The busy state added here is removed in the finally block, even if the dictionary
            // access or the port lookup throws.
            AddIsBusy();
            try
            {
            var token = CreateCurrentCancelationToken();

            PortLookupWrapper selectedPort = null;

            if (parameter != null)
            {
                // A parameter that is not a dictionary leaves input null, so the key access below
                // throws; a missing key or a null MakersReference or PortId value also throws.
                Dictionary<string, object> input = parameter as Dictionary<string, object>;
                string makersReference = input["MakersReference"].ToString();
                bool isMakersRefenceEditable = (bool)input["IsMakersRefenceEditable"];
                string portId = input["PortId"].ToString();

                // A blank port id skips the lookup, and the collection is built with a null port.
                if (!string.IsNullOrWhiteSpace(portId))
                {
                    // A cancelled lookup is swallowed, so the collection is still built with
                    // selectedPort null.
                    try
                    {
                        PortDetail PortDetail = await VMService.DataService.VesselServiceCoreAPI.GetPortDetailById(portId, token);
                        if (PortDetail != null)
                        {
                            selectedPort = new PortLookupWrapper(PortDetail);
                        }
                    }
                    catch (OperationCanceledException)
                    { }
                }

                // Each refresh with a parameter replaces the collection, while a null parameter
                // leaves the current one untouched.
                PartCostHistoryCollection = new PartCostHistoryCollectionViewModel(NavigationContext, makersReference, isMakersRefenceEditable, selectedPort);
            }

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            if (PartCostHistoryCollection != null)
            {
                // The collection is cleaned up and cleared before the property is set to null,
                // which raises a change notification.
                PartCostHistoryCollection.Cleanup();
                PartCostHistoryCollection.Clear();
                PartCostHistoryCollection = null;
            }

            _navigateOrderCommand = null;
        }
    }
}
