using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
    /// <summary>
    /// A line of a vessel goods receipt with the store locations its received quantity is
    /// allocated to.
    /// </summary>
    public class GoodReceiptDetailResponseViewModelWrapper : GoodReceiptDetailResponseViewModel
    {
        #region Private members

        private SpareLocationEditableCollection _locationList;
        private int _totalReceivedQty;
        private int _totalQty;
        private int _pendingAllocation;
        private bool _isService;
        private bool _isPartiallyAdded;
        private List<SpareSerialNumberDetailResponse> _newIdentifiers;

        #endregion

        #region Constructors

        /// <summary>
        /// isService tells a service line from a goods line.
        /// </summary>
        public GoodReceiptDetailResponseViewModelWrapper(GoodReceiptDetailResponse entity, SpareLocationEditableCollection locationList, INavigationContext navigationContext, bool isService)
            : base(entity, navigationContext, false)
        {
            _isService = isService;
            LocationList = locationList;
        }

        /// <summary>
        /// Design-time constructor.
        /// </summary>
        public GoodReceiptDetailResponseViewModelWrapper()
            : base(new GoodReceiptDetailResponse(), EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The locations the usable received quantity is placed in; a change of their quantities
        /// recomputes the allocated and pending quantities.
        /// </summary>
        public SpareLocationEditableCollection LocationList
        {
            get { return _locationList; }
            set
            {
                if (_locationList != null)
                {
                    _locationList.OnValueChanged -= CalculateAllocation;
                }
                if (Set(() => LocationList, ref _locationList, value) && value != null)
                {
                    value.OnValueChanged += CalculateAllocation;
                }
            }
        }

        public int TotalReceivedQty
        {
            get { return _totalReceivedQty; }
            set { Set(() => TotalReceivedQty, ref _totalReceivedQty, value); }
        }

        /// <summary>
        /// The quantity allocated to locations.
        /// </summary>
        public int TotalQty
        {
            get { return _totalQty; }
            set { Set(() => TotalQty, ref _totalQty, value); }
        }

        /// <summary>
        /// The usable quantity not yet allocated to a location.
        /// </summary>
        public int PendingAllocation
        {
            get { return _pendingAllocation; }
            set
            {
                if (Set(() => PendingAllocation, ref _pendingAllocation, value))
                {
                    RaisePropertyChanged(() => IsPartiallyReceived);
                }
            }
        }

        /// <summary>
        /// True while part of the usable quantity waits for a location.
        /// </summary>
        public bool IsPartiallyReceived => PendingAllocation != 0;

        /// <summary>
        /// True while the line's serial numbers are only partly entered.
        /// </summary>
        public bool IsPartiallyAdded
        {
            get { return _isPartiallyAdded; }
            set { Set(() => IsPartiallyAdded, ref _isPartiallyAdded, value); }
        }

        /// <summary>
        /// The serial numbers entered for the received units.
        /// </summary>
        public List<SpareSerialNumberDetailResponse> NewIdentifiers
        {
            get { return _newIdentifiers; }
            set { Set(() => NewIdentifiers, ref _newIdentifiers, value); }
        }

        public bool IsService
        {
            get { return _isService; }
        }

        #endregion

        /// <summary>
        /// Allocated is the sum over the locations; pending is what is left of the received
        /// quantity less the damaged and used quantities.
        /// </summary>
        private void CalculateAllocation()
        {
            TotalQty = LocationList.Sum(x => x.TotalReceivedQuantity);
            PendingAllocation = (ReceivedQty ?? 0) - (DamagedQuantity ?? 0) - PartsUsedQuantity - TotalQty;
        }

        public override void Cleanup()
        {
            LocationList = null;
            base.Cleanup();
        }
    }
}
