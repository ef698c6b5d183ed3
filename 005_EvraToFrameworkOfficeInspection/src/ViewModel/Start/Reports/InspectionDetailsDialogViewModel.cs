/*
 * Loads and shows the details of one inspection rating in a dialog. RefreshAsync reads VesselId
 * and ParentId from a dictionary parameter, swaps in a new cancellation token and awaits the
 * vessel header load. It then creates the question and finding collections and fills the rating
 * header, present details and both collections with fixed content through AddDummyData. Each child
 * view model is created only while its field is null, so repeated refreshes reuse it. Cleanup
 * tears down every child and nulls its field, so a later refresh builds new ones, and
 * NavigateVesselCommand opens the vessel listing for the loaded header.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.OfficeInspection.ViewModel.Data;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.Reports
{
    public class InspectionDetailsDialogViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Set only by ExtractParameters; an empty or whitespace value makes GetVesselHeader skip
        /// the service call entirely.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Filled from the ParentId entry of the refresh parameters.
        /// </summary>
        private string _parentId;

        private VesselPreviewViewModel _vesselHeaderDetail;

        private InspectionRatingHeaderDetailViewModel _ratingHeaderDetails;
        private RatingQuestionCollectionViewModel _questionsList;
        private RatingFindingCollectionViewModel _findingsList;

        private InspectionRatingPresentDetailViewModel _presentDetails;

        /// <summary>
        /// Created lazily by the NavigateVesselCommand getter and nulled in Cleanup, so the next
        /// access builds a new command.
        /// </summary>
        private RelayCommand _navigateVesselCommand = null;
        #endregion

        #region Properties
        public VesselPreviewViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }
        public InspectionRatingHeaderDetailViewModel RatingHeaderDetails
        {
            get { return _ratingHeaderDetails; }
            set { Set(() => RatingHeaderDetails, ref _ratingHeaderDetails, value); }
        }
        public RatingQuestionCollectionViewModel QuestionsList
        {
            get { return _questionsList; }
            set { Set(() => QuestionsList, ref _questionsList, value); }
        }
        public RatingFindingCollectionViewModel FindingsList
        {
            get { return _findingsList; }
            set { Set(() => FindingsList, ref _findingsList, value); }
        }
        public InspectionRatingPresentDetailViewModel PresentDetails
        {
            get { return _presentDetails; }
            set { Set(() => PresentDetails, ref _presentDetails, value); }
        }
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }
        #endregion

        #region Constructors
        public InspectionDetailsDialogViewModel() : base("Inspection Details", "Inspection details dialog.", null)
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Order matters here: parameters must be extracted before GetHeaders reads _vesselId, and
        /// the collections must exist before AddDummyData, which fills only those that are
        /// non-null.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            // The previous token is released before a new one is created, so each refresh passes
            // its own token to GetHeaders.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            await GetHeaders(token);

            InitialiseQuestionsList();
            InitialiseFindingsList();
            AddDummyData();
        }
        /// <summary>
        /// Creates the findings collection on the first refresh only; later refreshes keep the
        /// existing instance and whatever it already holds.
        /// </summary>
        private void InitialiseFindingsList()
        {
            if (_findingsList == null)
            {
                FindingsList = new RatingFindingCollectionViewModel(NavigationContext);
            }
        }
        /// <summary>
        /// Builds the present details from a fixed record (both grades "Excellent", both values 9)
        /// the first time it is called.
        /// </summary>
        private void InitialisePresentDetails()
        {
            if (_presentDetails == null)
            {
                PresentDetails = new InspectionRatingPresentDetailViewModel(new InspectionRatingPresentDetail()
                {
                    Detail = "Get a service engineer to replace the part.",
                    GeneralGrade = "Excellent",
                    GeneralValue = 9,
                    OperationalGrade = "Excellent",
                    OperationalValue = 9
                }, NavigationContext);
            }
        }
        private void InitialiseQuestionsList()
        {
            if (_questionsList == null)
            {
                QuestionsList = new RatingQuestionCollectionViewModel(NavigationContext);
            }
        }
        /// <summary>
        /// Same create-once rule as the other initialisers, using a fixed header record for section
        /// A and sub-section A1.
        /// </summary>
        private void InitialiseRatingHeaderDetails()
        {
            if (_ratingHeaderDetails == null)
            {
                RatingHeaderDetails = new InspectionRatingHeaderDetailViewModel(new InspectionRatingHeaderDetail()
                {
                    HeaderName = "Bow portside",
                    SectionCode = "A",
                    SectionName = "Hull Exterior",
                    SubSectionCode = "A1",
                    SubSectionName = "Cargo Tanks",
                }, NavigationContext);
            }
        }
        /// <summary>
        /// The rating header and present details are created here rather than in RefreshAsync; the
        /// two collections are filled only if their initialisers have already run, which
        /// RefreshAsync ensures by calling them first.
        /// </summary>
        private void AddDummyData()
        {
            InitialiseRatingHeaderDetails();
            InitialisePresentDetails();
            if (_questionsList != null)
            {
                QuestionsList.AddDummyData();
            }
            if (_findingsList != null)
            {
                FindingsList.AddDummyData();
            }
        }
        /// <summary>
        /// Only a Dictionary&lt;string, object&gt; is accepted; any other type, including null,
        /// leaves the previous ids in place. The indexer throws KeyNotFoundException if VesselId or
        /// ParentId is absent, and Convert.ToString turns a null entry into an empty string.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;
                if (parameters != null)
                {
                    _vesselId = Convert.ToString(parameters["VesselId"]);
                    _parentId = Convert.ToString(parameters["ParentId"]);
                }
            }
        }
        #endregion

        #region Helper methods
        /// <summary>
        /// Task.WhenAll waits for every header load in the array; the array holds only the vessel
        /// header task, so this awaits that single load.
        /// </summary>
        public async Task GetHeaders(CancellationToken token)
        {
            await Task.WhenAll(new Task[]{ GetVesselHeader(token) });
        }
        /// <summary>
        /// The busy indicator is added before the call and removed in finally, so it is cleared on
        /// success, on cancellation and on any other exception. Cancellation is swallowed and
        /// leaves vesselDetail null, while other exceptions propagate through GetHeaders into
        /// RefreshAsync.
        /// </summary>
        private async Task GetVesselHeader(CancellationToken token)
        {
            AddIsBusy();
            VesselPreview vesselDetail = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // VesselHeaderDetail is replaced whether or not data came back; a blank id or a
            // cancelled call yields a view model built from the navigation context alone.
            if (vesselDetail != null)
            {
                VesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
            }
            else
            {
                VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }
        /// <summary>
        /// Navigation needs both a non-blank Name and a non-blank Id on the header; otherwise the
        /// command does nothing.
        /// </summary>
        private void NavigateVessel()
        {
            if (VesselHeaderDetail != null &&
                !string.IsNullOrWhiteSpace(VesselHeaderDetail.Name) &&
                !string.IsNullOrWhiteSpace(VesselHeaderDetail.Id))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(VesselHeaderDetail.Id);
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Each child is cleaned up and its field nulled directly rather than through the property
        /// setter, so no property-change notifications are raised during teardown. base.Cleanup
        /// runs last, after every child has been released.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_ratingHeaderDetails != null)
            {
                _ratingHeaderDetails.Cleanup();
                _ratingHeaderDetails = null;
            }
            if (_questionsList != null)
            {
                _questionsList.Cleanup();
                _questionsList = null;
            }
            if (_presentDetails != null)
            {
                _presentDetails.Cleanup();
                _presentDetails = null;
            }
            if (_findingsList != null)
            {
                _findingsList.Cleanup();
                _findingsList = null;
            }
            _navigateVesselCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
