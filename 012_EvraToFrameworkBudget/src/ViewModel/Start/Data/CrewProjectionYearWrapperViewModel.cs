/*
 * Represents one crew projection row, built on BudgetCrewProjectionPercentageDetailViewModel, with
 * its own header text, header view id and a private copy of the grid's assumption columns. The
 * three-argument constructor copies each column's identity and header settings, tags the copies
 * with the row's view id, and routes their value-change callbacks into ChangeStatus. ChangeStatus
 * forwards to parentRaiseCommandChanges only while initialLoaded is false. Cleanup tears down the
 * copied columns and drops the parent callback.
 */
using System;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class CrewProjectionYearWrapperViewModel : BudgetCrewProjectionPercentageDetailViewModel
    {
        private string _crewCostHeader;

        /// <summary>
        /// Gets or sets the CrewCostHeader.
        /// </summary>
        public string CrewCostHeader
        {
            get
            {
                return _crewCostHeader;
            }

            set
            {
                Set(() => CrewCostHeader, ref _crewCostHeader, value);
            }
        }

        private string _crewCostHeaderViewId;

        /// <summary>
        /// Gets or sets the CrewCostHeaderViewId.
        /// </summary>
        public string CrewCostHeaderViewId
        {
            get
            {
                return _crewCostHeaderViewId;
            }

            set
            {
                Set(() => CrewCostHeaderViewId, ref _crewCostHeaderViewId, value);
            }
        }

        /// <summary>
        /// parent
        /// </summary>
        public Action parentRaiseCommandChanges;

        #region Internal Properties

        /// <summary>
        /// _columns
        /// </summary>
        private SpecialisedObservableCollection<AssumptionGenericColumn> _columns;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Columns.
        /// </summary>
        public SpecialisedObservableCollection<AssumptionGenericColumn> Columns
        {
            get
            {
                return _columns;
            }

            set
            {
                Set(() => Columns, ref _columns, value);
            }
        }

        /// <summary>
        /// Checked by ChangeStatus: while false, column edits are forwarded to the parent, and once
        /// it is set to true they are not.
        /// </summary>
        public bool initialLoaded = false;

        public CrewProjectionYearWrapperViewModel()
        {

        }

        public CrewProjectionYearWrapperViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        /// <summary>
        /// Passes false to the base constructor and then builds Columns. A null columns argument
        /// leaves Columns unset.
        /// </summary>
        public CrewProjectionYearWrapperViewModel(INavigationContext navigationContext, SpecialisedObservableCollection<AssumptionGenericColumn> columns, string viewId)
            : base(navigationContext, false)
        {
            SetColumns(columns, viewId);
        }
        private void SetColumns(SpecialisedObservableCollection<AssumptionGenericColumn> columns, string viewId)
        {
            if (columns != null)
            {
                // Each copy is a new AssumptionGenericColumn, so edits in this row do not reach
                // the source columns. Only the listed settings are carried over, RowIdentifier is
                // replaced by viewId, and every copy reports to this row's ChangeStatus.
                Columns = new SpecialisedObservableCollection<AssumptionGenericColumn>(columns.Select(x => new AssumptionGenericColumn(NavigationContext)
                {
                    Identifier = x.Identifier,
                    Header = x.Header,
                    RowIdentifier = viewId,
                    HeaderGroupText = x.HeaderGroupText,
                    HeaderGroupName = x.HeaderGroupName,
                    InvoiceType = x.InvoiceType,
                    ApplyValueChangedAction = ChangeStatus,
                }).ToList());
            }
        }
        public bool IsNewlyAdded;
        private void ChangeStatus()
        {
            if (!initialLoaded)
            {
                // Does nothing when no parent callback has been assigned or after Cleanup has
                // cleared it.
                parentRaiseCommandChanges?.Invoke();
            }
        }

        /// <summary>
        /// Cleanup the object.
        /// </summary>
        public override void Cleanup()
        {
            // The columns are cleaned up, emptied and released before the parent callback is
            // dropped and base cleanup runs.
            if (_columns != null)
            {
                _columns.Cleanup();
                _columns?.Clear();
                _columns = null;
            }
            parentRaiseCommandChanges = null;
            base.Cleanup();
        }
        #endregion

    }
}
