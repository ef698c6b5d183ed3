/*
 * Ten booking statuses with implicit values 0 to 9. created and updated are lowercase, so a
 * case-sensitive Enum.Parse needs that exact spelling.
 */
namespace EvraTo.Framework.Common.Model
{
    public enum EventBookingStatusEnum
    {
        Proposed,
        Accepted,
        Rejected,
        Booked,
        Cancelled,
        Requested,
        Completed,
        created,
        updated,
        Reserve
    }
}
