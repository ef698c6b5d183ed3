namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Training booking status enum.
    /// </summary>
    public enum TrainingBookingStatusEnum
    {
        CancelledByCrew
    }
}
