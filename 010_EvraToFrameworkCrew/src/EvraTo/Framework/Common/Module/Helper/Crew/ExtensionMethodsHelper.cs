/*
 * Matches each crew service record against the training bookings whose dates overlap it and builds
 * one row for each matching pair. Each row joins the service's status text, taken from its
 * movement type, with the booking's event type, request status, dates and title.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.Module.Helper.Crew
{
    /// <summary>
    /// Extension methods the crew planning screens share.
    /// </summary>
    public static class ExtensionMethodsHelper
    {
        /// <summary>
        /// Pairs the crew's service records with the training bookings whose dates overlap them:
        /// one row per service record and booking, showing the service's movement type as its status.
        /// </summary>
        public static List<CrewTraingBookingDetails> GetOverlappedTrainingServiceRecords(this List<CrewServiceDetailResponse> serviceRecords, List<SeafarerCalenderEventDetailsResponse> trainingBookings, List<CrewMovementTypesResponse> movementTypes)
        {
            var records = new List<CrewTraingBookingDetails>();
            // If either list is missing the result is an empty list; movementTypes alone may be
            // null.
            if (serviceRecords == null || trainingBookings == null)
            {
                return records;
            }

            foreach (var service in serviceRecords)
            {
                // The first movement type with the service's StsId gives the status text; when
                // none matches, the status stays null.
                var movementType = movementTypes?.FirstOrDefault(x => x.StsId == service.StsId);
                // A booking with no crew detail matches every service. Dates are compared by day,
                // inclusive, and a missing date on either side counts as open-ended. For example,
                // a service on days 10 to 20 and a booking on days 20 to 25 overlap because 20 <=
                // 20 and 25 >= 10.
                foreach (var booking in trainingBookings.Where(x => (x.CrewDetail == null || x.CrewDetail.CrewId == service.CrewId)
                    && (!x.StartDateTime.HasValue || !service.ServiceEndDate.HasValue || x.StartDateTime.Value.Date <= service.ServiceEndDate.Value.Date)
                    && (!x.EndDateTime.HasValue || !service.ServiceStartDate.HasValue || x.EndDateTime.Value.Date >= service.ServiceStartDate.Value.Date)))
                {
                    // A booking that overlaps two services yields two rows, one per service, and
                    // rows come out in service order, then booking order.
                    records.Add(new CrewTraingBookingDetails
                    {
                        CrewId = service.CrewId,
                        EventType = booking.Type?.Description,
                        ServiceStatus = movementType?.StatusDescription,
                        TraingBookingStatus = booking.Request != null ? (long?)booking.Request.BookingStatus : null,
                        StartDateTime = booking.StartDateTime,
                        EndDateTime = booking.EndDateTime,
                        TrainingType = booking.Title,
                        SetId = service.ServiceId,
                        TrainingBookingId = booking.Id,
                        VesselId = service.VesselId
                    });
                }
            }

            return records;
        }
    }
}
