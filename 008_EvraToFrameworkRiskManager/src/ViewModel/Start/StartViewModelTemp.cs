/*
 * A navigation view model for the risk assessment start screen that holds one detail view model
 * and offers three lazily built commands. At design time the constructor creates a detail so the
 * designer has data, and each Refresh swaps in a new one. The add command passes the detail's
 * vessel id and name to the module navigation service. Cleanup releases the detail and drops the
 * cached commands before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Command;

using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment;

namespace EvraTo.Framework.RiskManager.ViewModel.Start {
    public class StartViewModelTemp : BaseNavigationViewModel {
        private RiskAssessmentDetailViewModel _detail;
        public RiskAssessmentDetailViewModel Detail {
            get { return _detail; }
            // Set raises property change, so bound views see a replaced detail.
            set { Set(() => Detail, ref _detail, value); }
        }

        private RelayCommand _addCommand;
        public RelayCommand AddCommand {
            get {
                // Built on first access and cached; once Cleanup nulls the field, the next access
                // builds a new command.
                return _addCommand ?? (_addCommand = new RelayCommand(AddRiskAssessment, CanAddRiskAssessment));
            }
        }

        private RelayCommand _reportCommand;
        public RelayCommand ReportCommand {
            get {
                return _reportCommand ?? (_reportCommand = new RelayCommand(Report));
            }
        }

        private RelayCommand _analysisCommand;
        public RelayCommand AnalysisCommand {
            get {
                return _analysisCommand ?? (_analysisCommand = new RelayCommand(AnalyseRiskAssessment));
            }
        }

        public StartViewModelTemp()
            : base("Risk Assessment", "Risk Assessment", new ResourceIcon( "RiskManagerGeometry")) {
            if(IsInDesignMode) {
                Detail = new RiskAssessmentDetailViewModel();
            }
        }

        protected override void Refresh(object parameter) {
            Detail = new RiskAssessmentDetailViewModel();
        }

        private bool CanAddRiskAssessment() {
            if(Detail?.SelectedVesselRiskAssessment != null && Detail.SelectedVesselRiskAssessment.IsChecked) {
                return true;
            }

            return true;
        }

        private void AddRiskAssessment() {
            // Navigation happens only when a detail exists and both vessel id and name are
            // non-blank; otherwise the command does nothing.
            if(Detail != null && !string.IsNullOrWhiteSpace(Detail.VesselId) && !string.IsNullOrWhiteSpace(Detail.VesselName)) {
                VMService.ModuleNavigationService.RiskManager.RiskManagerAddRisk(NavigationContext, Detail.VesselId, Detail.VesselName);
            }
        }

        private void Report() {

        }

        private void AnalyseRiskAssessment() {

        }

        public override void Cleanup() {
            // The detail is cleaned before being nulled, and the null assignment also notifies
            // bindings.
            if(Detail != null) {
                ((BaseViewModel)Detail).Cleanup();
                Detail = null;
            }

            if(_addCommand != null) {
                _addCommand = null;
            }

            if(_reportCommand != null) {
                _reportCommand = null;
            }

            if(_analysisCommand != null) {
                _analysisCommand = null;
            }

            // The base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
    }
}
