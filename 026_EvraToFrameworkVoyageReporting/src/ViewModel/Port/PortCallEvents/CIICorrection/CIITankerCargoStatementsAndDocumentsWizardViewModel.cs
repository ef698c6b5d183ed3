/*
 * Shows the document headings and attachment notes for the tanker cargo statements step of a
 * correction wizard, and offers a command that opens the vessel module. The constructor stores the
 * detail model and a callback, asks the detail model to create its statement validation, and then
 * fills the heading texts. Validation is handed entirely to that detail model. Cleanup releases
 * the callback, the cached command and the fuel collection, and then runs the base cleanup.
 */
using System;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection
{
    public class CIITankerCargoStatementsAndDocumentsWizardViewModel : BaseViewModel
    {
        /// <summary>
        /// Callback received in the constructor; this class only stores it and sets it to null in
        /// Cleanup.
        /// </summary>
        private Action _raiseCommandChanges;
        /// <summary>
        /// Copied from the detail model's FcdId at construction when a detail model is given;
        /// otherwise it stays null.
        /// </summary>
        private string _fcdId;
        private string _vesselId;

        #region Shared Properties
        private PosFuelCorrectionDetailViewModel _sharedData;

        /// <summary>
        /// Detail model supplied to the constructor; both Validate and the vessel id used for
        /// navigation read from it.
        /// </summary>
        public PosFuelCorrectionDetailViewModel SharedData
        {
            get { return _sharedData; }
            set { Set(() => SharedData, ref _sharedData, value); }
        }

        #endregion

        #region Supporting Properties

        private string _distanceTravelledDocument;
        private string _consumptionDocument;
        private string _otherEvidenceDocument;
        private string _distanceTravelledNote;
        private string _consumptionNote;
        private FuelROBEditableCollection _fuelConsumptions;
        private bool _isExpanded = true;

        public string DistanceTravelledDocument
        {
            get { return _distanceTravelledDocument; }
            set { Set(() => DistanceTravelledDocument, ref _distanceTravelledDocument, value); }
        }


        public string ConsumptionDocument
        {
            get { return _consumptionDocument; }
            set { Set(() => ConsumptionDocument, ref _consumptionDocument, value); }
        }

        public string OtherEvidenceDocument
        {
            get { return _otherEvidenceDocument; }
            set { Set(() => OtherEvidenceDocument, ref _otherEvidenceDocument, value); }
        }

        public string DistanceTravelledNote
        {
            get { return _distanceTravelledNote; }
            set { Set(() => DistanceTravelledNote, ref _distanceTravelledNote, value); }
        }
        public string ConsumptionNote
        {
            get { return _consumptionNote; }
            set { Set(() => ConsumptionNote, ref _consumptionNote, value); }
        }
        public FuelROBEditableCollection FuelConsumptions
        {
            get { return _fuelConsumptions; }
            set { Set(() => FuelConsumptions, ref _fuelConsumptions, value); }
        }
        public bool IsExpanded
        {
            get { return _isExpanded = true; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        #endregion

        #region Commands

        private GalaSoft.MvvmLight.Command.RelayCommand _navigateVesselCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand NavigateVesselCommand
        {
            get
            {
                // The command is built on first read and cached, so every binding gets the same
                // instance until Cleanup clears the field.
                return _navigateVesselCommand ?? (_navigateVesselCommand
                    = new GalaSoft.MvvmLight.Command.RelayCommand(NavigateVessel));
            }
        }

        #endregion
        #region Constructor

        public CIITankerCargoStatementsAndDocumentsWizardViewModel(INavigationContext navigationContext,
           Action raiseCommandChanges, PosFuelCorrectionDetailViewModel sharedData)
           : base(navigationContext)
        {
            // SharedData is assigned first because the rest of the constructor reads the detail
            // model through this property.
            SharedData = sharedData;
            _raiseCommandChanges = raiseCommandChanges;
            if (sharedData != null)
            {
                _fcdId = sharedData.FcdId;
            }
            SharedData.CreateStatmentValidation();
            // The heading and note texts are filled once here and are not recomputed afterwards.
            SetDocumentHeader();
        }

        /// <summary>
        /// The step counts as valid exactly when the detail model's own Validate returns true.
        /// </summary>
        public override bool Validate()
        {
            return SharedData.Validate();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Each heading is the description EnumsHelper returns for a DocumentCategoryType value;
        /// the two notes are fixed text.
        /// </summary>
        private void SetDocumentHeader()
        {
            DistanceTravelledDocument = EnumsHelper.GetDescription(DocumentCategoryType.CrgTnkDistanceTravelDocument);
            ConsumptionDocument = EnumsHelper.GetDescription(DocumentCategoryType.CrgTnkConsumptionDocument);
            OtherEvidenceDocument = EnumsHelper.GetDescription(DocumentCategoryType.CrgTnkOtherEvidenceDocument);
            DistanceTravelledNote = "Attach copies of deck logbook entries or ECDIS track.";
            ConsumptionNote = "Attach photographic evidence of flow meter readings or tank sounding at the start or end of the adjustment.";
        }

        /// <summary>
        /// navigate to the Vessel Module
        /// </summary>
        private void NavigateVessel()
        {
            // A null, empty or whitespace vessel id makes the command do nothing.
            if (!string.IsNullOrWhiteSpace(SharedData.VesId))
            {
                //navigate to vessel module
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(SharedData.VesId, false, false);
            }
        }
        #endregion
        /// <summary>
        /// Release order is callback, cached command, then the fuel collection, which is cleaned up
        /// before its reference is dropped; base cleanup runs last. Reading NavigateVesselCommand
        /// after this builds a new command.
        /// </summary>
        public override void Cleanup()
        {
            _raiseCommandChanges = null;

            if (_navigateVesselCommand != null)
            {
                _navigateVesselCommand = null;
            }
            // The null check covers the case where no fuel collection was ever assigned, and a
            // second Cleanup call.
            if (FuelConsumptions != null)
            {
                FuelConsumptions.Cleanup();
                FuelConsumptions = null;
            }

            base.Cleanup();
        }
    }
}
