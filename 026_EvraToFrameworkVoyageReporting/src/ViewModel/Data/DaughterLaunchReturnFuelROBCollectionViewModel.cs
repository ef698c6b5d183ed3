/*
 * Holds the fuel ROB rows of a daughter launch return and keeps RobFuelCount equal to the number
 * of rows not flagged deleted. InitialiseData wraps each request in a row view model and
 * subscribes to its PropertyChanged, so any row edit runs the callback given to the constructor.
 * Range changes and deletes run that callback too. RefreshItems loads nothing, so rows come from
 * InitialiseData alone. Deleting acts on the single selected row: rows with a PdrId are flagged
 * deleted, and any other row is removed.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// Daughter launch ,return and fuel ROB view model
    /// </summary>
    public class DaughterLaunchReturnFuelROBCollectionViewModel: BaseEditableCollection<DaughterLaunchReturnFuelROBDetailsRequestViewModel>
    {
        /// <summary>
        /// RaiseOnChanged
        /// </summary>
        private Action _raiseOnChanged;
        /// <summary>
        /// MotherVesselId
        /// </summary>
        private string _motherVesselId;

        #region Fuel ROB Details
        /// <summary> 
        /// Rob  Fuel Count
        /// </summary>
        private int _robFuelCount;
        public int RobFuelCount
        {
            get { return _robFuelCount; }
            set
            {
                // MvvmLight's Set notifies only on a real change; SetFuelsCount raises the
                // notification again regardless.
                Set(() => RobFuelCount, ref _robFuelCount, value);
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the DaughterLaunchReturnFuelROBCollectionViewModel class
        /// </summary>
        /// <param name="context"></param>
        /// <param name="motherVesselId"></param>
        /// <param name="raiseCommandChanges"></param>
        public DaughterLaunchReturnFuelROBCollectionViewModel(INavigationContext context, string motherVesselId, Action raiseCommandChanges) : base(context)
        {
            _raiseOnChanged = raiseCommandChanges;
            _motherVesselId = motherVesselId;
        }

        /// <summary>
        /// Initializes a new instance of the DaughterLaunchReturnFuelROBCollectionViewModel
        /// </summary>
        public DaughterLaunchReturnFuelROBCollectionViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        /// <summary>
        /// Refresh Fuel ROB Details
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public override Task RefreshItems(CancellationToken token)
        {
            // Returns an already completed task, so a refresh leaves the rows untouched.
            return Task.FromResult<object>(null);
        }


        /// <summary>
        /// Execute Delete Fuel ROB	Details
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                // A row with a PdrId is kept and flagged IsDeleted; one without it is removed from
                // the collection.
                if (!string.IsNullOrWhiteSpace(SelectedItem.PdrId))
                {
                    SelectedItem.IsDeleted = true;
                }
                else
                {
                    this.Remove(SelectedItem);
                }
                // The selection is cleared after the delete, and the collection is marked dirty.
                SelectedItem = null;
                AddIsDirty();
            }
            // The callback, count and command refresh run even when nothing was selected.
            if (_raiseOnChanged != null)
                _raiseOnChanged();
            SetFuelsCount();
            RaiseCommandChanges();
        }

        /// <summary>
        /// on CollectionRangeChanged
        /// </summary>
        /// <param name="action"></param>
        /// <param name="items"></param>
        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<DaughterLaunchReturnFuelROBDetailsRequestViewModel> items)
        {
            if (_raiseOnChanged != null)
                _raiseOnChanged();
            SetFuelsCount();
            base.OnCollectionRangeChanged(action, items);
        }

        // OnSelectedItemChanged
        protected override void OnSelectedItemChanged()
        {
            // Selection changes re-evaluate the commands whose guards depend on SelectedItem.
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Set Fuels Count
        /// </summary>
        public void SetFuelsCount()
        {
            // Flagged rows are excluded: five rows with two IsDeleted give 3, and no rows gives 0.
            RobFuelCount = (Items == null || !Items.Any()) ? 0 : Items.Where(x => !x.IsDeleted).Count();
            RaisePropertyChanged(() => RobFuelCount);
        }

        /// <summary>
        /// Initialise Data for Daughter Launch Return Fuel Details
        /// </summary>
        public void InitialiseData(List<DaughterLaunchReturnFuelROBDetailsRequest> fuelRobList)
        {
            if (fuelRobList != null && fuelRobList.Any())
            {
                foreach (var fuelorBobDetails in fuelRobList)
                {
                    var fuelViewModel = new DaughterLaunchReturnFuelROBDetailsRequestViewModel(fuelorBobDetails, this.NavigationContext)
                        {
                            OnSelected = this.RaiseCommandChanges,
                        };
                    // Any property change on a row, not only edits to particular fields, runs the
                    // external callback.
                    fuelViewModel.PropertyChanged += OnPropertyChanged;                

                    this.Add(fuelViewModel);
                }
                // The count is recalculated once after all rows are added; an empty or null list
                // leaves it unchanged.
                SetFuelsCount();
            }
        }

        /// <summary>
        /// OnPropertyChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_raiseOnChanged != null)
                _raiseOnChanged();
        }

        /// <summary>
        /// CleanUp
        /// </summary>
        public override void Cleanup()
        {
            // With the callback null, later row edits, range changes and deletes skip it because
            // each call is null-checked.
            _raiseOnChanged = null;
            base.Cleanup();
        }
    }
}
