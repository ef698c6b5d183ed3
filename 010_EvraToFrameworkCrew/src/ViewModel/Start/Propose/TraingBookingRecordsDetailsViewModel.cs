/*
 * Builds the read-only list shown when a crew member cannot be planned because of training
 * bookings. RefreshAsync reads the records, the navigation origin and a start date from a
 * parameter dictionary, and picks a header message based on the origin. It then loads the
 * TrainingBookingStatus attribute table before converting each record. The table is held in
 * _attributeList so SetTrainingBookingList can turn each record's numeric booking status into its
 * description, so the load must finish before the conversion runs. Cleanup empties and drops both
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource.Helpers;

using System.Linq;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public class TraingBookingRecordsDetailsViewModel : BaseNavigationViewModel
    {

        #region member

        /// <summary>
        /// Rows of the TrainingBookingStatus table, whose BitValue is matched against each record's
        /// booking status; stays null until a load succeeds.
        /// </summary>
        private List<TableAttribute> _attributeList;
        private string _headerTitle;
        private List<CrewTrainingBookingEventDetailsViewModel> _trainingBookingList;

        #endregion

        #region Public Properties

        public string HeaderTitle
        {
            get { return _headerTitle; }
            set
            {
                Set(() => HeaderTitle, ref _headerTitle, value);
            }
        }

        public List<CrewTrainingBookingEventDetailsViewModel> TrainingBookingList
        {
            get { return _trainingBookingList; }
            set
            {
                Set(() => TrainingBookingList, ref _trainingBookingList, value);
            }
        }

        #endregion

        #region constructor
        public TraingBookingRecordsDetailsViewModel()
            : base("Training Booking Details", "Training Booking Details", new ResourceIcon("CrewGeometry"))
        {
        }

        /// <summary>
        /// Starting with an empty list matters: SetTrainingBookingList only replaces
        /// TrainingBookingList while it is non-null.
        /// </summary>
        protected override void Initialise()
        {
            TrainingBookingList = new List<CrewTrainingBookingEventDetailsViewModel>();

        }

        public override async Task RefreshAsync(object parameter)
        {
            // Missing keys keep these defaults: no records, the planning header, and the current
            // time as start date.
            var trainingDetailsList = new List<SeafarerCalenderEventDetailsResponse>();
            bool isNavigatedFromGanttView = false;
            var startDate = DateTime.Now;

            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;
                if (parameters.ContainsKey("TrainingRecords"))
                {
                    // A value of another type gives null through the as cast, which
                    // SetTrainingBookingList treats the same as no records.
                    trainingDetailsList = parameters["TrainingRecords"] as List<SeafarerCalenderEventDetailsResponse>;
                }
                if (parameters.ContainsKey("IsNavigatedFromGanttView"))
                {
                    // The flag and the date are unboxed directly, so these entries must hold a
                    // bool and a DateTime or an InvalidCastException is thrown.
                    isNavigatedFromGanttView = (bool)parameters["IsNavigatedFromGanttView"];
                }
                if (parameters.ContainsKey("StartDate"))
                {
                    startDate = (DateTime)parameters["StartDate"];
                }
            }

            if (isNavigatedFromGanttView)
            {
                HeaderTitle = "You cannot change the service period as the crew have training session(s) planned.";
            }
            else
            {
                // The start date appears in the message in the application-wide date format.
                var planningStartDate = startDate.ToString(Constants.ApplicationDateFormat);

                HeaderTitle = "You cannot plan the crew whose training booking overlaps with the joining date, " + planningStartDate + ".";
            }

            // Awaited first so the status descriptions are already loaded when the records are
            // converted.
            await GetAttributeValue(GetCurrentCancellationToken());
            SetTrainingBookingList(trainingDetailsList);
        }

        /// <summary>
        /// Converts each response into a CrewTrainingBookingEventDetails and wraps it in a view
        /// model; with a null or empty input the previous TrainingBookingList is left in place.
        /// </summary>
        private void SetTrainingBookingList(List<SeafarerCalenderEventDetailsResponse> trainingDetailsList)
        {
            if (trainingDetailsList != null && trainingDetailsList.Any())
            {
                var crewTrainingBookingRecordList = new List<CrewTrainingBookingEventDetails>();
                foreach (var item in trainingDetailsList)
                {
                    CrewTrainingBookingEventDetails crewTrainingBookingRecord = new CrewTrainingBookingEventDetails();

                    // Picks the attribute whose BitValue equals the request's BookingStatus, for
                    // example status 2 takes the row with BitValue 2; with no request, no
                    // attributes or no match, attribute is null and BookingStatus stays unset.
                    var attribute = item.Request != null && _attributeList != null && _attributeList.Any() ? _attributeList.FirstOrDefault(attr => attr.BitValue == (long)item.Request.BookingStatus) : null;
                    crewTrainingBookingRecord.StartDateTime = item.StartDateTime;
                    crewTrainingBookingRecord.EndDateTime = item.EndDateTime;

                    if (item != null && item.Type != null)
                    {
                        crewTrainingBookingRecord.EventType = item.Type.Description;
                    }

                    if (attribute != null)
                    {
                        crewTrainingBookingRecord.BookingStatus = attribute.AttributeDescription;

                    }
                    crewTrainingBookingRecordList.Add(crewTrainingBookingRecord);
                }

                if (TrainingBookingList != null)
                {
                    // The whole list is replaced rather than appended to, and each wrapper gets
                    // this view's NavigationContext.
                    TrainingBookingList = crewTrainingBookingRecordList.Select(x => new CrewTrainingBookingEventDetailsViewModel(x, NavigationContext, false)).ToList();
                }
            }

        }

        /// <summary>
        /// Loads the status table while busy is raised; a cancelled load is swallowed, leaving
        /// _attributeList at its previous value, and RemoveIsBusy runs on every path so each
        /// AddIsBusy is paired.
        /// </summary>
        private async Task GetAttributeValue(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _attributeList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TrainingBookingStatus", token);
            }
            catch (OperationCanceledException e)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region Clean up

        /// <summary>
        /// After this TrainingBookingList is null, so a later SetTrainingBookingList call no longer
        /// assigns it.
        /// </summary>
        public override void Cleanup()
        {
            if (_attributeList != null)
            {
                _attributeList.Clear();
                _attributeList = null;
            }

            if (TrainingBookingList != null)
            {
                TrainingBookingList.Clear();
                TrainingBookingList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
