/*
 * Lists the four statuses a custom tracker can report: not started, in progress, complete or
 * error.
 */
namespace EvraTo.Framework.Demo.ViewModel
{
    public enum CustomTrackerStatus
    {
        NotStarted,
        InProgress,
        Complete,
        Error
    }
}
