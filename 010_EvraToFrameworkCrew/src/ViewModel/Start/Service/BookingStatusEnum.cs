namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    /// <summary>
    /// A provider travel booking's status id; the number is the one TravelBookingStatus gives a
    /// cancelled travel.
    /// </summary>
    public enum BookingStatusEnum
    {
        Cancelled = 2
    }
}
