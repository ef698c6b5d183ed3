/*
 * Shows the read-only implementation side of a change request being closed: its checklist, crew,
 * manual/drawing and training attachments, and the status entry recording who closed it. Refresh
 * takes the change request, creates the two document collections on first use, points them at its
 * ModId and vessel, and reloads them. It then starts the implementation load and the
 * status-tracker load together under one cancellation token. Results land in observable properties
 * when the calls return, and cancelled calls leave earlier values in place. Cleanup releases every
 * child view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class CloseOfficeMOCImplementationTabViewModel : TabItemViewModel
    {
        #region Constructor

        /// <summary>
        /// Outside design mode only the base tab is set up; every list is filled in by Refresh.
        /// </summary>
        public CloseOfficeMOCImplementationTabViewModel(INavigationContext navigationContext, OfficeManagementOfChangeDetailResponseViewModel _sideListEntity)
           : base(navigationContext, "IMPLEMENTATION", true, true)
        {
            if (IsInDesignMode)
            {
                ManualDrawingDocs = new DocumentDetailCollectionViewModel();
                TrainingDocs = new DocumentDetailCollectionViewModel();
            }
        }
        /// <summary>
        /// Parameterless form for the designer, built on a design navigation context.
        /// </summary>
        public CloseOfficeMOCImplementationTabViewModel()
        : base(Common.Services.Default.NavigationContext.DesignContext(), "IMPLEMENTATION", true, true)
        {
            if (IsInDesignMode)
            {
                ManualDrawingDocs = new DocumentDetailCollectionViewModel();
                TrainingDocs = new DocumentDetailCollectionViewModel();
            }
        }
        #endregion

        #region Fields   

        private OfficeManagementOfChangeDetailResponseViewModel _refreshParameter = null;
        private SpecialisedObservableCollection<OfficeMocCrewDetailViewModel> _crewList;
        private SpecialisedObservableCollection<OfficeMocCheckListDetailViewModel> _checkList;
        /// <summary>
        /// True only when the loaded checklist has a checked item with one specific MoaId.
        /// </summary>
        private Boolean _isFullyImplemented;
        /// <summary>
        /// Latest CLOSED entry from the status tracker.
        /// </summary>
        private OfficeMocStatusDetailViewModel _userDetails;
        private DocumentDetailCollectionViewModel _manualDrawingsDocs;
        private DocumentDetailCollectionViewModel _trainingDocs;
        #endregion Fields

        #region Properties

        public SpecialisedObservableCollection<OfficeMocCrewDetailViewModel> CrewList
        {
            get { return _crewList; }
            set { Set(() => CrewList, ref _crewList, value); }
        }

        public SpecialisedObservableCollection<OfficeMocCheckListDetailViewModel> CheckList
        {
            get { return _checkList; }
            set { Set(() => CheckList, ref _checkList, value); }
        }

        public bool IsFullyImplemented
        {
            get { return _isFullyImplemented; }
            set { Set(() => IsFullyImplemented, ref _isFullyImplemented, value); }
        }

        public OfficeMocStatusDetailViewModel UserDetails
        {
            get { return _userDetails; }
            set { Set(() => UserDetails, ref _userDetails, value); }
        }
        //================= Manual and Trainings
        public DocumentDetailCollectionViewModel ManualDrawingDocs
        {
            get { return _manualDrawingsDocs; }
            set { Set(() => ManualDrawingDocs, ref _manualDrawingsDocs, value); }
        }
        public DocumentDetailCollectionViewModel TrainingDocs
        {
            get { return _trainingDocs; }
            set { Set(() => TrainingDocs, ref _trainingDocs, value); }
        }
        #endregion Properties


        #region Refresh

        public override void Refresh(object parameter)
        {
            // A null parameter skips all loading but still reaches base.Refresh.
            if (parameter != null)
            {
                _refreshParameter = parameter as OfficeManagementOfChangeDetailResponseViewModel;

                // Created on first Refresh only; later refreshes reuse the same collection and
                // just change SourceId and VesselId.
                if (ManualDrawingDocs == null)
                {
                    ManualDrawingDocs = new DocumentDetailCollectionViewModel(NavigationContext, new EvraTo.Framework.Common.ModuleNavigation.Common.AttachmentParameters()
                    {
                        DocumentSubModule = SubModule.OP_MOC,
                        Category = DocumentCategory.MOC,
                        DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.OP_MOC_MANUAL_GENRAL_COMPONENT_DRAWING_CATALOGUE),
                        EtxId = "GLAS00000090"
                    });
                }
                // The source and vessel are set before Refresh so the list loads attachments for
                // this change request.
                ManualDrawingDocs.Parameters.SourceId = _refreshParameter.ModId;
                ManualDrawingDocs.Parameters.VesselId = _refreshParameter?.VesselId;
                ManualDrawingDocs.Refresh();

                if (TrainingDocs == null)
                {
                    // Same settings as the manual list except the document category type.
                    TrainingDocs = new DocumentDetailCollectionViewModel(NavigationContext, new EvraTo.Framework.Common.ModuleNavigation.Common.AttachmentParameters()
                    {
                        DocumentSubModule = SubModule.OP_MOC,
                        Category = DocumentCategory.MOC,
                        DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.OP_MOC_TRAINING_MANUAL),
                        EtxId = "GLAS00000090"
                    });
                }
                TrainingDocs.Parameters.SourceId = _refreshParameter.ModId;
                TrainingDocs.Parameters.VesselId = _refreshParameter?.VesselId;
                TrainingDocs.Refresh();


                // The previous token is released before a new one is made, and both loads below
                // share the new token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Not awaited, so Refresh returns before data arrives; the two loads run
                // concurrently and each raises and lowers the busy counter.
                var task = Task.WhenAll(GetImplementationDetails(token),
                                    GetMOCStatusTrackerDetail(_refreshParameter.ModId, token));
            }
            base.Refresh(parameter);
        }

        private async Task GetImplementationDetails(CancellationToken token)
        {
            OfficeMocImplementationDetail mocImplementationDetail = null;
            AddIsBusy();
            try
            {
                // This load reads ModId through Entity, while the status load receives
                // _refreshParameter.ModId.
                mocImplementationDetail = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocImplementationDetail(_refreshParameter.Entity.ModId, token);
            }
            catch (OperationCanceledException) { } // operation cancelled, don't clean-up the UI.
            finally { RemoveIsBusy(); }
            // Null after cancellation, leaving the previous CheckList and CrewList untouched.
            if (mocImplementationDetail != null)
            {
                CheckList = new SpecialisedObservableCollection<OfficeMocCheckListDetailViewModel>(mocImplementationDetail.ImplementationCheckList.Select(x => new OfficeMocCheckListDetailViewModel(x, NavigationContext, false)));
                // Crew entries flagged as deleted are left out.
                CrewList = new SpecialisedObservableCollection<OfficeMocCrewDetailViewModel>(mocImplementationDetail.MocCrew.Where(x => x.IsDeleted == false).Select(x => new OfficeMocCrewDetailViewModel(x, NavigationContext, false)));
                // A checklist row with that MoaId and IsChecked true gives true; if that row is
                // unchecked or missing, the result is false.
                IsFullyImplemented = CheckList.Any(x => x.MoaId == "GLAS00000024" && x.IsChecked == true);
            }
        }

        private async Task GetMOCStatusTrackerDetail(string modId, CancellationToken token)
        {
            List<OfficeMocStatusDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocStatusTracker(modId, token);
            }
            catch (OperationCanceledException) // operation cancelled, don't clean-up the UI.
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Null after cancellation, so UserDetails keeps its old value.
            if (response != null)
            {
                SpecialisedObservableCollection<OfficeMocStatusDetailViewModel> StatusTrackerDetail = new SpecialisedObservableCollection<OfficeMocStatusDetailViewModel>(NavigationContext, response.Select(x => new OfficeMocStatusDetailViewModel(x, NavigationContext, false)));
                // UserDetails is replaced only when at least one entry is CLOSED; with two CLOSED
                // entries, the later one in response order is used.
                if (StatusTrackerDetail != null && StatusTrackerDetail.Any(x => x.MOCStatus == MOCStatus.CLOSED))
                {
                    // Wraps that entry's Entity in a new view model rather than reusing the
                    // tracker row.
                    UserDetails = new OfficeMocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.CLOSED).LastOrDefault().Entity, NavigationContext, false);
                }
            }
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Each child is cleaned before its reference is dropped; the document lists are
            // cleared through their fields, so no change notification is raised for them, and
            // base.Cleanup runs last.
            if (CrewList != null)
            {
                CrewList.Cleanup();
                CrewList = null;
            }
            if (CheckList != null)
            {
                CheckList.Cleanup();
                CheckList = null;
            }
            if (UserDetails != null)
            {
                UserDetails.Cleanup();
                UserDetails = null;
            }
            if (_manualDrawingsDocs != null)
            {
                _manualDrawingsDocs.Cleanup();
                _manualDrawingsDocs = null;
            }
            if (_trainingDocs != null)
            {
                _trainingDocs.Cleanup();
                _trainingDocs = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
