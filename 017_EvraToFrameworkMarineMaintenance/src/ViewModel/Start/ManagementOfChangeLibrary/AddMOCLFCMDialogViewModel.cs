/*
 * Refresh reads the opener's dictionary, maps the library hazard response into a HazardsDetail,
 * wraps it in a HazardsDetailViewModel and re-checks SaveCommand on each of its property changes.
 * SaveAsync first returns quietly on failed validation or a measure still in edit mode, then
 * checks the risk rules in order and alerts on the first that fails. On success it stamps date,
 * reporter and vessel ids on the entity, clears dirty state and closes. Only a
 * Constant.MapRADialog origin also gets a success alert and the entity on Constant.AddFCM. Cleanup
 * unhooks the hazard before releasing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary
{
    /// <summary>
    /// Adds further control measures to a management of change library hazard. Opened by the
    /// MOCL risk assessment tab with the hazard, its RagId and the origin; the edited hazard goes
    /// back on Constant.AddFCM, where the tab saves it with the library.
    /// </summary>
    public class AddMOCLFCMDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private HazardsDetailViewModel _selectedHazard;
        private int _initialRisk;
        private RelayCommand _saveCommand;
        /// <summary>
        /// Holds the value passed under the RiskAssesssmentVesselId key, which is written to the
        /// entity's RiskAssessmentVesselId on save.
        /// </summary>
        private string _riskAssessmentVesselId;
        private string _vesselId;
        /// <summary>
        /// Only the Constant.MapRADialog origin leads to the success alert and the AddFCM message
        /// after saving.
        /// </summary>
        private string _popUpOrigin;

        #endregion

        #region Properties

        /// <summary>
        /// The hazard being edited.
        /// </summary>
        public HazardsDetailViewModel SelectedHazard
        {
            get { return _selectedHazard; }
            set { Set(() => SelectedHazard, ref _selectedHazard, value); }
        }

        /// <summary>
        /// The hazard's risk count when the dialog opened; the risk may not go above it.
        /// </summary>
        public int InitialRisk
        {
            get { return _initialRisk; }
            set { Set(() => InitialRisk, ref _initialRisk, value); }
        }

        /// <summary>
        /// CanSave is re-queried through RaiseCommandChanges each time the hazard raises
        /// PropertyChanged.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(async () => await SaveAsync(), CanSave));

        #endregion

        public AddMOCLFCMDialogViewModel() : base("Add Further Control Measure", "Add Further Control Measure", new ResourceIcon("ManagementOfChangeGeometry"))
        {
        }

        #region Methods

        protected override void Refresh(object parameter)
        {
            var refreshParameter = parameter as Dictionary<string, object>;
            // A parameter that is not a dictionary leaves the dialog's current state as it is.
            if (refreshParameter == null)
            {
                return;
            }
            // The indexer throws KeyNotFoundException if any of these four keys is missing, while
            // a value of the wrong type becomes null. The vessel id key spelling must match the
            // key the opener uses.
            var hazard = refreshParameter["SelectedHazard"] as MOCLibraryHazardDetailResponseViewModel;
            _riskAssessmentVesselId = refreshParameter["RiskAssesssmentVesselId"] as string;
            _vesselId = refreshParameter["VesselId"] as string;
            _popUpOrigin = refreshParameter["PopUpOrigin"] as string;
            // A missing hazard maps an empty response, so the dialog still opens with a blank
            // hazard.
            var entity = MapHazardDetailEntity(hazard?.Entity ?? new MOCLibraryHazardDetailResponse());
            // This captures the risk count before any edits, and SaveAsync rejects a count above
            // it.
            InitialRisk = entity.RiskCount;
            SelectedHazard = new HazardsDetailViewModel(entity, NavigationContext);
            // The handler is removed again in Cleanup.
            SelectedHazard.PropertyChanged += SelectedHazard_PropertyChanged;
        }

        private void SelectedHazard_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The library response is copied field by field. A null ReportedDate becomes
        /// default(DateTime), which is DateTime.MinValue.
        /// </summary>
        private static HazardsDetail MapHazardDetailEntity(MOCLibraryHazardDetailResponse hazard)
        {
            return new HazardsDetail
            {
                HazardActiveStatus = hazard.HazardActive,
                HazardConsequences = hazard.Consequences,
                HazardControls = hazard.ControlMeasures,
                HazardDescription = hazard.Description,
                HazardLikelihoodDescription = hazard.LikelihoodDescription,
                HazardLikelihoodId = hazard.LikelihoodId,
                HazardInitialLikelihoodId = hazard.InitialLikelihoodId,
                HazardInitialSeverityId = hazard.InitialSeverityId,
                InitialRiskCount = hazard.InitialRiskCount,
                InitialHazardRiskFactor = hazard.InitialRiskFactorDescription,
                HazardNo = hazard.HazardNumber,
                HazardRiskFactor = hazard.RiskFactorDescription,
                HazardseverityDescription = hazard.SeverityDescription,
                HazardSeverityId = hazard.SeverityId,
                ReportedDate = hazard.ReportedDate ?? default(DateTime),
                RiskAssessmentHazardId = hazard.RghId,
                RiskAssessmentVesselId = hazard.RagId,
                RiskCount = hazard.RiskCount
            };
        }

        private bool CanSave()
        {
            // The hazard or at least one further control measure must be dirty, so an unchanged
            // hazard cannot be saved.
            return SelectedHazard != null && (SelectedHazard.IsDirty || (SelectedHazard.FurtherControlMeasuresList != null && SelectedHazard.FurtherControlMeasuresList.Any(x => x.IsDirty)));
        }

        private async Task SaveAsync()
        {
            // These cases return with no alert: no hazard, failed validation, or a measure row
            // still being edited.
            if (SelectedHazard == null || !Validate() || (SelectedHazard.FurtherControlMeasuresList != null && SelectedHazard.FurtherControlMeasuresList.IsInEditMode))
            {
                return;
            }
            if (SelectedHazard.FurtherControlMeasuresList != null)
            {
                // Entities of the measure rows, without null rows, replace the entity's list. This
                // happens before the rules below, so the entity holds the edited list even when a
                // rule rejects the save.
                SelectedHazard.Entity.AdditionalControlMeasureDetails = SelectedHazard.FurtherControlMeasuresList.Where(x => x != null && x.Entity != null).Select(x => x.Entity).ToList();
            }
            // The rules run in order, and only the first one that fails shows its warning.
            if (string.IsNullOrWhiteSpace(SelectedHazard.HazardLikelihoodId) || string.IsNullOrWhiteSpace(SelectedHazard.HazardLikelihoodDescription)
                || string.IsNullOrWhiteSpace(SelectedHazard.HazardSeverityId) || string.IsNullOrWhiteSpace(SelectedHazard.HazardseverityDescription))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Likelihood, severity, risk factor cannot be blank.");
            }
            else if ((SelectedHazard.FurtherControlMeasuresList != null && !SelectedHazard.FurtherControlMeasuresList.Any()) || SelectedHazard.RiskCount > 2)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Add further control measures to lower the risk factor below 3.");
            }
            else if (SelectedHazard.RiskCount > SelectedHazard.InitialRiskCount || SelectedHazard.RiskCount > InitialRisk)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Risk factor cannot be increased.");
            }
            else
            {
                // DateTime.Today gives today's date at midnight. ReportedBy keeps its earlier
                // value when no current user display name is found.
                SelectedHazard.ReportedDate = DateTime.Today;
                var reportedBy = await VMService.UserSessionData.GetCurrentUser();
                if (reportedBy != null && !string.IsNullOrWhiteSpace(reportedBy.UserDisplayName))
                {
                    SelectedHazard.ReportedBy = reportedBy.UserDisplayName;
                }
                // The opener's ids overwrite the RiskAssessmentVesselId that was mapped from
                // RagId.
                SelectedHazard.Entity.VesselId = _vesselId;
                SelectedHazard.Entity.RiskAssessmentVesselId = _riskAssessmentVesselId;
                // Dirty state is cleared before closing, so CanSave reports false from here on.
                SelectedHazard.ClearIsDirty();
                Close();
                // For any other origin the dialog closes without an alert and without sending a
                // message.
                if (_popUpOrigin == Constant.MapRADialog)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, Messages.FCMAddedSuccessfully);
                    // Receivers on Constant.AddFCM get the entity with its measure list, reported
                    // date and vessel ids already set.
                    Messenger.Default.Send(SelectedHazard.Entity, Constant.AddFCM);
                }
            }
        }

        public override void Cleanup()
        {
            if (SelectedHazard != null)
            {
                // The handler is unhooked before Cleanup so the released hazard no longer calls
                // back into this dialog.
                SelectedHazard.PropertyChanged -= SelectedHazard_PropertyChanged;
                SelectedHazard.Cleanup();
                SelectedHazard = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
