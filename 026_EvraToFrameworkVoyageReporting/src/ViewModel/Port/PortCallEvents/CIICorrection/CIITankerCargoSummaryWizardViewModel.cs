/*
 * Summary step of the tanker cargo correction wizard. It shows the same document headings and
 * notes, opens the common attachments dialog for a chosen correction attribute with the add button
 * hidden, and can open the vessel module. The detail model received in the constructor is kept in
 * SharedData, and the vessel id is read from it only when navigation runs. Both commands are
 * created lazily on first read and cached in their fields. Cleanup drops only the cached vessel
 * command before the base cleanup.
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
    public class CIITankerCargoSummaryWizardViewModel : BaseViewModel
    {
        #region Supporting Properties
        /// <summary>
        /// Callback received in the constructor; this class only stores it.
        /// </summary>
        private Action _raiseCommandChanges;

        private PosFuelCorrectionDetailViewModel _sharedData;

        private string _distanceTravelledDocument;
        private string _consumptionDocument;
        private string _otherEvidenceDocument;
        private string _distanceTravelledNote;
        private string _consumptionNote;
        private bool _isExpanded = true;


        /// <summary>
        /// Detail model supplied to the constructor; NavigateVessel reads the vessel id from it
        /// each time the command runs.
        /// </summary>
        public PosFuelCorrectionDetailViewModel SharedData
        {
            get { return _sharedData; }
            set { Set(() => SharedData, ref _sharedData, value); }
        }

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
        public bool IsExpanded
        {
            get { return _isExpanded = true; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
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
        #endregion
        #region Commands

        private GalaSoft.MvvmLight.Command.RelayCommand<PosFuelCorrectionAttributeDetailViewModel> _navigateToAttributeDocumentsCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand<PosFuelCorrectionAttributeDetailViewModel> NavigateToAttributeDocumentsCommand
        {
            get
            {
                // Created on first read and cached. The command parameter is the attribute detail
                // passed from the binding, and it is handed straight to
                // NavigateToAttributeDocuments.
                return _navigateToAttributeDocumentsCommand ?? (_navigateToAttributeDocumentsCommand
                    = new GalaSoft.MvvmLight.Command.RelayCommand<PosFuelCorrectionAttributeDetailViewModel>(NavigateToAttributeDocuments));
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _navigateVesselCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand NavigateVesselCommand
        {
            get
            {
                // Cached like the attributes command, so bindings share one instance until Cleanup
                // clears the field.
                return _navigateVesselCommand ?? (_navigateVesselCommand
                    = new GalaSoft.MvvmLight.Command.RelayCommand(NavigateVessel));
            }
        }
        #endregion
        #region Constructor
        public CIITankerCargoSummaryWizardViewModel(INavigationContext navigationContext,
            Action raiseCommandChanges, PosFuelCorrectionDetailViewModel sharedData)
            : base(navigationContext)
        {
            _raiseCommandChanges = raiseCommandChanges;
            SharedData = sharedData;
            // The heading and note texts are set once here and are not recomputed later.
            SetDocumentHeader();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Each heading is the description EnumsHelper returns for a DocumentCategoryType value.
        /// The notes are fixed text, and the distance note ends with a newline character.
        /// </summary>
        private void SetDocumentHeader()
        {
            DistanceTravelledDocument = EnumsHelper.GetDescription(DocumentCategoryType.CrgTnkDistanceTravelDocument);
            ConsumptionDocument = EnumsHelper.GetDescription(DocumentCategoryType.CrgTnkConsumptionDocument);
            OtherEvidenceDocument = EnumsHelper.GetDescription(DocumentCategoryType.CrgTnkOtherEvidenceDocument);
            DistanceTravelledNote = "Attach copies of deck logbook entries or ECDIS track.\n";
            ConsumptionNote = "Attach photographic evidence of flow meter readings or tank sounding at the start or end of the adjustment.";
        }
        /// <summary>
        /// Show the attachments attached to the event detail
        /// </summary>
        /// <param name="entity"></param>
        private void NavigateToAttributeDocuments(PosFuelCorrectionAttributeDetailViewModel entity)
        {
            // A null attribute or a null Items collection makes the command do nothing, so the
            // dialog never receives a null attachment list.
            if (entity != null && entity.Items != null)
            {
                //pass in existing Attachment Collection
                EvraTo.Framework.Common.Module.ViewModel.Data.ViewDocumentsParameters parameter = new Common.Module.ViewModel.Data.ViewDocumentsParameters(NavigationContext)
                {
                    Attachments = entity.Items,
                    HasPreloadedAttachments = true,
                    HideAddAttachmentsButton = true,
                    ParentId = this.ID
                };
                // The dialog is opened in this view model's own navigation context, the same one
                // used to build the parameter.
                VMService.ModuleNavigationService.Common.NavigateCommonAttachmentsDialog(NavigationContext, parameter);
            }
        }
        /// <summary>
        /// navigate to the Vessel Module
        /// </summary>
        private void NavigateVessel()
        {
            // A null, empty or whitespace vessel id makes the command do nothing.
            if (!string.IsNullOrWhiteSpace(SharedData.VesId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(SharedData.VesId, false, false);
            }
        }
        #endregion
        /// <summary>
        /// Only the vessel command field is cleared here; the attributes command stays cached.
        /// Reading NavigateVesselCommand after this builds a new command, and base cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            if (_navigateVesselCommand != null)
            {
                _navigateVesselCommand = null;
            }
            base.Cleanup();
        }
    }
}
