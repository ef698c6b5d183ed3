/*
 * Keeps a set of report-creation child view models and shows one at a time through SelectedVm.
 * Refresh takes the vessel and position list identifiers from a string dictionary, builds the
 * end-of-sea-passage child for them and points SelectedVm at the report-type selector.
 * SelectReportType switches to a child by a short code, and GoBack returns to the selector.
 * Cleanup tears down each held child, then the displayed one, before the base cleanup runs.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage;

namespace EvraTo.Framework.VoyageReporting.ViewModel.CreateReport
{
    public class CreateSeaPassageActivityReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Identifiers from the last Refresh whose dictionary held both keys; they are passed to
        /// the end-of-sea-passage child.
        /// </summary>
        private string _vesselId;
        private string _positionListId;

        private SelectReportTypeViewModel _selectReportTypeViewModel;
        private CreateSeaPassageViewModel _createSeaPassageViewModel;
        private AddEditFullAwayOnPassageReportViewModel _createFullAwayOnPassageReportViewModel;
        private CreateNoonReportViewModel _createNoonReportViewModel;
        private CreateEndOfSeaPassageReportViewModel _createEndOfSeaPassageReportViewModel;

        /// <summary>
        /// The child currently on show; it is written through Set so that change notification is
        /// raised.
        /// </summary>
        private BaseViewModel _selectedVm;
        public BaseViewModel SelectedVm
        {
            get { return _selectedVm; }
            set { Set(() => SelectedVm, ref _selectedVm, value); }
        }

        #region Constructor
        public CreateSeaPassageActivityReportViewModel() : base("Add Sea Passage Activity", "Add a Sea Passage Activity", new ResourceIcon("AlertGeometry"))
        {
            if (IsInDesignMode)
            {
                return;
            }
        }
        #endregion


        protected override void Refresh(object parameter)
        {
            // A parameter that is not a string dictionary is ignored, and the current identifiers
            // and child stay as they are.
            if (parameter is Dictionary<string, string>)
            {
                var dict = (Dictionary<string, string>)parameter;                
                // Both keys must be present; with only one of them nothing is stored. Each
                // qualifying refresh builds a new end-of-sea-passage child from the new
                // identifiers.
                if (dict.ContainsKey("VesselId") && dict.ContainsKey("PositionListId"))
                {
                    _vesselId = dict["VesselId"];
                    _positionListId = dict["PositionListId"];
                    _createEndOfSeaPassageReportViewModel = new CreateEndOfSeaPassageReportViewModel(NavigationContext, _vesselId, _positionListId);
                    SelectedVm = _selectReportTypeViewModel;
                }
            }
        }

        /// <summary>
        /// Codes are matched exactly and are case-sensitive: "EOSP" selects the end-of-sea-passage
        /// child, while "eosp" or any unknown code leaves SelectedVm unchanged.
        /// </summary>
        private void SelectReportType(string reportType)
        {
            switch (reportType)
            {
                case "SP":
                    SelectedVm = _createSeaPassageViewModel;
                    break;
                case "FAOP":
                    SelectedVm = _createFullAwayOnPassageReportViewModel;
                    break;
                case "Noon":
                    SelectedVm = _createNoonReportViewModel;
                    break;
                case "EOSP":
                    SelectedVm = _createEndOfSeaPassageReportViewModel;
                    break;
            }
        }

        private void GoBack()
        {
            SelectedVm = _selectReportTypeViewModel;
        }

        /// <summary>
        /// Each child is cleaned up and its field set to null in turn. SelectedVm is then cleaned
        /// and cleared through its setter, and base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_createEndOfSeaPassageReportViewModel != null)
            {
                _createEndOfSeaPassageReportViewModel.Cleanup();
                _createEndOfSeaPassageReportViewModel = null;
            }
            if (_createFullAwayOnPassageReportViewModel != null)
            {
                _createFullAwayOnPassageReportViewModel.Cleanup();
                _createFullAwayOnPassageReportViewModel = null;
            }
            if (_createNoonReportViewModel != null)
            {
                _createNoonReportViewModel.Cleanup();
                _createNoonReportViewModel = null;
            }
            if (_createSeaPassageViewModel != null)
            {
                _createSeaPassageViewModel.Cleanup();
                _createSeaPassageViewModel = null;
            }            
            if(_selectReportTypeViewModel != null)
            {
                _selectReportTypeViewModel.Cleanup();
                _selectReportTypeViewModel = null;
            }

            if (SelectedVm != null)
            {
                SelectedVm.Cleanup();
                SelectedVm = null;
            }
            base.Cleanup();
        }
    }
}
