/*
 * Backs the implementation tab shown when closing a management-of-change record. The constructor
 * wraps the supplied checklist items in view models and derives IsFullyImplemented from one
 * specific checklist entry. Refresh takes a change-detail response and uses its ModId and VesselId
 * to point two attachment lists (manuals and drawings, and training) at the record, reloading
 * each. It then starts an asynchronous status-tracker request whose latest Closed entry fills
 * UserDetails. Cleanup releases every child view model before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public class CloseMOCImplementationTabViewModel : TabItemViewModel
    {
        #region fields
        /// <summary>
        /// Holds the last non-null Refresh argument, cast to the detail response; its ModId and
        /// VesselId feed both document lists and the status request.
        /// </summary>
        private ManagementOfChangeDetailResponseViewModel _refreshParameter;

        private SpecialisedObservableCollection<MocCheckListDetailViewModel> _checkList;

        private bool _isFullyImplemented;

        private MocStatusDetailViewModel _userDetails;

        private DocumentDetailCollectionViewModel _manualDrawingsDocs;

        private DocumentDetailCollectionViewModel _trainingDocs;
        #endregion

        #region properties
        public SpecialisedObservableCollection<MocCheckListDetailViewModel> CheckList
        {
            get
            {
                return _checkList;
            }
            set { Set(() => CheckList, ref _checkList, value); }
        }

        public bool IsFullyImplemented
        {
            get
            {
                return _isFullyImplemented;
            }
            set { Set(() => IsFullyImplemented, ref _isFullyImplemented, value); }
        }

        public MocStatusDetailViewModel UserDetails
        {
            get
            {
                return _userDetails;
            }
            set { Set(() => UserDetails, ref _userDetails, value); }
        }

        public DocumentDetailCollectionViewModel ManualDrawingDocs
        {
            get
            {
                return _manualDrawingsDocs;
            }
            set { Set(() => ManualDrawingDocs, ref _manualDrawingsDocs, value); }
        }

        public DocumentDetailCollectionViewModel TrainingDocs
        {
            get
            {
                return _trainingDocs;
            }
            set { Set(() => TrainingDocs, ref _trainingDocs, value); }
        }
        #endregion

        #region constructor
        /// <summary>
        /// A null or empty checklist leaves CheckList null and IsFullyImplemented false.
        /// </summary>
        public CloseMOCImplementationTabViewModel(INavigationContext navigationContext, List<MocCheckListDetail> implementationCheckList)
            : base(navigationContext, "IMPLEMENTATION", true)
        {
            if (implementationCheckList != null && implementationCheckList.Any())
            {
                CheckList = new SpecialisedObservableCollection<MocCheckListDetailViewModel>(NavigationContext, implementationCheckList.Select(x => new MocCheckListDetailViewModel(x, NavigationContext)));
                // True only when at least one item has this MoaId and is checked; if the only
                // matching item is unchecked, the result is false.
                IsFullyImplemented = CheckList.Any(x => x.MoaId == "GLAS00000024" && x.IsChecked ==true);
            }

            // In design mode both document lists get parameterless instances; at run time they
            // stay null until Refresh creates them.
            if (IsInDesignMode)
            {
                ManualDrawingDocs = new DocumentDetailCollectionViewModel();
                TrainingDocs = new DocumentDetailCollectionViewModel();
            }
        }

        /// <summary>
        /// Design-time constructor that builds on the design navigation context and passes an extra
        /// true flag to the base.
        /// </summary>
        public CloseMOCImplementationTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "IMPLEMENTATION", true, true)
        {
            if (IsInDesignMode)
            {
                ManualDrawingDocs = new DocumentDetailCollectionViewModel();
                TrainingDocs = new DocumentDetailCollectionViewModel();
            }
        }

        #endregion

        #region base methodes
        public override void Refresh(object parameter)
        {
            // A null parameter skips all reloading, and only base.Refresh runs.
            if (parameter != null)
            {
                _refreshParameter = parameter as ManagementOfChangeDetailResponseViewModel;

                // Created on the first Refresh and reused afterwards, so later refreshes only
                // update SourceId and VesselId before reloading.
                if (ManualDrawingDocs == null)
                {
                    ManualDrawingDocs = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                    {
                        DocumentSubModule = SubModule.CloseManagementOfChange,
                        Category = DocumentCategory.MoC,
                        DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.ManualsAndDrawings),
                        EtxId = "GLAS00000090"
                    });
                }
                ManualDrawingDocs.Parameters.SourceId = _refreshParameter.ModId;
                ManualDrawingDocs.Parameters.VesselId = _refreshParameter?.VesselId;
                ManualDrawingDocs.Refresh();
                // Built the same way as the manuals list; only DctId differs.
                if (TrainingDocs == null)
                {
                    TrainingDocs = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                    {
                        DocumentSubModule = SubModule.CloseManagementOfChange,
                        Category = DocumentCategory.MoC,
                        DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.Endorsement_ISMOfficial_Other),
                        EtxId = "GLAS00000090"
                    });
                }
                TrainingDocs.Parameters.SourceId = _refreshParameter.ModId;
                TrainingDocs.Parameters.VesselId = _refreshParameter?.VesselId;
                TrainingDocs.Refresh();
                // Replaces the current cancellation token with a new one, which is then handed to
                // the status request.
                ReleaseCurrentCancelationToken();
                var Token = CreateCurrentCancelationToken();
                // The resulting task is not awaited, so Refresh returns while the status tracker
                // is still loading and UserDetails is assigned later.
                var MOCStatustask = Task.WhenAll(GetMOCStatusTrackerDetail(_refreshParameter.ModId, Token));
            }
            base.Refresh(parameter);

        }

        /// <summary>
        /// Wraps the API call in AddIsBusy/RemoveIsBusy, and the finally block removes the busy
        /// mark even on cancellation or error. A cancelled call leaves response null, so
        /// UserDetails keeps its old value; other exceptions propagate after the busy mark is
        /// removed.
        /// </summary>
        private async Task GetMOCStatusTrackerDetail(string modId, CancellationToken token)
        {
            List<MocStatusDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocStatusTracker(modId, token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                var StatusTrackerDetail = new SpecialisedObservableCollection<MocStatusDetailViewModel>(NavigationContext, response.Select(x => new MocStatusDetailViewModel(x, NavigationContext)));
                // When no entry has the Closed status, UserDetails is left unchanged.
                if (StatusTrackerDetail != null && StatusTrackerDetail.Any(x => x.MOCStatus == MOCStatus.Closed))
                {
                    // Takes the last Closed entry in response order; for entries [Closed A, Open,
                    // Closed B] it picks B and wraps B's Entity in a fresh view model.
                    UserDetails = new MocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Closed).LastOrDefault().Entity, NavigationContext); // to get latest entry
                }
            }
        }
        /// <summary>
        /// Cleans up and nulls each child that exists, writing the document lists through their
        /// fields rather than their property setters, then calls base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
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
            if(_trainingDocs != null)
            {
                _trainingDocs.Cleanup();
                _trainingDocs = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
