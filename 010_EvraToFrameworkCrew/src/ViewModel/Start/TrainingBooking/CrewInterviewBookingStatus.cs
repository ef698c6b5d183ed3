namespace EvraTo.Framework.Crew.ViewModel.Start.TrainingBooking
{
    /// <summary>
    /// Booking statuses as the booking status attribute's bit values; the training booking search
    /// selects these three by default.
    /// </summary>
    public enum CrewInterviewBookingStatus
    {
        Requested = 1,
        Pending = 2,
        Accepted = 8
    }
}
