/*
 * Runs the child-reports tab of a parent report. Refresh stores the parent object passed in as
 * SharedObject and creates the child report collection on the first refresh only. The collection's
 * link-or-add callback recalculates HasChildReports and forwards the event through
 * OnChildReportLinked. SetSave copies the identifiers of the listed child reports into the parent
 * entity. Cleanup releases the collection and detaches the callback.
 */
using System;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.AddHazOcc
{
    public class OfficeHazOccLinkChildReportTabViewModel : TabItemViewModel
    {
        #region actions

        /// <summary>
        /// Invoked after HasChildReports has been updated, so handlers see the new value; Cleanup
        /// clears it.
        /// </summary>
        public Action OnChildReportLinked;

        #endregion

        #region attributs

        private ChildReportOfficeHazOccEntityCollection _childHazoccReports;
        /// <summary>
        /// Holds the parent object given to Refresh; SetSave writes into it only when it is an
        /// IncidentLightViewModel.
        /// </summary>
        private object _sharedObject;

        private bool _hasChildReports;
        #endregion

        #region public properties

        public ChildReportOfficeHazOccEntityCollection ChildHazoccReports
        {
            get { return _childHazoccReports; }
            set { Set(() => ChildHazoccReports, ref _childHazoccReports, value); }
        }
        public object SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }
        /// <summary>
        /// Has no setter and is recalculated only in RaiseChildReportLinked, so it stays false
        /// until the collection reports a link or an add.
        /// </summary>
        public bool HasChildReports
        {
            get { return _hasChildReports; }
        }

        #endregion


        #region constructor

        public OfficeHazOccLinkChildReportTabViewModel(INavigationContext navigationContext)
          : base(navigationContext, "CHILD REPORTS", true, false)
        {
        }

        /// <summary>
        /// Used at design time with the design navigation context.
        /// </summary>
        public OfficeHazOccLinkChildReportTabViewModel()
           : base(Default.NavigationContext.DesignContext(), "CHILD REPORTS", false)
        {
        }

        #endregion

        #region base method
        public override void Refresh(object parameter)
        {
            // Set before the collection is created, so a new collection receives the current
            // parent object.
            SharedObject = parameter;
            InitialiseChildHazoccReports();
            base.Refresh(parameter);
        }
        #endregion

        #region private method
        private void InitialiseChildHazoccReports()
        {
            // Later refreshes with another parameter update SharedObject, but the collection keeps
            // the object it received when it was created.
            if (ChildHazoccReports == null)
            {
                ChildHazoccReports = new ChildReportOfficeHazOccEntityCollection(NavigationContext, SharedObject) { OnChildReportlinkedOrAdded = RaiseChildReportLinked };
            }
        }

        private void RaiseChildReportLinked()
        {
            // True only when the collection exists and holds at least one report.
            _hasChildReports = ChildHazoccReports != null && ChildHazoccReports.Any();
            RaisePropertyChanged(() => HasChildReports);
            OnChildReportLinked?.Invoke();
        }
        #endregion

        #region public method

        /// <summary>
        /// Raise the refresh data when selected vessel changed
        /// </summary>
        public void RaiseSelectedVesselChanged()
        {
            // The collection's Cleanup runs only when it holds items, but its
            // RaiseSelectedVesselChanged runs whenever the collection exists.
            if (ChildHazoccReports != null && ChildHazoccReports.Any())
            {
                ChildHazoccReports.Cleanup();
            }
            ChildHazoccReports?.RaiseSelectedVesselChanged();
        }

        /// <summary>
        /// Informs the parent object about the currently displayed child report and their identifiers.
        /// By using the SharedObject for the integration into the parents react workflow
        /// </summary>
        public void SetSave()
        {
            // Ids are written whenever the collection exists, so an empty list clears the
            // parent's earlier ids.
            if (SharedObject != null && ChildHazoccReports != null)
            {
                // Any other parent type is left unchanged.
                if (SharedObject is IncidentLightViewModel)
                {
                    (SharedObject as IncidentLightViewModel).Entity.ChildHazoccReportIds = ChildHazoccReports.Select(x => x.Identifier).ToList();
                }
            }
        }

        #endregion


        #region cleanup
        public override void Cleanup()
        {
            if (_childHazoccReports != null)
            {
                // Cleans the collection and drops it, so a later Refresh would create a new one.
                _childHazoccReports.Cleanup();
                _childHazoccReports = null;
            }
            OnChildReportLinked = null;
            base.Cleanup();
        }
        #endregion
    }
}
