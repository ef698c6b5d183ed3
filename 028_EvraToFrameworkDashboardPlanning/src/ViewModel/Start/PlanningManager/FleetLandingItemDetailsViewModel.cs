/*
 * Represents one entry in a horizontal fleet landing list, holding a name, a count, an arrow flag,
 * a KPI value and an active state, each raising change notifications through Set. Running
 * ItemSelectedCommand passes the chosen item to the callback that the owning view model supplied
 * in the constructor. Cleanup releases both the command and that callback, so the command must not
 * run after it.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public class FleetLandingItemDetailsViewModel : BaseViewModel
    {
        private Action<FleetLandingItemDetailsViewModel> UpdateSelection;

        private string _ccitemName;
        public string CCItemName { get { return _ccitemName; } set { this.Set(() => this.CCItemName, ref _ccitemName, value); } }

        private int _ccItemValue;
        public int CCItemValue { get { return _ccItemValue; } set { this.Set(() => this.CCItemValue, ref _ccItemValue, value); } }

        public bool _arrowFlag;
        public bool ArrowFlag { get { return _arrowFlag; } set { this.Set(() => this.ArrowFlag, ref _arrowFlag, value); } }

        private KPI _kpiVesselseperatorForegroundColor;
        public KPI KpiVesselSeperatorForegroundColor { get { return _kpiVesselseperatorForegroundColor; } set { this.Set(() => this.KpiVesselSeperatorForegroundColor, ref _kpiVesselseperatorForegroundColor, value); } }

        private bool _isActive;
        public bool IsActive { get { return _isActive; } set { this.Set(() => this.IsActive, ref _isActive, value); } }

        /// <summary>
        /// The callback is stored without a null check. ItemSelected invokes it directly.
        /// </summary>
        public FleetLandingItemDetailsViewModel(Action<FleetLandingItemDetailsViewModel> updateSelection)
        {
            UpdateSelection = updateSelection;
        }

        private RelayCommand<FleetLandingItemDetailsViewModel> _itemSelectedCommand;
        public RelayCommand<FleetLandingItemDetailsViewModel> ItemSelectedCommand
        {
            get
            {
                // Created on the first read and reused afterwards. After Cleanup nulls it, the
                // next read builds a new one.
                return _itemSelectedCommand ?? (_itemSelectedCommand = new RelayCommand<FleetLandingItemDetailsViewModel>(ItemSelected));
            }
        }

        /// <summary>
        /// Receives the item passed as the command parameter, which can differ from this instance.
        /// </summary>
        private void ItemSelected(FleetLandingItemDetailsViewModel selectedItem)
        {
            UpdateSelection.Invoke(selectedItem); //so that ViewModel can keep track of IsSelected for each Vessel in horizontal landing list
        }

        #region Telerik Methods
        /// <summary>
        /// Releases the command and the owner's callback, so this item no longer holds a reference
        /// to its parent.
        /// </summary>
        public override void Cleanup()
        {
            _itemSelectedCommand = null;
            UpdateSelection = null;

            base.Cleanup();
        }
        #endregion
    }
}
