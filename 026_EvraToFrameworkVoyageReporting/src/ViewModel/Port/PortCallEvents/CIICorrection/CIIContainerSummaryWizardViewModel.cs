/*
 * Backs a summary screen of the correction wizard that shows three document category headings and
 * two guidance notes for attaching evidence, plus a command that opens the vessel record. The
 * constructor stores the shared wizard data and fills the headings at once, so the text is in
 * place before any view binds to it. The shared data is the same object the other step view models
 * receive, so the vessel id read by the command is whatever earlier steps left on it.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection
{
    public class CIIContainerSummaryWizardViewModel : BaseViewModel
    {
        #region Properties

        /// <summary>
        /// Wizard state shared with the other steps; the navigate command reads the vessel id from
        /// it.
        /// </summary>
        private PosFuelCorrectionDetailViewModel _sharedData;
        private string _distanceTravelledDocument;
        private string _consumptionDocument;
        private string _otherEvidenceDocument;
        private string _distanceTravelledNote;
        private string _consumptionNote;

        public PosFuelCorrectionDetailViewModel SharedData
        {
            get => _sharedData;
            set => Set(() => SharedData, ref _sharedData, value);
        }

        public string DistanceTravelledDocument
        {
            get => _distanceTravelledDocument;
            set => Set(() => DistanceTravelledDocument, ref _distanceTravelledDocument, value);
        }

        public string ConsumptionDocument
        {
            get => _consumptionDocument;
            set => Set(() => ConsumptionDocument, ref _consumptionDocument, value);
        }

        public string OtherEvidenceDocument
        {
            get => _otherEvidenceDocument;
            set => Set(() => OtherEvidenceDocument, ref _otherEvidenceDocument, value);
        }

        public string DistanceTravelledNote
        {
            get => _distanceTravelledNote;
            set => Set(() => DistanceTravelledNote, ref _distanceTravelledNote, value);
        }

        public string ConsumptionNote
        {
            get => _consumptionNote;
            set => Set(() => ConsumptionNote, ref _consumptionNote, value);
        }

        #endregion Properties

        #region Command

        private RelayCommand _navigateVesselCommand;

        #endregion Command

        #region Command Bindings

        /// <summary>
        /// Created on first read and then cached; Cleanup drops the cached instance, so a later
        /// read builds a new one.
        /// </summary>
        public RelayCommand NavigateVesselCommand => _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));

        #endregion Command Bindings

        public CIIContainerSummaryWizardViewModel(INavigationContext navigationContext, Action raiseCommandChanges, PosFuelCorrectionDetailViewModel sharedData) : base(navigationContext)
        {
            // Assigns the backing field, so no property-changed notification is raised for
            // SharedData during construction.
            _sharedData = sharedData;
            SetDocumentHeader();
        }

        private void SetDocumentHeader()
        {
            // The three headings take the descriptions of the track, flow meter reading and
            // evidence document categories, while the two notes below are fixed English text.
            DistanceTravelledDocument = EnumsHelper.GetDescription(DocumentCategoryType.PortLogsheettrack);
            ConsumptionDocument = EnumsHelper.GetDescription(DocumentCategoryType.PortFlowMeterReadings);
            OtherEvidenceDocument = EnumsHelper.GetDescription(DocumentCategoryType.PortEvidence);
            DistanceTravelledNote = "Attach copies of deck logbook entries or ECDIS track.";
            ConsumptionNote = "Attach photographic evidence of flow meter readings or tank sounding at the start or end of the adjustment.";
        }

        private void NavigateVessel()
        {
            // Navigation is skipped when the vessel id is null, empty or whitespace; SharedData is
            // read without a null check, so it has to be set before the command runs.
            if (!string.IsNullOrWhiteSpace(SharedData.VesId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(SharedData.VesId, false, false);
            }
        }

        public override void Cleanup()
        {
            if (_navigateVesselCommand != null)
            {
                _navigateVesselCommand = null;
            }
            // Base cleanup runs last, after the cached command has been dropped.
            base.Cleanup();
        }
    }
}
