/*
 * Supplies a fleet-landing details panel with five fixed status items and a matching series of
 * integers for a doughnut chart. The constructor builds the items, gives each one OnItemSelected
 * as its selection callback, and then copies their values into FleetLandingDoughnutData in list
 * order. OnItemSelected keeps the arrow marker on a single item. Cleanup releases both collections
 * before the base cleanup runs.
 */
namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    using System.Linq;
    using GalaSoft.MvvmLight.Command;
    using Microsoft.Practices.Unity;
    using Telerik.Windows.Controls;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    public class PlanningFleetDetailsViewModel : BaseNavigationViewModel
    {
        private SpecialisedObservableCollection<FleetLandingItemDetailsViewModel> _fleetLandingDataItemViewModellist;
        /// <summary>
        /// Chart values, one int per status item, kept in the same order as the item list so each
        /// slice lines up with its item.
        /// </summary>
        private SpecialisedObservableCollection<int> _fleetLandingDoughnutData;
        private bool _tempArrowFlag;

        public SpecialisedObservableCollection<FleetLandingItemDetailsViewModel> FleetLandingDataItemViewModelList
        {
            get
            {
                return _fleetLandingDataItemViewModellist;
            }
            set
            {
                _fleetLandingDataItemViewModellist = value;
            }
        }

        public SpecialisedObservableCollection<int> FleetLandingDoughnutData
        {
            get
            {
                return this._fleetLandingDoughnutData;
            }
            set
            {
                this.Set(() => this.FleetLandingDoughnutData, ref this._fleetLandingDoughnutData, value);
            }
        }

        public bool TempArrowFlag
        {
            get
            {
                return this._tempArrowFlag;
            }
            set
            {
                this.Set(() => this.TempArrowFlag, ref this._tempArrowFlag, value);
            }
        }

        public PlanningFleetDetailsViewModel()
            : base(string.Empty, string.Empty, null)
        {
            // The list must exist before the Add calls below. Every item receives OnItemSelected
            // so that selecting it can move the arrow marker across the whole list.
            FleetLandingDataItemViewModelList = new SpecialisedObservableCollection<FleetLandingItemDetailsViewModel>();

            FleetLandingDataItemViewModelList.Add(new FleetLandingItemDetailsViewModel(OnItemSelected)
            {
                CCItemName = "Unplanned \nBerth",
                CCItemValue = 5,
                KpiVesselSeperatorForegroundColor = KPI.Red,
                IsActive = true
            });

            FleetLandingDataItemViewModelList.Add(new FleetLandingItemDetailsViewModel(OnItemSelected)
            {
                CCItemName = "NAN \n",
                CCItemValue = 2,
                KpiVesselSeperatorForegroundColor = KPI.Green,
                IsActive = true
            });

            FleetLandingDataItemViewModelList.Add(new FleetLandingItemDetailsViewModel(OnItemSelected)
            {
                CCItemName = "Customer Approval",
                CCItemValue = 4,
                KpiVesselSeperatorForegroundColor = KPI.Orange,
                IsActive = true
            });

            // The zero-valued items are added with IsActive false and a gray colour, unlike the
            // three items that have non-zero values.
            FleetLandingDataItemViewModelList.Add(new FleetLandingItemDetailsViewModel(OnItemSelected)
            {
                CCItemName = "Escalation\n",
                CCItemValue = 0,
                KpiVesselSeperatorForegroundColor = KPI.Gray,
                IsActive = false
            });

            FleetLandingDataItemViewModelList.Add(new FleetLandingItemDetailsViewModel(OnItemSelected)
            {
                CCItemName = "Recruitment\n",
                CCItemValue = 0,
                KpiVesselSeperatorForegroundColor = KPI.Gray,
                IsActive = false
            });

            // Values are copied once, which gives 5, 2, 4, 0, 0 for the items above. Later changes
            // to an item's CCItemValue do not reach this collection.
            FleetLandingDoughnutData = new SpecialisedObservableCollection<int>();
            // ToList turns the collection into a List so that List.ForEach can be used; the item
            // collection itself is only read here.
            FleetLandingDataItemViewModelList.ToList().ForEach(x => FleetLandingDoughnutData.Add(x.CCItemValue));
        }

        /// <summary>
        /// Clears ArrowFlag on every item first and then sets it on the chosen one, so afterwards
        /// only the selected item has the flag set. The selected item must not be null.
        /// </summary>
        private void OnItemSelected(FleetLandingItemDetailsViewModel selectedItem)
        {
            FleetLandingDataItemViewModelList.ToList().ForEach(x => x.ArrowFlag = false);
            selectedItem.ArrowFlag = true;
        }

        /// <summary>
        /// For each collection, the items are cleaned first, then the collection itself, and then
        /// the reference is dropped. The null checks let a second call to Cleanup pass without
        /// failing.
        /// </summary>
        public override void Cleanup()
        {
            if (FleetLandingDataItemViewModelList != null)
            {
                FleetLandingDataItemViewModelList.CleanupItems();
                FleetLandingDataItemViewModelList.Cleanup();
                FleetLandingDataItemViewModelList = null;
            }

            if (FleetLandingDoughnutData != null)
            {
                FleetLandingDoughnutData.CleanupItems();
                FleetLandingDoughnutData.Cleanup();
                // This assignment goes through Set, so bound views are notified that the chart
                // data is gone.
                FleetLandingDoughnutData = null;
            }

            base.Cleanup();
        }
    }
}
