/*
 * Builds a dialog for adding an end-of-sea-passage report for one vessel and position list; the
 * class is marked Obsolete. The constructor builds the fixed pitch and roll list and starts
 * loading the wind, swell and direction lookups and the previous sea passage activity without
 * awaiting them. It then creates Report with the given ids and registers the comment rule. The
 * drafts from the previous activity seed CurrentReportDraftAft and CurrentReportDraftFore, which
 * ExecuteSave copies onto Report before sending it. Save validates, starts the save and closes the
 * dialog without waiting for the reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.VoyageReporting.ViewModel.CreateReport
{
    [Obsolete("This class is not used anymore.")]
    public class CreateEndOfSeaPassageReportViewModel : BaseDialogViewModel
    {
        #region Constructor
        public CreateEndOfSeaPassageReportViewModel(INavigationContext navigationContext, string vesselId, string positionListId)
            : base(navigationContext, "Add End Of Sea Passage")
        {
            // The pitch and roll list is local data, so it is ready before the constructor
            // returns. The other lookup collections are created empty during this call and are
            // filled when their requests complete.
            GetPitchAndRollLookup();
            // Fire and forget
            Task _ = GetEndOfSeaPassageData(positionListId);

            // Report is created after the load has started. The load writes only the lookup lists,
            // PreviousReport and the draft fields, so it does not read Report.
            Report = new EndOfSeaPassage()
            {
                VesselId = vesselId,
                PositionListId = positionListId,
                PositionListActivityId = "ESP"
            };

            CreateValidationRules();
        }
        #endregion
        #region Properties
        private EndOfSeaPassage _report;
        public EndOfSeaPassage Report
        {
            get { return _report; }
            set { Set(() => Report, ref _report, value); }
        }

        private PosseapassageDetails _previousReport;
        public PosseapassageDetails PreviousReport
        {
            get { return _previousReport; }
            set { Set(() => PreviousReport, ref _previousReport, value); }
        }

        /// <summary>
        /// This is the editable aft draft. It is seeded from SpaDrftAftD of the previous activity
        /// and written to Report.DraftAftOnDeparture when saving.
        /// </summary>
        private float _currentReportDraftAft;
        public float CurrentReportDraftAft
        {
            get { return _currentReportDraftAft; }
            set
            {
                if (Set(() => CurrentReportDraftAft, ref _currentReportDraftAft, value))
                    RaisePropertyChanged("CurrentReportDraftAft");
            }
        }

        /// <summary>
        /// This is the editable fore draft. It is seeded from SpaDrftFwdD of the previous activity
        /// and written to Report.DraftForeOnDeparture when saving.
        /// </summary>
        private float _currentReportDraftFore;
        public float CurrentReportDraftFore
        {
            get { return _currentReportDraftFore; }
            set
            {
                if (Set(() => CurrentReportDraftFore, ref _currentReportDraftFore, value))
                    RaisePropertyChanged("CurrentReportDraftFore");
            }
        }

        private SpecialisedObservableCollection<WindForce> _windForceList;
        public SpecialisedObservableCollection<WindForce> WindForceList
        {
            get { return _windForceList; }
            set { Set(() => WindForceList, ref _windForceList, value); }
        }

        private SpecialisedObservableCollection<VesselDirection> _windDirectionList;
        public SpecialisedObservableCollection<VesselDirection> WindDirectionList
        {
            get { return _windDirectionList; }
            set { Set(() => WindDirectionList, ref _windDirectionList, value); }
        }

        private SpecialisedObservableCollection<VesselDirection> _swellDirectionList;
        public SpecialisedObservableCollection<VesselDirection> SwellDirectionList
        {
            get { return _swellDirectionList; }
            set { Set(() => SwellDirectionList, ref _swellDirectionList, value); }
        }

        private SpecialisedObservableCollection<SwellHeight> _swellHeightList;
        public SpecialisedObservableCollection<SwellHeight> SwellHeightList
        {
            get { return _swellHeightList; }
            set { Set(() => SwellHeightList, ref _swellHeightList, value); }
        }

        private SpecialisedObservableCollection<SwellLength> _swellLengthList;
        public SpecialisedObservableCollection<SwellLength> SwellLengthList
        {
            get { return _swellLengthList; }
            set { Set(() => SwellLengthList, ref _swellLengthList, value); }
        }

        private List<PitchAndRoll> _pitchAndRollList;
        public List<PitchAndRoll> PitchAndRollList
        {
            get { return _pitchAndRollList; }
            set { Set(() => PitchAndRollList, ref _pitchAndRollList, value); }
        }
        #endregion

        #region Method       
        /// <summary>
        /// The save starts only when both CanSave and Validate pass. The save task is discarded and
        /// Close runs straight away, so the dialog shuts before the service replies and the
        /// UpdateResponse is not read here.
        /// </summary>
        protected override void Save()
        {
            if (CanSave() && Validate())
            {
                Task<UpdateResponse<EndOfSeaPassage>> _ = ExecuteSave();
                Close();
            }
        }

        /// <summary>
        /// Rechecks CanSave and returns null when that check fails or the request is cancelled;
        /// otherwise it returns the service's UpdateResponse. The draft fields are copied into
        /// Report just before the call, so the values edited in the dialog reach the saved report.
        /// </summary>
        protected async Task<UpdateResponse<EndOfSeaPassage>> ExecuteSave()
        {
            UpdateResponse<EndOfSeaPassage> response = null;
            if (CanSave())
            {
                AddIsBusy();

                try
                {
                    // The data load gets its token through GetCancellationToken too. A save
                    // started while the lookups are still loading therefore releases the load's
                    // token before creating its own.
                    CancellationToken cancellationToken = GetCancellationToken();

                    Report.DraftAftOnDeparture = CurrentReportDraftAft;
                    Report.DraftForeOnDeparture = CurrentReportDraftFore;

                    response = await VMService.DataService.VesselServiceCoreAPI.SaveEndOfSeaPassage(Report, false, cancellationToken);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return response;
        }

        /// <summary>
        /// Returns false without an alert when Report is null. Otherwise base.Validate runs the
        /// registered rules; on failure the Error text is shown as an error alert before false is
        /// returned.
        /// </summary>
        public override bool Validate()
        {
            if (Report != null)
            {
                if (!base.Validate())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, Error);
                    return false;
                }
                else
                    return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The "Comments" rule fails when Report.Comment is null or empty while any of the four
        /// Other oil quantities is above zero. Example: OtherFuelOil set to 5 with an empty comment
        /// returns the message; with all four at 0 the rule returns null and passes.
        /// </summary>
        protected void CreateValidationRules()
        {
            ValidationRules.Add("Comments", () =>
            {
                if (string.IsNullOrEmpty(Report.Comment) && (Report.OtherDieselOil > 0 || Report.OtherFuelOil > 0 || Report.OtherGasOil > 0 || Report.OtherLowSulphurFuelOil > 0))
                {
                    return "Comments cannot be blank if other has been set.";
                }
                return null;
            });
        }

        /// <summary>
        /// Each call releases the current token before creating a new one, so every caller gets a
        /// fresh token.
        /// </summary>
        private CancellationToken GetCancellationToken()
        {
            ReleaseCurrentCancelationToken();
            return CreateCurrentCancelationToken();
        }
        #endregion

        #region Data Setup
        /// <summary>
        /// The two draft values of the returned activity are cast to float and seed the editable
        /// draft fields. This relies on the service returning an activity.
        /// </summary>
        private async Task GetPreviousReport(string positionListId, CancellationToken token)
        {
            PreviousReport = await VMService.DataService.SSMarineVoyageReportingAPI.GetLastSeaPassageActivity(positionListId, token);
            CurrentReportDraftAft = (float)PreviousReport.SpaDrftAftD;
            CurrentReportDraftFore = (float)PreviousReport.SpaDrftFwdD;
        }

        /// <summary>
        /// All five requests run at the same time under one token. A cancellation is swallowed; any
        /// other exception faults the returned task, which the constructor discards.
        /// </summary>
        private async Task GetEndOfSeaPassageData(string positionListId)
        {
            CancellationToken token = GetCancellationToken();
            try
            {
                await Task.WhenAll(
                    GetWindForceLookup(token),
                    GetDirectionLookup(token),
                    GetSwellHeightLookup(token),
                    GetSwellLengthLookup(token),
                    GetPreviousReport(positionListId, token)
                );
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Fixed list of ten options with the ids "0" to "9", built without a service call.
        /// </summary>
        private void GetPitchAndRollLookup()
        {
            PitchAndRollList = new List<PitchAndRoll>()
            {
                new PitchAndRoll() { Id="0", Description = "No Data" },
                new PitchAndRoll() { Id="1", Description = "None" },
                new PitchAndRoll() { Id="2", Description = "Slightly" },
                new PitchAndRoll() { Id="3", Description = "Easily" },
                new PitchAndRoll() { Id="4", Description = "Moderately at times" },
                new PitchAndRoll() { Id="5", Description = "Moderately" },
                new PitchAndRoll() { Id="6", Description = "Heavily at times" },
                new PitchAndRoll() { Id="7", Description = "Heavily" },
                new PitchAndRoll() { Id="8", Description = "Violently at times" },
                new PitchAndRoll() { Id="9", Description = "Violently" }
            };
        }

        /// <summary>
        /// One service result fills both the wind and the swell direction collections, so both hold
        /// the same VesselDirection objects. The collections are replaced before the await, so
        /// bound views see empty lists while loading; a null or empty result leaves them empty.
        /// </summary>
        private async Task GetDirectionLookup(CancellationToken token)
        {
            WindDirectionList = new SpecialisedObservableCollection<VesselDirection>();
            SwellDirectionList = new SpecialisedObservableCollection<VesselDirection>();
            List<VesselDirection> directionList = await VMService.DataService.VesselServiceCoreAPI.GetDirectionLookup(token);
            if (directionList != null && directionList.Any())
            {
                WindDirectionList.AddRange(directionList);
                SwellDirectionList.AddRange(directionList);
            }
        }

        /// <summary>
        /// A new empty collection is assigned before the request and is filled only when the result
        /// is non-empty.
        /// </summary>
        private async Task GetWindForceLookup(CancellationToken token)
        {
            WindForceList = new SpecialisedObservableCollection<WindForce>();
            List<WindForce> windForce = await VMService.DataService.VesselServiceCoreAPI.GetWindForceLookup(token);
            if (windForce != null && windForce.Any())
            {
                WindForceList.AddRange(windForce);
            }
        }

        /// <summary>
        /// Follows the same pattern: the collection is empty while loading and stays empty on a
        /// null or empty result.
        /// </summary>
        private async Task GetSwellHeightLookup(CancellationToken token)
        {
            SwellHeightList = new SpecialisedObservableCollection<SwellHeight>();
            List<SwellHeight> swellHeightList = await VMService.DataService.VesselServiceCoreAPI.GetSwellHeightLookup(token);
            if (swellHeightList != null && swellHeightList.Any())
            {
                SwellHeightList.AddRange(swellHeightList);
            }
        }

        /// <summary>
        /// Follows the same pattern as the swell height lookup, filling the collection only from a
        /// non-empty result.
        /// </summary>
        private async Task GetSwellLengthLookup(CancellationToken token)
        {
            SwellLengthList = new SpecialisedObservableCollection<SwellLength>();
            List<SwellLength> swellLengthList = await VMService.DataService.VesselServiceCoreAPI.GetSwellLengthLookup(token);
            if (swellLengthList != null && swellLengthList.Any())
            {
                SwellLengthList.AddRange(swellLengthList);
            }
        }
        #endregion

    }
}
