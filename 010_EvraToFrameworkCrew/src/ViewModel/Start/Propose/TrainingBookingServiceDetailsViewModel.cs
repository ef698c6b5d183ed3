/*
 * Shows the training bookings and service records that block planning a crew member, with a
 * readable status for each. RefreshAsync reads the records, the navigation origin and a start date
 * from a parameter dictionary and sets a header message. It then awaits the TrainingBookingStatus
 * attribute table into _attributeList and fills each record's BookingStatus in place before
 * publishing that same list. Records with a numeric booking status take the matching attribute
 * description, and records without one fall back to their ServiceStatus text. Cleanup empties and
 * drops the list and the attribute table.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource.Helpers;

using System.Linq;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public class TrainingBookingServiceDetailsViewModel : BaseNavigationViewModel
    {

        #region member

        /// <summary>
        /// Status attribute rows, looked up by BitValue in RefreshAsync; null until a load
        /// succeeds.
        /// </summary>
        private List<TableAttribute> _attributeList;
        private string _headerTitle;
        private List<CrewTraingBookingDetails> _trainingBookingList;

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

        public List<CrewTraingBookingDetails> TrainingBookingList
        {
            get { return _trainingBookingList; }
            set
            {
                Set(() => TrainingBookingList, ref _trainingBookingList, value);
            }
        }

        #endregion

        #region constructor
        public TrainingBookingServiceDetailsViewModel()
            : base("Training Booking Details", "Training Booking Details", new ResourceIcon("CrewGeometry"))
        {
        }

        protected override void Initialise()
        {
            TrainingBookingList = new List<CrewTraingBookingDetails>();


        }

        public override async Task RefreshAsync(object parameter)
        {
            // Missing keys keep these defaults; the records are iterated directly below, so a
            // TrainingRecords entry must be a non-null List<CrewTraingBookingDetails>.
            var trainingDetailsList = new List<CrewTraingBookingDetails>();
            bool isNavigatedFromGanttView = false;
            var startDate = DateTime.Now;

            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;
                if (parameters.ContainsKey("TrainingRecords"))
                {
                    trainingDetailsList = parameters["TrainingRecords"] as List<CrewTraingBookingDetails>;
                }
                if (parameters.ContainsKey("IsNavigatedFromGanttView"))
                {
                    // Unboxed directly, so these entries must hold a bool and a DateTime
                    // respectively.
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
                var planningStartDate = startDate.ToString(Constants.ApplicationDateFormat);

                HeaderTitle = "You cannot plan the crew whose training booking or service record overlaps with the joining date, " + planningStartDate + ".";
            }

            // Must complete before the loops below so the status descriptions can be resolved.
            await GetAttributeValue(GetCurrentCancellationToken());

            // Sets the description of each record whose numeric status has a matching attribute;
            // records with no match keep their current BookingStatus.
            foreach (var item in trainingDetailsList)
            {
                if (item.TraingBookingStatus.HasValue && _attributeList != null)
                {
                    var attribute = (item.TraingBookingStatus.HasValue && _attributeList != null && _attributeList.Any()) ? _attributeList.FirstOrDefault(attr => attr.BitValue == item.TraingBookingStatus.Value) : null;
                    if (attribute != null)
                    {
                        item.BookingStatus = attribute.AttributeDescription;
                    }
                }
            }

            if (_attributeList != null && _attributeList.Any())
            {
                // Keys are BitValue as long so they compare with TraingBookingStatus.Value;
                // ToDictionary throws if two attributes share a BitValue.
                var attributeMap = _attributeList.ToDictionary(attr => (long)attr.BitValue, attr => attr.AttributeDescription);
                foreach (var item in trainingDetailsList)
                {
                    if (item.TraingBookingStatus.HasValue)
                    {
                        // For example, status 8 with an attribute whose BitValue is 8 takes that
                        // attribute's description, while a status with no entry leaves
                        // BookingStatus unchanged.
                        if (attributeMap.TryGetValue(item.TraingBookingStatus.Value, out string description))
                        {
                            item.BookingStatus = description;
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(item.ServiceStatus))
                    {
                        // Records with no numeric status show their ServiceStatus instead,
                        // skipping blank text; this pass runs only when the attribute table loaded
                        // with at least one row.
                        item.BookingStatus = item.ServiceStatus;
                    }
                }
            }

            // The records were edited in place and this same list instance is published.
            TrainingBookingList = trainingDetailsList;
        }

        /// <summary>
        /// Raises busy, fetches the table, swallows cancellation so _attributeList keeps its
        /// earlier value, and lowers busy on every path.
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
        /// Drops the list and the attribute table so a reused instance must reload both.
        /// </summary>
        public override void Cleanup()
        {
            if (TrainingBookingList != null)
            {
                TrainingBookingList.Clear();
                TrainingBookingList = null;
            }

            if (_attributeList != null)
            {
                _attributeList.Clear();
                _attributeList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
