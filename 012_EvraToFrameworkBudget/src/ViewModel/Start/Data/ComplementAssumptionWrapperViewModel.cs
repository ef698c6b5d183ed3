/*
 * Represents one complement assumption row. It copies a shared set of column definitions into
 * columns of its own, each stamped with this row's id and vessel type id. Every value change in
 * those columns is routed to a parent callback. Each copied column's ApplyValueChangedAction
 * points to ChangeStatus, which calls parentRaiseCommandChanges only while initialLoaded is false.
 * Cleanup releases the columns and drops the callback before the base cleanup runs.
 */
using System;
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Budget;

using EvraTo.Framework.Common.ViewModel;
using System.Windows;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class ComplementAssumptionWrapperViewModel : ComplementAssumptionDetailViewModel
    {
        /// <summary>
        /// Set by the owner and called from ChangeStatus when a column value changes. While it is
        /// null, changes are not passed on, and Cleanup sets it back to null.
        /// </summary>
        public Action parentRaiseCommandChanges;

        private SpecialisedObservableCollection<AssumptionGenericColumn> _columns;
        private bool _isSelected;
        public SpecialisedObservableCollection<AssumptionGenericColumn> Columns
        {
            get { return _columns; }
            set
            {
                this.Set(() => Columns, ref _columns, value);
            }
        }

        private string _vesselType;
        /// <summary>
        /// The vessel type the row stands for, as the user reads it.
        /// </summary>
        public string VesselType
        {
            get { return _vesselType; }
            set { this.Set(() => VesselType, ref _vesselType, value); }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                this.Set(() => IsSelected, ref _isSelected, value);
            }
        }

        // Create boolean variable to track if the vessel type column is loaded for the first time
        public bool initialLoaded = false;
        public bool IsNewlyAdded;

        public ComplementAssumptionWrapperViewModel()
        {

        }

        public ComplementAssumptionWrapperViewModel(INavigationContext navigationContext, SpecialisedObservableCollection<AssumptionGenericColumn> columns, string rowId, string vesselTypeId)
            : base(navigationContext, false)
        {
            this.SetColumns(columns, rowId, vesselTypeId);
        }

        /// <summary>
        /// Builds new column objects instead of reusing the passed ones, so edits on this row leave
        /// the shared definitions untouched. Each copy takes the source's identifier, header,
        /// header group and rank, plus this row's rowId and vesselTypeId, and starts with
        /// IsNewlyAdded false.
        /// </summary>
        private void SetColumns(SpecialisedObservableCollection<AssumptionGenericColumn> columns, string rowId, string vesselTypeId)
        {
            this.Columns = new SpecialisedObservableCollection<AssumptionGenericColumn>(

                columns.Select(
                     x =>
                     new AssumptionGenericColumn(NavigationContext)
                     {
                         Identifier = x.Identifier,
                         Header = x.Header,
                         RowIdentifier = rowId,
                         HeaderGroupText = x.HeaderGroupText,
                         HeaderGroupName = x.HeaderGroupName,
                         RankId = x.RankId,
                         VesselTypeId = vesselTypeId,
                         ApplyValueChangedAction = ChangeStatus,
                         IsNewlyAdded = false
                     }).ToList());

        }

        private void ChangeStatus()
        {
            // Setting initialLoaded to true mutes the parent notification, so values written
            // during a load do not reach the parent as edits.
            if (!initialLoaded)
            {
                if (parentRaiseCommandChanges != null)
                    parentRaiseCommandChanges();
            }
        }

        public override void Cleanup()
        {
            // The null check lets Cleanup run twice: the second call skips the column teardown
            // because _columns was set to null the first time.
            if (_columns != null)
            {
                _columns.Cleanup();
                _columns.Clear();
                _columns = null;
            }
            parentRaiseCommandChanges = null;
            base.Cleanup();
        }
    }
}
