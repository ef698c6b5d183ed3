using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary
{
    /// <summary>
    /// Dashboard panel view model that exposes sample port calls, inspections and hazard reports,
    /// along with the onboard flag passed in by the caller.
    /// </summary>
    public class VesselHighlightsViewModel : BaseViewModel
    {
        #region --Members--

        /// <summary>
        /// Private backing field to hold the list of vessel positions.
        /// </summary>
        private List<DummyVesselPositionDetails> _positionList;

        /// <summary>
        /// Private backing field to hold the list of last inspections.
        /// </summary>
        private List<DummyEntitySummaryOnboard> _inspectionList;
        /// <summary>
        /// Private backing field to hold the list of hazards and observations.
        /// </summary>
        private List<DummyEntitySummaryOnboard> _hazoccList;
        /// <summary>
        /// Private backing field to hold the value of _is.on.board.
        /// </summary>
        private bool _isOnboard;

        #endregion

        #region --Public Properties--

        /// <summary>
        /// Public property to get and set the list of vessel positions.
        /// </summary>
        public List<DummyVesselPositionDetails> PositionList
        {
            get
            {
                return _positionList;
            }
            set
            {
                Set(() => PositionList, ref _positionList, value);
            }
        }

        /// <summary>
        /// Public property to get and set the list of last inspections.
        /// </summary>
        public List<DummyEntitySummaryOnboard> InspectionList
        {
            get
            {
                return _inspectionList;
            }
            set
            {
                Set(() => InspectionList, ref _inspectionList, value);
            }
        }

        /// <summary>
        /// Public property to get and set the list of hazards and observations.
        /// </summary>
        public List<DummyEntitySummaryOnboard> HazoccList
        {
            get
            {
                return _hazoccList;
            }
            set
            {
                Set(() => HazoccList, ref _hazoccList, value);
            }
        }
        /// <summary>
        /// Public property to get and set the value of IsOnboard.
        /// </summary>
        public bool IsOnboard
        {
            get
            {
                return _isOnboard;
            }
            set
            {
                Set(() => IsOnboard, ref _isOnboard, value);
            }
        }

        #endregion

        #region --Constructors--

        /// <summary>
        /// Constructor
        /// </summary>
        public VesselHighlightsViewModel(bool isOnboard)
        {
            // IsOnboard is set before the lists are built. The lists do not depend on it.
            this.IsOnboard = isOnboard;
            // Loads all three sample lists. Each setter replaces the whole list and raises a
            // property change, so bindings pick up the new instance. Adding or removing items in
            // place on these Lists raises no notification.
            Initialised();

            // In the designer the lists are built a second time. This replaces the first instances
            // with new ones that hold the same content.
            if (this.IsInDesignMode)
            {
                //design time data
                Initialised();
            }
        }

        #endregion

        #region --Private Helpers--

        /// <summary>
        /// This method is responsible for initialising the data.
        /// </summary>
        private void Initialised()
        {
            this.GetPositionList();
            this.GetInspectionList();
            this.GetHazoccList();
        }

        /// <summary>
        /// This method is responsible for getting the position list.
        /// </summary>
        private void GetPositionList()
        {
            // All dates are relative to DateTime.Now at construction, so they move with each run.
            // For example, Bilbao arrives in 20 days and departs a day later, on day 21.
            this.PositionList = new List<DummyVesselPositionDetails>()
            {
                new DummyVesselPositionDetails() { PortName = "Bilbao - Spain", ArrivalDate = DateTime.Now.AddDays(20), DepartureDate = DateTime.Now.AddDays(21), Activity = "Loadport" },
                new DummyVesselPositionDetails() { PortName = "Cabezuela- Spain", ArrivalDate = DateTime.Now.AddDays(22), DepartureDate = DateTime.Now.AddDays(24), Activity = "Disport" },
                new DummyVesselPositionDetails() { PortName = "Cabezuela- Spain", ArrivalDate = DateTime.Now.AddDays(22), DepartureDate = DateTime.Now.AddDays(24), Activity = "Disport" },
            };
        }

        /// <summary>
        /// This method is responsible for getting the last inspection.
        /// </summary>
        private void GetInspectionList()
        {
            // Inspection dates fall 5, 10 and 15 days after construction.
            this.InspectionList = new List<DummyEntitySummaryOnboard>()
            {
                new DummyEntitySummaryOnboard() { Type = "Port State Control", Location = "Dammam", CarriedBy = "DOE,JOHN MICHAEL", Date = DateTime.Now.AddDays(5)},
                new DummyEntitySummaryOnboard() { Type = "Port State Control", Location = "Dammam", CarriedBy = "ROE,RICHARD PAUL", Date = DateTime.Now.AddDays(10) },
                new DummyEntitySummaryOnboard() { Type = "Port State Control", Location = "Dammam", CarriedBy = "SMITH,JANE ANN", Date = DateTime.Now.AddDays(15) },
            };
        }

        /// <summary>
        /// This method is responsible for getting the hazards and observations.
        /// </summary>
        private void GetHazoccList()
        {
            // Dates mix past and future. For example, -50 is fifty days before construction and 20
            // is twenty days after, so any view sorting or filtering by date sees both.
            this.HazoccList = new List<DummyEntitySummaryOnboard>()
            {
                new DummyEntitySummaryOnboard() { Type = "Near Miss", Location = "Near Miss", Date = DateTime.Now.AddDays(2)},
                new DummyEntitySummaryOnboard() { Type = "Near Miss", Location = "Near Miss", Date = DateTime.Now.AddDays(3)},
                new DummyEntitySummaryOnboard() { Type = "Unsafe Act /Condition", Location = "Act", Date = DateTime.Now.AddDays(-10) },
                new DummyEntitySummaryOnboard() { Type = "Near Miss", Location = "Near Miss", Date = DateTime.Now.AddDays(-50) },
                new DummyEntitySummaryOnboard() { Type = "Near Miss", Location = "Near Miss", Date = DateTime.Now.AddDays(20) },
                new DummyEntitySummaryOnboard() { Type = "Near Miss", Location = "Near Miss", Date = DateTime.Now.AddDays(-40) },
            };
        }

        #endregion

        #region --Public Helpers--

        /// <summary>
        /// This method is responsible for cleaning up objects in this view model.
        /// </summary>
        public override void Cleanup()
        {
            // Cleanup writes the backing fields directly instead of going through the setters, so
            // no property change is raised for the cleared lists.
            if (this._positionList != null)
            {
                // Only the position entries get their own Cleanup call. Inspection and hazard
                // entries are just dropped from their lists.
                this._positionList.ForEach(x => x.Cleanup());
                // Clearing before nulling also empties the list for anyone else still holding the
                // same reference, such as a bound view.
                this._positionList.Clear();
                this._positionList = null;
            }

            if (this._inspectionList != null)
            {
                this._inspectionList.Clear();
                this._inspectionList = null;
            }

            if (this._hazoccList != null)
            {
                this._hazoccList.Clear();
                this._hazoccList = null;
            }

            // Base cleanup runs last, after this class has released its own lists.
            base.Cleanup();
        }

        #endregion
    }
}
