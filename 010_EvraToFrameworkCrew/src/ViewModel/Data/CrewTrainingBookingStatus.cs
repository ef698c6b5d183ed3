namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Status of a crew training booking; the values are the BitValue of the booking status
    /// table attributes that BookingStatusValue holds.
    /// </summary>
    public enum CrewTrainingBookingStatus : long
    {
        Requested = 1,
        Request_Approved = 2,
        Booked = 4,
        Accepted = 8,
        Cancelled = 16
    }
}
